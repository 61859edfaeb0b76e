/*
 * Declares the managed side of the native SolreZo_Control.dll: two status codes, two small
 * selector enums, 64-bit accessory bit masks, two marshalled record structs, and a long run of
 * static extern entry points. The entry points read ranges, mount status, positions and settings,
 * and move or configure the parts. No managed logic runs here. Every method is a P/Invoke stub
 * that marshals its arguments, calls the named export and hands back the native int status, except
 * CloseMicroscope, which returns nothing. Data crosses in three shapes: scalars through out or
 * ref, text through caller-sized StringBuilder buffers or char pointers, and arrays through
 * caller-owned IntPtr memory whose length travels in a separate count argument. The class holds
 * only constants, so any session state lives in the native library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TorraTix.Common
{
    /// <summary>
    /// Every member is a constant, a nested type or a static extern, so callers use it as
    /// SolreZoControl.Name without creating an instance. The runtime loads the DLL on the first
    /// call to any extern here. A missing or unloadable file therefore shows up at that call as a
    /// DllNotFoundException, and a misspelled export shows up as an EntryPointNotFoundException on
    /// the first call of that one method.
    /// </summary>
    internal class SolreZoControl
    {
        /// <summary>
        /// Every DllImport below uses this value, and it has to be a const because attribute
        /// arguments must be compile-time constants. The path is relative, so which file gets
        /// loaded depends on how the runtime probes relative library names, not on this class.
        /// Pointing all externs at another file means changing this one string.
        /// </summary>
        const string SOLREZO_CONTROL_PATH = @".\SolreZo_Control.dll";

        /// <summary>
        /// Success value for the int status the externs return. Check each result against it before
        /// trusting any out value, ref value or filled buffer from the same call.
        /// </summary>
        public const int MIC_RESULT_OK = 0;       //正常終了
        /// <summary>
        /// Error value; the parentheses only group the -1. This class names no other codes, so a
        /// test written as result != MIC_RESULT_OK catches this value and any other non-zero
        /// status, while result == MIC_RESULT_NG lets other non-zero values through as if they were
        /// success.
        /// </summary>
        public const int MIC_RESULT_NG = (-1);    //エラー

        /// <summary>
        /// GetMicVersionの対象（iAccIndex）
        /// </summary>
        public enum TargetSelect
        {
            /// <summary>
            /// Passed as (int)TargetSelect.OP, which is 3, in the iAccIndex argument of
            /// GetMicVersion. The cast is required because that parameter is a plain int, not this
            /// enum.
            /// </summary>
            OP = 3,     //オペレーションパネル
            /// <summary>
            /// Value 4 for the same iAccIndex argument. Both members carry explicit numbers and the
            /// enum does not start at 0, so reordering or renumbering them changes what the native
            /// side receives.
            /// </summary>
            ND = 4,     //NDユニット
        }

        /// <summary>
        /// GetMicVersionの対象内のデバイス（iCPUCount）
        /// </summary>
        public enum OpDeviceSelect
        {
            /// <summary>
            /// Goes in GetMicVersion's iCPUCount argument. 0x21 is 33 decimal, so
            /// GetMicVersion((int)TargetSelect.OP, (int)OpDeviceSelect.LED, sb.Capacity, sb) passes
            /// 3 and 33 together with the size and buffer for the version string.
            /// </summary>
            LED = 0x21, //LED
        }

        //Accessory (for OpenMicroscope only)
        public const ulong MIC_ACCESSORY_MASK_ZSTAGE          = (1UL << 0);
        /// <summary>
        /// Bit 1, value 0x2. Each mask is one bit, so masks combine with | and are tested with
        /// (accessory &amp; mask) != 0. For example, ZSTAGE | ZOBJECTIVESTAGE is 0x3, and a word of
        /// 0x2 passes the test for this mask but fails it for ZSTAGE.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE = (1UL << 1);
        /// <summary>
        /// Bit 2, value 0x4. A stage reported on both this bit and bit 0 would appear as 0x5 in the
        /// accessory word.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_XYSTAGE         = (1UL << 2);
        /// <summary>
        /// Bit 3, value 0x8, a separate flag from both Z-stage bits above. Testing one of them says
        /// nothing about the others.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_PIEZOZSTAGE     = (1UL << 3);
        /// <summary>
        /// Bit 4, value 0x10. A test of this mask against 0x1F is true, because 0x1F holds bits 0
        /// to 4.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_NOSEPIECE       = (1UL << 4);
        /// <summary>
        /// Bit 5, value 0x20.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_CONDENSER       = (1UL << 5);
        /// <summary>
        /// Bit 6, value 0x40. The turret's shutter has its own bit next to it, so a test against
        /// this mask alone says nothing about the shutter.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_TURRET1         = (1UL << 6);
        /// <summary>
        /// Bit 7, value 0x80. Combined with TURRET1 it gives 0xC0, and both bits must be tested to
        /// know about turret and shutter together.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_TURRET1SHUTTER  = (1UL << 7);
        /// <summary>
        /// Bit 8, value 0x100, the first mask that needs more than one byte.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_TURRET2         = (1UL << 8);
        /// <summary>
        /// Bit 9, value 0x200. It pairs with TURRET2 in the same way bit 7 pairs with bit 6, giving
        /// 0x300 when both are set.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_TURRET2SHUTTER  = (1UL << 9);
        /// <summary>
        /// Bit 10, value 0x400.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_FILTERWHEEL_EXC = (1UL << 10);
        /// <summary>
        /// Bit 12, value 0x1000. It is not the next power of two after FILTERWHEEL_EXC, so masks
        /// cannot be derived by counting through this list.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_FILTERWHEEL_BAR = (1UL << 12);
        /// <summary>
        /// Bit 13, value 0x2000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_TIRF            = (1UL << 13);
        /// <summary>
        /// Bit 14, value 0x4000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_LIGHTPATH       = (1UL << 14);
        /// <summary>
        /// Bit 15, value 0x8000, the top bit of the low 16.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_ANALYZER        = (1UL << 15);
        /// <summary>
        /// Bit 16, value 0x10000, the first mask that a 16-bit type could not hold.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_PFS             = (1UL << 16);
        /// <summary>
        /// Bit 17, value 0x20000. The three shutter masks that start here sit on consecutive bits
        /// 17 to 19, so (word &amp; 0xE0000) != 0 is true when any of them is set.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_SHUTTER_EPI     = (1UL << 17);
        /// <summary>
        /// Bit 18, value 0x40000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_SHUTTER_DIA     = (1UL << 18);
        /// <summary>
        /// Bit 19, value 0x80000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_SHUTTER_AUX     = (1UL << 19);
        /// <summary>
        /// Bit 20, value 0x100000. DSC1 and DSC2 are separate bits, so both can be set at once and
        /// combine to 0x300000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_DSC1            = (1UL << 20);
        /// <summary>
        /// Bit 21, value 0x200000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_DSC2            = (1UL << 21);
        /// <summary>
        /// Bit 22, value 0x400000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_DIALAMP         = (1UL << 22);
        /// <summary>
        /// Bit 23, value 0x800000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_INTENSILIGHT    = (1UL << 23);
        /// <summary>
        /// Bit 24, value 0x1000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_APERTURESTOP    = (1UL << 24);
        /// <summary>
        /// Bit 25, value 0x2000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_DIAFIELDSTOP    = (1UL << 25);
        /// <summary>
        /// Bit 26, value 0x4000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_OPTZOOM         = (1UL << 26);
        /// <summary>
        /// Bit 27, value 0x8000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_NDFILTER        = (1UL << 27);
        /// <summary>
        /// Bit 28, value 0x10000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_ERGO            = (1UL << 28);
        /// <summary>
        /// Bit 29, value 0x20000000.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_JOY             = (1UL << 29);
        /// <summary>
        /// Bit 30, value 0x40000000, the largest single-bit value a positive int can hold.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_REMOTE          = (1UL << 30);
        /// <summary>
        /// Bit 31, value 0x80000000 or 2147483648, one more than int.MaxValue. The UL suffix keeps
        /// it a positive ulong, whereas 1 &lt;&lt; 31 on an int would give int.MinValue.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_MAIN            = (1UL << 31);
        /// <summary>
        /// Bit 32, value 0x100000000, the first mask beyond 32 bits. This is why the accessory word
        /// is UInt64 and the literal must be 1UL: C# masks an int shift count to its low five bits,
        /// so 1 &lt;&lt; 32 would equal 1 and collide with ZSTAGE.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_L3              = (1UL << 32);
        /// <summary>
        /// Bit 33, value 0x200000000. A word holding only this bit and ZSTAGE is 0x200000001, and
        /// casting it to uint or int keeps only the 0x1, silently dropping this bit.
        /// </summary>
        public const ulong MIC_ACCESSORY_MASK_EYEPIECE        = (1UL << 33);

        //構造体
        //フィルタキューブ情報
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SMIC_FILTER
        {
            /// <summary>
            /// Offset 0 of a 48-byte sequential layout (4 + 32 + 3 × 4). Because the string field
            /// makes the struct non-blittable, every call that passes it has the marshaller copy it
            /// to and from a native buffer rather than handing over managed memory.
            /// </summary>
            public System.Int32 iFLCode; //フィルタキューブコード
            /// <summary>
            /// Under CharSet.Unicode, ByValTStr with SizeConst 16 is an inline array of 16 UTF-16
            /// units, 32 bytes at offsets 4 to 35, not a pointer. The marshaller writes a
            /// terminating null inside those 16 units, so at most 15 characters survive and longer
            /// names are cut.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string usFLName; //フィルタキューブ名称
            /// <summary>
            /// Offset 36, directly after the 32-byte name. Every field in this struct is 4-byte
            /// aligned, so no padding is inserted anywhere.
            /// </summary>
            public System.Int32 iEXCode; //励起フィルタコード
            /// <summary>
            /// Offset 40.
            /// </summary>
            public System.Int32 iDMCode; //ダイクロイックミラーコード
            /// <summary>
            /// Offset 44, ending the struct at 48 bytes. Adding, removing or reordering any field
            /// here shifts what the native side reads at each offset.
            /// </summary>
            public System.Int32 iBACode; //バリアブルフィルタコード
        };

        //対物レンズ情報
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SMIC_OBJ
        {
            /// <summary>
            /// Offset 0 of a 1088-byte layout under default packing, traced field by field below.
            /// Like SMIC_FILTER it is non-blittable, so each call copies the whole struct through a
            /// native buffer.
            /// </summary>
            public System.Int32 iObjCode; //オブジェクティブコード
            /// <summary>
            /// 256 UTF-16 units inline, 512 bytes at offsets 4 to 515. The terminating null takes
            /// one unit, so names longer than 255 characters are truncated.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string usObjName; //オブジェクティブ名称
            /// <summary>
            /// Offset 516. 4 + 512 is already 4-byte aligned, so no padding comes before this int.
            /// </summary>
            public System.Int32 iSeriesCode; //シリーズコード
            /// <summary>
            /// Offset 520.
            /// </summary>
            public System.Int32 iTypeCode; //タイプコード
            /// <summary>
            /// Offset 524.
            /// </summary>
            public System.Int32 iMethodCode; //観察方法コード
            /// <summary>
            /// Offset 528; this int ends at 532.
            /// </summary>
            public System.Int32 iMagnificationCode; //倍率コード
            /// <summary>
            /// A double needs 8-byte alignment, so after the int ending at 532 the layout inserts 4
            /// padding bytes and places this at 536. A native struct packed to 4 bytes would read
            /// this field and every later one at the wrong offset.
            /// </summary>
            public System.Double dWD; //作動距離(デフォルト)
            /// <summary>
            /// Offset 544, directly after dWD.
            /// </summary>
            public System.Double dminWD; //最小作動距離
            /// <summary>
            /// Offset 552, ending at 556. Another 4 padding bytes follow so the next double can
            /// start at 560.
            /// </summary>
            public System.Int32 iWDCode; //WDコード(0:定点, 1:可変)
            /// <summary>
            /// Offset 560, 8-byte aligned after the padding.
            /// </summary>
            public System.Double dNA; //開口数(デフォルト)
            /// <summary>
            /// Offset 568, ending at 576.
            /// </summary>
            public System.Double dMinNA; //最小開口数
            /// <summary>
            /// Second inline name of 256 UTF-16 units at offsets 576 to 1087, closing the 1088-byte
            /// layout. Like usObjName it keeps at most 255 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string usObjDescription; //オブジェクティブ説明
        };

        //SolreZo Control Libraryのprt_Port.cppを更新
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "UpdateInternalData")]
        public static extern int UpdateInternalData();

        //Simulator Mode
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "MIC_SimulatorOpen")]
        public static extern int MIC_SimulatorOpen(int iDeviceNo, ref UInt64 uiAccesory, int ErrMaxSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder szErr);

        //Nosepieceを切り替えた際のAccessoryを再取得します（スリーブの前後関係など）
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "OpenMicroscope")]
        public static extern int OpenMicroscope(int iDeviceNo, ref UInt64 uiAccesory, int ErrMaxSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder szErr);

        /// <summary>
        /// The only extern here that returns void, so it reports no status. Nothing comparable to
        /// MIC_RESULT_OK comes back to tell the caller whether it worked.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "CloseMicroscope")]
        public static extern void CloseMicroscope();


        /// <summary>
        /// Both bounds come back through out doubles, which the marshaller passes as pointers to
        /// the caller's variables. Read the pair only when the int result equals MIC_RESULT_OK.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetApertureStopRangePhys")]
        public static extern int GetApertureStopRangePhys(out double dOutASLower, out double dOutASUpper);

        /// <summary>
        /// No MarshalAs and no CharSet are given, so this StringBuilder uses DllImport's default
        /// ANSI character set, one byte per character, unlike the LPWStr buffers elsewhere in this
        /// class. [Out] means no text is copied in. iNameSize tells the native side how much room
        /// there is and must not exceed the StringBuilder's capacity.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterWheelName")]
        public static extern int GetBAFilterWheelName(int BAFilterPos, int iNameSize, [Out] StringBuilder pusOutBAFilterName);

        /// <summary>
        /// Integer lower and upper bounds through two out ints, in the same lower-then-upper order
        /// as every *RangePhys call in this class.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterWheelRangePhys")]
        public static extern int GetBAFilterWheelRangePhys(out Int32 iOutBALower, out Int32 iOutBAUpper);

        /// <summary>
        /// The name size is an out value here, so the size is reported back by the call rather than
        /// passed in. The StringBuilder falls back to default ANSI marshalling because neither
        /// MarshalAs nor CharSet is set.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenser")]
        public static extern int GetCondenser(Int32 CondenserPos, out Int32 iNameSize, [Out] StringBuilder pusOutCondenserName);

        /// <summary>
        /// Two out ints, lower first and upper second. Both are meaningful only after a
        /// MIC_RESULT_OK status.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserRangePhys")]
        public static extern int GetCondenserRangePhys(out Int32 iOutCONLower, out Int32 iOutCONUpper);

        /// <summary>
        /// Double bounds, so this range can carry fractional values, unlike the int ranges returned
        /// for indexed parts such as the condenser.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAFieldStopRangePhys")]
        public static extern int GetDIAFieldStopRangePhys(out double dOutFSLower, out double dOutFSUpper);

        /// <summary>
        /// Int lower and upper bounds, filled through out parameters in that order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDiaLampSwitchRangePhys")]
        public static extern int GetDiaLampSwitchRangePhys(out Int32 iOutDLampSWLower, out Int32 iOutDLampSWUpper);

        /// <summary>
        /// Int bounds, the same type that SetDIALampVoltage takes and GetDIALampVoltage returns, so
        /// the limits compare to those values without conversion.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDiaLampVoltageRangePhys")]
        public static extern int GetDiaLampVoltageRangePhys(out Int32 iOutDLampVolLower, out Int32 iOutDLampVolUpper);

        /// <summary>
        /// Both the position and the name size go by ref, so the caller must assign both first, and
        /// the native side is free to change either. Re-read NameSize after the call rather than
        /// assuming it still equals what was passed. The StringBuilder uses the default ANSI
        /// marshalling.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterWheelName")]
        public static extern int GetEXFilterWheelName(ref Int32 EXFilterPos, ref Int32 NameSize, [Out] StringBuilder pusOutEXFilterName);

        /// <summary>
        /// Int bounds through out parameters. A non-OK result gives no basis for using either
        /// value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterWheelRangePhys")]
        public static extern int GetEXFilterWheelRangePhys(out Int32 iOutEXlLower, out Int32 iOutEXUpper);

        /// <summary>
        /// Here the StringBuilder is an out parameter rather than a buffer the caller allocates, so
        /// no instance is passed in and one comes back from the call. NameSize goes in by value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1")]
        public static extern int GetFilterTurret1(Int32 TurretPos1, Int32 NameSize, out StringBuilder pusOutFilterTurret1);

        /// <summary>
        /// Int lower and upper bounds for turret 1, in the usual lower-then-upper order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1RangePhys")]
        public static extern int GetFilterTurret1RangePhys(out Int32 iOutFL1lLower, out Int32 iOutFL1Upper);

        /// <summary>
        /// A separate range from turret 1's position range above, which matches the separate
        /// TURRET1 and TURRET1SHUTTER accessory bits.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1ShutterRangePhys")]
        public static extern int GetFilterTurret1ShutterRangePhys(out Int32 iOutFLShutter1lLower, out Int32 iOutFL1ShutterUpper);

        /// <summary>
        /// Same shape as GetFilterTurret1: the size goes in by value and the StringBuilder comes
        /// back as an out parameter.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2")]
        public static extern int GetFilterTurret2(Int32 TurretPos2, Int32 NameSize, out StringBuilder pusOutFilterTurret2);

        /// <summary>
        /// Int bounds for turret 2, mirroring GetFilterTurret1RangePhys.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2RangePhys")]
        public static extern int GetFilterTurret2RangePhys(out Int32 iOutFL2lLower, out Int32 iOutFL2Upper);

        /// <summary>
        /// Shutter range for turret 2, kept apart from its position range in the same way as for
        /// turret 1.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2ShutterRangePhys")]
        public static extern int GetFilterTurret2ShutterRangePhys(out Int32 iOutFLShutter2lLower, out Int32 iOutFL2ShutterUpper);

        /// <summary>
        /// The export name is matched exactly as written in EntryPoint. The managed method may be
        /// renamed freely, but this string must stay as the native library spells it.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetIntensilShutterRangePhys")]
        public static extern int GetIntensilShutterRangePhys(out Int32 iOutINTSLShutterLower, out Int32 iOutINTSLShutterUpper);

        /// <summary>
        /// Int lower and upper bounds, returned separately from the shutter range above so position
        /// and shutter limits can differ.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetIntensilPosRangePhys")]
        public static extern int GetIntensilPosRangePhys(out Int32 iOutINTSLPosLower, out Int32 iOutINTSLPosUpper);

        /// <summary>
        /// Int bounds, read back through out parameters in lower-then-upper order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLightPathRangePhys")]
        public static extern int GetLightPathRangePhys(out Int32 iOutPathLower, out Int32 iOutPathUpper);

        /// <summary>
        /// Double bounds, the same type SetNDFilter takes, so the pair can be used directly against
        /// that setter's argument.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNDFilterRangePhys")]
        public static extern int GetNDFilterRangePhys(out double dOutNDLower, out double dOutNDUpper);

        /// <summary>
        /// Int bounds through out parameters. Several other calls take a nosepiece position as
        /// input, and they use the same int type.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceRangePhys")]
        public static extern int GetNosepieceRangePhys(out Int32 iOutNosepieceLower, out Int32 iOutNosepieceUpper);

        /// <summary>
        /// Double bounds, matching the double that SetOpticalZoom and PresetNDFilter take for the
        /// zoom value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetOpticalZoomRangePhys")]
        public static extern int GetOpticalZoomRangePhys(out double dOutZoomLower, out double dOutZoomUpper);

        /// <summary>
        /// Uses the C# int alias, which is the same 32-bit type as the Int32 written in
        /// neighbouring declarations, so marshalling is identical.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEPIShutterRangePhys")]
        public static extern int GetEPIShutterRangePhys(out int iOutEPIShutterLower, out int iOutEPIShutterUpper);

        /// <summary>
        /// Int bounds through out parameters, in the same shape as the EPI shutter range above.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAShutterRangePhys")]
        public static extern int GetDIAShutterRangePhys(out int iOutDIAShutterLower, out int iOutDIAShutterUpper);

        /// <summary>
        /// Int bounds through out parameters, in the same shape as the other two shutter ranges.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetAUXShutterRangePhys")]
        public static extern int GetAUXShutterRangePhys(out int iOutAUXShutterLower, out int iOutAUXShutterUpper);

        /// <summary>
        /// Physical X bounds as doubles. They are kept apart from the logical range returned by
        /// GetXYStage_XRangeLog.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStage_XRangePhys")]
        public static extern int GetXYStage_XRangePhys(out double dOutXPhysLower, out double dOutXPhysUpper);

        /// <summary>
        /// Physical Y bounds as doubles, the counterpart of the X call above.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStage_YRangePhys")]
        public static extern int GetXYStage_YRangePhys(out double dOutYPhysLower, out double dOutYPhysUpper);

        /// <summary>
        /// Logical X bounds. SetXYStage_XRangeLog writes the same lower-then-upper pair by value,
        /// so a read-modify-write keeps the order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStage_XRangeLog")]
        public static extern int GetXYStage_XRangeLog(out double dOutXLogLower, out double dOutXLogUpper);

        /// <summary>
        /// Logical Y bounds, written back through SetXYStage_YRangeLog with the same argument
        /// order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStage_YRangeLog")]
        public static extern int GetXYStage_YRangeLog(out double dOutYLogLower, out double dOutYLogUpper);

        /// <summary>
        /// Physical Z bounds as doubles, separate from both logical Z calls that follow.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZDriveRangePhys")]
        public static extern int GetZDriveRangePhys(out double dOutZPhysLower, out double dOutZPhysUpper);

        /// <summary>
        /// Logical Z bounds. SetZDriveRangeLog takes the same two doubles by value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZDriveRangeLog")]
        public static extern int GetZDriveRangeLog(out double dOutZLogLower, out double dOutZLogUpper);

        /// <summary>
        /// A third Z range, distinct from the physical and logical ranges above, returned in the
        /// same lower-then-upper order.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZDriveSettableRangeLog")]
        public static extern int GetZDriveSettableRangeLog(out double dOutZLogLower, out double dOutZLogUpper);

        /// <summary>
        /// The export name spells Accesory this way, and EntryPoint must match it exactly. The
        /// mount state comes back as one out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetApertureStopAccesoryStatus")]
        public static extern int GetApertureStopAccesoryStatus(out int iOutASMount);

        /// <summary>
        /// One out int for this part's mount state. Each part has its own call, so checking several
        /// parts takes several round trips.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterAccesoryStatus")]
        public static extern int GetBAFilterAccesoryStatus(out int iOutBAMount);

        /// <summary>
        /// Mount state as an out int. Valid only when the returned status is MIC_RESULT_OK.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserAccesoryStatus")]
        public static extern int GetCondenserAccesoryStatus(out int iOutConMount);

        /// <summary>
        /// Mount state through an out int, in the same pattern as the other *AccesoryStatus calls.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainAccesoryStatus")]
        public static extern int GetMainAccesoryStatus(out int iOutMainMount);

        /// <summary>
        /// Mount state through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoAccesoryStatus")]
        public static extern int GetErgoAccesoryStatus(out int iOutErgoMount);

        /// <summary>
        /// Mount state through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetJoyAccesoryStatus")]
        public static extern int GetJoyAccesoryStatus(out int iOutJoyMount);

        /// <summary>
        /// Mount state through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetRemoteAccesoryStatus")]
        public static extern int GetRemoteAccesoryStatus(out int iOutRemoteMount);

        /// <summary>
        /// Mount state for the field stop through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAFieldStopAccesoryStatus")]
        public static extern int GetDIAFieldStopAccesoryStatus(out int iOutFSMount);

        /// <summary>
        /// Mount state for the lamp through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIALampAccesoryStatus")]
        public static extern int GetDIALampAccesoryStatus(out int iOutLampMount);

        /// <summary>
        /// Mount state through an out int. DSC1 and DSC2 are queried by separate exports, not by an
        /// index argument.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDSC1AccesoryStatus")]
        public static extern int GetDSC1AccesoryStatus(out int iOutDSC1Mount);

        /// <summary>
        /// The DSC2 counterpart of the call above.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDSC2AccesoryStatus")]
        public static extern int GetDSC2AccesoryStatus(out int iOutDSC2Mount);

        /// <summary>
        /// Mount state for the excitation filter through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterAccesoryStatus")]
        public static extern int GetEXFilterAccesoryStatus(out int iOutEXMount);

        /// <summary>
        /// Mount state for turret 1 itself. Its shutter is queried by the next, separate call.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1AccesoryStatus")]
        public static extern int GetFilterTurret1AccesoryStatus(out int iOutFL1Mount);

        /// <summary>
        /// Shutter mount state for turret 1, read independently of the turret's own status.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1ShutterAccesoryStatus")]
        public static extern int GetFilterTurret1ShutterAccesoryStatus(out int iOutFL1ShutterMount);

        /// <summary>
        /// Mount state for turret 2.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2AccesoryStatus")]
        public static extern int GetFilterTurret2AccesoryStatus(out int iOutFL2Mount);

        /// <summary>
        /// Shutter mount state for turret 2.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2ShutterAccesoryStatus")]
        public static extern int GetFilterTurret2ShutterAccesoryStatus(out int iOutFL2ShutterMount);

        /// <summary>
        /// Mount state through an out int. This export is spelled Intensilight, while the range
        /// exports above are spelled Intensil.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetIntensilightAccesoryStatus")]
        public static extern int GetIntensilightAccesoryStatus(out int iOutINTSLMount);

        /// <summary>
        /// Mount state for the light path through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLightPathAccesoryStatus")]
        public static extern int GetLightPathAccesoryStatus(out int iOutPathMount);

        /// <summary>
        /// Mount state for the ND filter through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNDFilterAccesoryStatus")]
        public static extern int GetNDFilterAccesoryStatus(out int iOutNDMount);

        /// <summary>
        /// Mount state for the nosepiece through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceAccesoryStatus")]
        public static extern int GetNosepieceAccesoryStatus(out int iOutNosepieceMount);

        /// <summary>
        /// Mount state for the optical zoom through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetOpticalZoomAccesoryStatus")]
        public static extern int GetOpticalZoomAccesoryStatus(out int iOutZoomMount);

        /// <summary>
        /// Mount state for the EPI shutter through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEPIShutterAccesoryStatus")]
        public static extern int GetEPIShutterAccesoryStatus(out int iOutEPIShutterMount);

        /// <summary>
        /// Mount state for the DIA shutter through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAShutterAccesoryStatus")]
        public static extern int GetDIAShutterAccesoryStatus(out int iOutDIAShutterMount);

        /// <summary>
        /// Mount state for the AUX shutter through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetAUXShutterAccesoryStatus")]
        public static extern int GetAUXShutterAccesoryStatus(out int iOutAUXShutterMount);

        /// <summary>
        /// Mount state for the XY stage through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStageAccesoryStatus")]
        public static extern int GetXYStageAccesoryStatus(out int iOutXYStageMount);

        /// <summary>
        /// Mount state for the Z stage through an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZStageAccesoryStatus")]
        public static extern int GetZStageAccesoryStatus(out int iOutZStageMount);

        /// <summary>
        /// Mount state for the Z objective stage, queried separately from the Z stage above.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZObjectiveStageAccesoryStatus")]
        public static extern int GetZObjectiveStageAccesoryStatus(out int iOutZObjStageMount);

        /// <summary>
        /// Current value as a double, the same type as the bounds from GetApertureStopRangePhys.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetApertureStop")]
        public static extern int GetApertureStop(out double dOutApertureStop);

        /// <summary>
        /// Takes a nosepiece position as input and returns one flag for that position. Reading the
        /// flag for every position takes one call per position.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetApertureStopPresetEnable")]
        public static extern int GetApertureStopPresetEnable(int iNosepiece, out int iOutASEnable);

        /// <summary>
        /// Current position as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterPos")]
        public static extern int GetBAFilterPos(out int iOutBAFilter);

        /// <summary>
        /// Current position as an out int. SetCondenserPos and SetRelativeCondenserPos write the
        /// absolute and relative forms.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserPos")]
        public static extern int GetCondenserPos(out int iOutCondenser);

        /// <summary>
        /// Current value as a double.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAFieldStop")]
        public static extern int GetDIAFieldStop(out double dOutDIAFieldStop);

        /// <summary>
        /// Per-nosepiece flag, taken one position per call in the same way as
        /// GetApertureStopPresetEnable.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAFieldStopPresetEnable")]
        public static extern int GetDIAFieldStopPresetEnable(int iNosepiece, out int iOutFSEnable);

        /// <summary>
        /// Current control mode as an out int. SetDIALampControl writes the same int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIALampControl")]
        public static extern int GetDIALampControl(out int iOutDiaLampCtrlmode);

        /// <summary>
        /// Current switch state as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIALampSwitch")]
        public static extern int GetDIALampSwitch(out int iOutDiaLampSwitch);

        /// <summary>
        /// Current value as an out int, comparable directly with the bounds from
        /// GetDiaLampVoltageRangePhys.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIALampVoltage")]
        public static extern int GetDIALampVoltage(out int iOutDiaLampVoltage);

        /// <summary>
        /// The out parameter is named for a mode while the export is named for a voltage. Both
        /// names stay as the native export defines them.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIALampPhotoVoltage")]
        public static extern int GetDIALampPhotoVoltage(out int iOutPhotoMode);

        /// <summary>
        /// Current position as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterPos")]
        public static extern int GetEXFilterPos(out int iOutEXFilter);

        /// <summary>
        /// Current position as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1Pos")]
        public static extern int GetFilterTurret1Pos(out int iOutTurret1Pos);

        /// <summary>
        /// The export spells Turrest, and EntryPoint must keep that spelling to bind. Only the
        /// managed method name could be changed without breaking the call.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurrest1Shutter")]
        public static extern int GetFilterTurrest1Shutter(out int iOutTurret1Shutter);

        /// <summary>
        /// Current position as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2Pos")]
        public static extern int GetFilterTurret2Pos(out int iOutTurret2Pos);

        /// <summary>
        /// Same Turrest spelling as for turret 1, and it must stay matched to the export.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurrest2Shutter")]
        public static extern int GetFilterTurrest2Shutter(out int iOutTurret2Shutter);

        /// <summary>
        /// Current position as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetIntensilightPos")]
        public static extern int GetIntensilightPos(out int iOutIntensilightpos);

        /// <summary>
        /// Current shutter state as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetIntensilightShutter")]
        public static extern int GetIntensilightShutter(out int iOutIntesilightshutter);

        /// <summary>
        /// Current path as an out int. SetLightPath takes the same int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLightPath")]
        public static extern int GetLightPath(out int iOutLightPath);

        /// <summary>
        /// Current value as a double.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNDFilter")]
        public static extern int GetNDFilter(out double dOutNDFilter);

        /// <summary>
        /// Per-nosepiece flag, one position per call.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNDFilterPresetEnable")]
        public static extern int GetNDFilterPresetEnable(int iNosepiece, out int iOutNDEnable);

        /// <summary>
        /// Control setting for turret 1 as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1Control")]
        public static extern int GetFilterTurret1Control(out int iOutTurret1Control);

        /// <summary>
        /// Control setting for turret 2 as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2Control")]
        public static extern int GetFilterTurret2Control(out int iOutTurret2Control);

        /// <summary>
        /// Control setting for the nosepiece as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceControl")]
        public static extern int GetNosepieceControl(out int iOutNosepieceControl);

        /// <summary>
        /// The export is spelled with MiC here and MIC in the list call below. Each EntryPoint must
        /// match its own export exactly. The count is a uint, the same type the list call takes.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMiC_DeviceCount")]
        public static extern int GetMiC_DeviceCount(out uint uiOutDeviceCount);

        /// <summary>
        /// All names come back through one wide-character StringBuilder, with the count and the
        /// per-name size passed alongside it. The buffer's capacity has to cover what those two
        /// values describe, or the native side has less room than it was told.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMIC_DeviceList")]
        public static extern int GetMIC_DeviceList(uint uiDeviceCount, int iMaxNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pOutDeviceName);

        /// <summary>
        /// Takes one int mode and returns a status. The accepted values are not named in this
        /// class.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMICMode")]
        public static extern int SetMICMode(int iMode);

        //対物レンズ情報取得(マスタ情報)

        //対物レンズの総数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveCount")]
        public static extern int GetObjectiveCount(out int iObjCount);

        //全ての対物レンズ情報(マスタ情報)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveList")]
        public static extern int GetObjectiveList(int iObjCount, ref SMIC_OBJ pOutObjective);

        //対物レンズシリーズ情報(マスタ情報)取得

        //全てのシリーズ数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetSeriesCount")]
        public static extern int GetSeriesCount(out int iSeriesCount);

        //全てのシリーズ名を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetSeriesList", CharSet = CharSet.Unicode)]
        public static extern int GetSeriesList(int iSeriesCount, int iSeriesNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusSeriesName);


        //対物レンズタイプ情報(マスタ情報)取得

        //タイプ数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetTypeCount")]
        public static extern int GetTypeCount(out int iTypeCount);

        //タイプ名を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetTypeList")]
        public static extern int GetTypeList(int iTypeCount, int iTypeNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusTypeName);

        //観察方法総数を受け取る
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMethodCount")]
        public static extern int GetMethodCount(out int iMethodCount);

        //観察方法名を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMethodList")]
        public static extern int GetMethodList(int iMethodCount, int iMethodNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusMethodName);

        //倍率総数を受け取る
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMagnificationCount")]
        public static extern int GetMagnificationCount(out int iMagnificationCount);

        //倍率を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMagnificationList")]
        public static extern int GetMagnificationList(int iMagnificationCount, int iMagnificationNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusMagnificationName);

        //作動距離(可変、定点)総数を受け取る
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetWDCount")]
        public static extern int GetWDCount(out int iWDCount);

        //作動距離(可変、定点)を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetWDList")]
        public static extern int GetWDList(int iWDCount, int iWDNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusWDName);


        //フィルタブロック情報取得(マスタ情報)

        //フィルタブロック数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterCount")]
        public static extern int GetFilterCount(out int iFLCount);

        //フィルタブロック情報(マスタ情報)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterList")]
        public static extern int GetFilterList(int iFLCount, out SMIC_FILTER pOutFilter);



        //励起フィルタ情報取得(マスタ情報)

        //励起フィルタ総数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterCount")]
        public static extern int GetEXFilterCount(out int iOutEXFilterCount);

        //励起フィルタ名を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEXFilterList")]
        public static extern int GetEXFilterList(int iEXFilterCount, int iEXFilterNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusEXFilterName, out int iOutEXFilterCode);


        //ダイクロイックミラー情報取得(マスタ情報)

        //ダイクロイックミラー総数を取得する    
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDMirrorCount")]
        public static extern int GetDMirrorCount(out int iOutDMCount);

        //ダイクロイックミラー名を全て(マスタ情報)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDMirrorList")]
        public static extern int GetDMirrorList(int iDMCount, int iDMNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusDMName, out int iOutDMCode);


        //バリアフィルタ情報取得(マスタ情報)

        //バリアフィルタ総数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterCount")]
        public static extern int GetBAFilterCount(out int iOutBAFilterCount);

        //バリアフィルタ名(マスタ情報)を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBAFilterList")]
        public static extern int GetBAFilterList(int iBAFilterCount, int iBAFilterNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusBAFilterName, out int iOutBAFilterCode);


        //コンデンサモジュール情報取得(マスタ情報)

        //コンデンサモジュール総数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserModuleCount")]
        public static extern int GetCondenserModuleCount(out int iOutCondenserCount);

        //コンデンサモジュール名を全て取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserModuleList")]
        public static extern int GetCondenserModuleList(int iCondenserCount, int iCondenserNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusCondenserName, out int iOutCondenserCode);

        //振り分けた後のマスタを取得


        //指定したシリーズ下の対物レンズ数を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveEverySeriesCount")]
        public static extern int GetObjectiveEverySeriesCount(int iSeriesCode, out int iObjCount);

        //指定したシリーズ下の全ての対物レンズ情報(マスタ情報)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveEverySeriesData")]
        public static extern int GetObjectiveEverySeriesData(int iSeriesCode, int iObjCount, out SMIC_OBJ pOutObjective);


        //Interlock Nosepiece

        // ノーズピースにセットされた対物レンズ情報を取得(ノーズピース毎)
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveNosepiece")]
        public static extern int GetObjectiveNosepiece(int iNosepiecePos, out int iOutObjCode);

        // ノーズピースにセットされた対物レンズ情報を設定(ノーズピース毎)
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetObjectiveNosepiece")]
        public static extern int SetObjectiveNosepiece(int iNosepiecePos, int iOutObjCode);


        //対物レンズ情報(カスタム情報)取得

        //カスタムオブジェクティブを収得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomObjective")]
        public static extern int GetCustomObjective(int iObjCode, out SMIC_OBJ pOutObjective);

        //カスタムオブジェクティブを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomObjective")]
        public static extern int SetCustomObjective(int iObjCode, ref SMIC_OBJ pObjective);

        //ノーズピースを回転方向を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetRotationDirection")]
        public static extern int GetRotationDirection(out int iOutDirection);

        //ノーズピースを回転方向を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRotationDirection")]
        public static extern int SetRotationDirection(int iDirection);

        //対物レンズ逃げ設定(ON/OFF)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEscapeSetting")]
        public static extern int GetEscapeSetting(out int iOutEscapeDistance);

        //対物レンズ逃げ設定(ON/OFF)を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEscapeSetting")]
        public static extern int SetEscapeSetting(int iEscapeDistance);

        //対物レンズ逃げ設定(リボビン毎ON/OFF)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEscapeEnable")]
        public static extern int GetEscapeEnable(int iNosepieceRange, IntPtr piOutEnable);

        //対物レンズ逃げ設定(リボビン毎ON/OFF)を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEscapeEnable")]
        public static extern int SetEscapeEnable(int iNosepieceRange, IntPtr piEnable);

        //切り替えアドレス設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetToggleAddress")]
        public static extern int GetToggleAddress(int iTogglePattern, out int iOutToggleAddress1, out int iOutToggleAddress2);

        //切り替えアドレス設定を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetToggleAddress")]
        public static extern int SetToggleAddress(int iTogglePattern, int iOutToggleAddress1, int iOutToggleAddress2);

        //フォーカス操作設定(ON/OFF)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFocusSettingEnable")]
        public static extern int GetFocusSettingEnable(out int iOutEnable);

        //フォーカス操作設定(ON/OFF)を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFocusSettingEnable")]
        public static extern int SetFocusSettingEnable(int iEnable);


        //FLキューブ(リボビン毎)取得、設定

        //FLキューブを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetTurret1FLCube")]
        public static extern int GetTurret1FLCube(int iTurret1Pos, out int iTurret1Code);

        //FLキューブを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetTurret1FLCube")]
        public static extern int SetTurret1FLCube(int iTurret1Pos, int iTurret1Code);

        //FLキューブを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetTurret2FLCube")]
        public static extern int GetTurret2FLCube(int iTurret2Pos, out int iTurret2Code);

        //FLキューブを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetTurret2FLCube")]
        public static extern int SetTurret2FLCube(int iTurret2Pos, int iTurret2Code);


        //FLキューブ情報(カスタム情報)取得

        //カスタムFLキューブを収得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomFilterCube")]
        public static extern int GetCustomFilterCube(int iFLCode, out SMIC_FILTER pOutFilter);

        //カスタムFLキューブを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomFilterCube")]
        public static extern int SetCustomFilterCube(int iFLCode, ref SMIC_FILTER pFilter);


        //励起フィルタ情報(カスタム情報)取得

        //カスタム励起フィルタを収得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomEXFilter")]
        public static extern int GetCustomEXFilter(int iEXCode, int iEXNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutEXFilterName);

        //カスタム励起フィルタを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomEXFilter")]
        public static extern unsafe int SetCustomEXFilter(int iEXCode, int iEXNameSize, char* pusEXFilterName);


        //ダイクロイックミラー情報(カスタム情報)取得

        //カスタムダイクロイックミラーを収得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomDMirror")]
        public static extern int GetCustomDMirror(int iDMCode, int iDMNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutDMName);

        //カスタムダイクロイックミラーを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomDMirror", CharSet = CharSet.Unicode)]
        public static extern unsafe int SetCustomDMirror(int iDMCode, int iDMNameSize, char* pusDMName);


        //バリアフィルタ情報(カスタム情報)取得

        //カスタムバリアフィルタを収得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomBAFilter")]
        public static extern int GetCustomBAFilter(int iBACode, int iBANameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutBAFilterName);

        //カスタムバリアフィルタ設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomBAFilter")]
        public static extern unsafe int SetCustomBAFilter(int iBACode, int iBANameSize, char* pusBAFilterName);


        //バリアフィルタ(位置毎)取得、設定

        //位置情報からバリアフィルタ情報を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetBarrierFilter")]
        public static extern int GetBarrierFilter(int iBAFilterPos, out int iOutBAFilterCode);

        //位置情報からバリアフィルタ情報を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetBarrierFilter")]
        public static extern int SetBarrierFilter(int iBAFilterPos, int iBAFilterCode);


        //励起フィルタ(位置毎)取得、設定

        //位置情報から励起フィルタ情報を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetExcitationFilter")]
        public static extern int GetExcitationFilter(int iEXFilterPos, out int iOutEXFilterCode);

        //位置情報から励起フィルタ情報を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetExcitationFilter")]
        public static extern int SetExcitationFilter(int iEXFilterPos, int iEXFilterCode);


        //コンデンサモジュール(位置毎)取得、設定

        //位置情報からコンデンサモジュール情報を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCondenserModule")]
        public static extern int GetCondenserModule(int iCondenserPos, out int iOutCondenserCode);

        //位置情報からコンデンサモジュール情報を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCondenserModule")]
        public static extern int SetCondenserModule(int iCondenserPos, int iCondenserCode);


        //コンデンサモジュール情報(カスタム情報)取得

        //カスタムコンデンサモジュールを収得する         
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCustomCondenser")]
        public static extern int GetCustomCondenser(int iCondenserCode, int iCondenserNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutCondenserName);

        //カスタムコンデンサモジュールを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCustomCondenser", CharSet = CharSet.Unicode)]
        public static extern unsafe int SetCustomCondenser(int iCondenserCode, int iCondenserNameSize, char* pusOutCondenserName);


        //TLシャッター

        // シャッターポート設定をPort番号で取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetShutterPort")]
        public static extern int GetShutterPort(int iShutterNo, out int iOutShutterPort);

        // シャッターポート設定をPort番号で設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetShutterPort")]
        public static extern int SetShutterPort(int iShutterNo, int iShutterPort);


        //DSC(デジタルカメラ 出力切替え)

        // カメラ出力設定を参照する（カメラメーカーもしくは、OutPath番号で）
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCamera")]
        public static extern int GetCamera(int iDSCNo, out int iOutMaker, out int iOutPath);

        // カメラ出力設定を設定する（カメラメーカーもしくは、OutPath番号で）
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCamera")]
        public static extern int SetCamera(int iDSCNo, int iMaker, int iPath);


        //メイン制御

        // メインボタンけメインディスプレイの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainDisplay")]
        public static extern int GetMainDisplay(out int iOutDisplay);

        // メインボタンけメインディスプレイの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainDisplay")]
        public static extern int SetMainDisplay(int iDisplay);

        //コントロールPCとの通信方式を取得する（Pri、Sec）
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainDisplayPattern")]
        public static extern int GetMainDisplayPattern(out int iOutDisplayPattern);

        //コントロールPCとの通信方式を設定する(Pri、Sec）
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainDisplayPattern")]
        public static extern int SetMainDisplayPattern(int iDisplayPattern);

        // 電源スイッチの設定（Pri,Sec,PriMT,SecMT,SNralほか）を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainPowerPattern")]
        public static extern int GetMainPowerPattern(out int iOutPowerPattern);

        // 電源スイッチの設定（Pri,Sec,PriMT,SecMT,SNralほか）を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainPowerPattern")]
        public static extern int SetMainPowerPattern(int iPowerPattern);

        //ブザーの最小、最大を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainBuzzer")]
        public static extern int GetMainBuzzer(out int iOutBuzzer);

        //ブザーを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainBuzzer")]
        public static extern int SetMainBuzzer(int iBuzzer);

        //メインスイッチのZつまみの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainZKnobEnable")]
        public static extern int GetMainZKnobEnable(out int iOutZKnobEnable);

        //メインスイッチのZつまみの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainZKnobEnable")]
        public static extern int SetMainZKnobEnable(int iZKnobEnable);

        //Zつまみの速度状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZKnobSpeed")]
        public static extern int GetZKnobSpeed(out int iOutZKnobSpeed);

        //Zつまみの速度状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZKnobSpeed")]
        public static extern int SetZKnobSpeed(int iZKnobSpeed);

        //使用するDSCの出射口状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDSCOutput")]
        public static extern int GetDSCOutput(out int iOutDSCNo);

        //使用するDSCの出射口状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDSCOutput")]
        public static extern int SetDSCOutput(int iDSCNo);

        //ダイアルランプの実装状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDiaLampMounted")]
        public static extern int GetDiaLampMounted(out int iMounted);
        //ダイアルランプの実装状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDiaLampMounted")]
        public static extern int SetDiaLampMounted(int iMounted);

        //ERGO制御

        //ERGO有効、無効状態を取得する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoDisplay")]
        public static extern int GetErgoDisplay(out int iOutEnable);

        //ERGOの有効、無効状態を設定する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoDisplay")]
        public static extern int SetErgoDisplay(int iEnable);

        //ERGOのブザー状態を取得する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoBuzzer")]
        public static extern int GetErgoBuzzer(out int iOutEnable);

        //ERGOのブザー状態を設定する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoBuzzer")]
        public static extern int SetErgoBuzzer(int iEnable);

        //ERGOのZつまみの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoZKnobEnable")]
        public static extern int GetErgoZKnobEnable(out int iOutZKnobEnable);

        //ERGOのZつまみの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoZKnobEnable")]
        public static extern int SetErgoZKnobEnable(int iZKnobEnable);

        //ERGOのXつまみの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoXKnobEnable")]
        public static extern int GetErgoXKnobEnable(out int iOutXKnobEnable);

        //ERGOのXつまみの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoXKnobEnable")]
        public static extern int SetErgoXKnobEnable(int iXKnobEnable);

        //ERGOのYつまみの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoYKnobEnable")]
        public static extern int GetErgoYKnobEnable(out int iOutYKnobEnable);

        //ERGOのYつまみの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoYKnobEnable")]
        public static extern int SetErgoYKnobEnable(int iYKnobEnable);

        //Xつまみの速度状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXKnobSpeed")]
        public static extern int GetXKnobSpeed(out int iOutXKnobSpeed);

        //Xつまみの速度状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXKnobSpeed")]
        public static extern int SetXKnobSpeed(int iXKnobSpeed);

        //Yつまみの速度状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetYKnobSpeed")]
        public static extern int GetYKnobSpeed(out int iOutYKnobSpeed);

        //Yつまみの速度状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetYKnobSpeed")]
        public static extern int SetYKnobSpeed(int iYKnobSpeed);


        //リモート制御

        //リモートスイッチの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRemoteSwitchEnable")]
        public static extern int SetRemoteSwitchEnable(int iEnable);

        //リモートスイッチの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetRemoteSwitchEnable")]
        public static extern int GetRemoteSwitchEnable(out int iOutEnable);

        //モードインターロックボタンの有効無効情報取得

        //指定したインターロックモード設定
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetModeInterlockItemEnable")]
        public static extern int GetModeInterlockItemEnable(int iModeIndex, int iModeItemCount, IntPtr piOutItemEnable);

        //指定したインターロックモード設定
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetModeInterlockItemEnable")]
        public static extern int SetModeInterlockItemEnable(int iModeIndex, int iModeItemCount, IntPtr piItemEnable);



        // キャプチャー（観察光路）モードのインターロックボタンの有効無効情報取得

        //インターロックモード設定(Capture Mode)を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCaptureInterlockItemEnable")]
        public static extern int GetCaptureInterlockItemEnable(int iItemCount, IntPtr piOutItemEnable);

        //インターロックモード設定(Capture Mode)を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCaptureInterlockItemEnable")]
        public static extern int SetCaptureInterlockItemEnable(int iItemCount, IntPtr piItemEnable);


        //インターロックモード設定(Capture Mode)加算設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCaptureInterlockItemAdd")]
        public static extern int GetCaptureInterlockItemAdd(int iItemCount, IntPtr piOutItemEnable);

        //インターロックモード設定(Capture Mode)加算設定を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCaptureInterlockItemAdd")]
        public static extern int SetCaptureInterlockItemAdd(int iItemCount, IntPtr piItemEnable);



        // ノーズピース毎のインターロック制御（プリセットの有効無効）

        //指定したノーズピースでのProgram項目を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceInterlockItemEnable")]
        public static extern int GetNosepieceInterlockItemEnable(int iNosepiecePos, int iItemCount, IntPtr piOutItemEnable);

        //指定したノーズピースでのProgram項目を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepieceInterlockItemEnable")]
        public static extern int SetNosepieceInterlockItemEnable(int iNosepiecePos, int iItemCount, IntPtr piItemEnable);


        //指定したノーズピースでの追加動作（キックバック等）の加算設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceInterlockItemAdd")]
        public static extern int GetNosepieceInterlockItemAdd(int iNosepiecePos, int iItemCount, IntPtr piOutItemAdd);

        //指定したノーズピースでの追加動作（キックバック等）の加算設定を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepieceInterlockItemAdd")]
        public static extern int SetNosepieceInterlockItemAdd(int iNosepiecePos, int iItemCount, IntPtr piItemAdd);


        //キャプチャー光路の連動オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCaptureLinkEnable")]
        public static extern int GetCaptureLinkEnable(out int iOutCaptureLinkEnable);

        //キャプチャー光路の連動オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCaptureLinkEnable")]
        public static extern int SetCaptureLinkEnable(int iCaptureLinkEnable);


        //光路連動オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLightPathLinkEnable")]
        public static extern int GetLightPathLinkEnable(out int iOutLightPathLinkEnable);
        //＜注意＞結果は、内部で保持しているFlashデータが戻されるだけで、機器からの実際の物理位置ではありません。


        //観察光路ノーズピースポジションを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepiecePos")]
        public static extern int GetNosepiecePos(out int iOutNosepiecePos);

        //ノーズピース連動オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceLinkEnable")]
        public static extern int GetNosepieceLinkEnable(out int iOutNosepieceLinkEnable);
        //＜注意＞結果は、内部で保持しているFlashデータが戻されるだけで、機器からの実際の物理位置ではありません。


        //光学ズーム(物理位置)を取得する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetOpticalZoom")]
        public static extern int GetOpticalZoom(out double dOutOptZoom);

        //光学ズーム連動オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetOpticalZoomLinkEnable")]
        public static extern int GetOpticalZoomLinkEnable(out int iOutOpicalZoomLinkEnable);


        //落射シャッターを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEPIShutter")]
        public static extern int GetEPIShutter(out int iOutShutterEpi);

        //透過シャッターを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDIAShutter")]
        public static extern int GetDIAShutter(out int iOutShutterDIA);

        //Zステージのスピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZSpeed")]
        public static extern int GetZSpeed(out int iOutZSpeed);

        //Zステージの現在位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZPosition")]
        public static extern int GetZPosition(out double dOutZPosition);

        //XYステージのX軸スピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXSpeed")]
        public static extern int GetXSpeed(out int iOutXSpeed);

        //XYステージのX軸現在位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXPosition")]
        public static extern int GetXPosition(out double dOutXPosition);

        //XYステージのY軸スピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetYSpeed")]
        public static extern int GetYSpeed(out int iOutYSpeed);

        //XYステージのY軸現在位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetYPosition")]
        public static extern int GetYPosition(out double dOutYPosition);

        //XYステージのX、Y軸スピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYSpeed")]
        public static extern int GetXYSpeed(out int iOutXSpeed, out int iOutYSpeed);

        //XYステージのX、Y軸現在位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYPosition")]
        public static extern int GetXYPosition(out double dOutXPosition, out double dOutYPosition);

        //Zステージの逃げ設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZEscape")]
        public static extern int GetZEscape(out int iOutZEscape);

        //Zステージの基準位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZReset")]
        public static extern int GetZReset(out double iOutZReset);

        //XYステージの逃げ設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStageEscape")]
        public static extern int GetXYStageEscape(out int iOutXYStageEscape);


        //観察光路を変更する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetLightPath")]
        public static extern int SetLightPath(int iLightPath);

        //光路連動オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetLightPathLinkEnable")]
        public static extern int SetLightPathLinkEnable(int iLightPathLinkEnable);

        //観察光路ノーズピースポジションを変更する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepiecePos")]
        public static extern int SetNosepiecePos(int iNosepiecePos);
        //＜注意＞逃げ機能によるレボルバの自動昇降は行いません。（オブジェクティブの操作プログラムを用いてください）

        //ノーズピース連動オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepieceLinkEnable")]
        public static extern int SetNosepieceLinkEnable(int iNosepieceLinkEnable);

        //リボビン1位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurret1Pos")]
        public static extern int SetFilterTurret1Pos(int iTurret1Pos);

        //リボビン1シャッターを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurrest1Shutter")]
        public static extern int SetFilterTurrest1Shutter(int iTurret1Shutter);

        //リボビン2位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurret2Pos")]
        public static extern int SetFilterTurret2Pos(int iTurret2Pos);

        //リボビン2シャッターを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurrest2Shutter")]
        public static extern int SetFilterTurrest2Shutter(int iTurret2Shutter);

        //バリアブルフィルタ位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetBAFilterPos")]
        public static extern int SetBAFilterPos(int iBAFilterPos);

        //励起フィルタ位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEXFilterPos")]
        public static extern int SetEXFilterPos(int iEXFilterPos);

        //減光フィルタな透過率を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNDFilter")]
        public static extern int SetNDFilter(double dNDFilter);

        //光路ごとのプリセット反映
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "PresetNDFilter")]
        public static extern int PresetNDFilter(int iLightPath, double dOptZoom, int iNosepiece);

        //落射シャッターを開閉する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEPIShutter")]
        public static extern int SetEPIShutter(int iShutterEPI);

        //透過シャッターを開閉する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIAShutter")]
        public static extern int SetDIAShutter(int iShutterDIA);

        //インテンシライト位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetIntensilightPos")]
        public static extern int SetIntensilightPos(int iIntensilightpos);

        //インテンシライトのシャッターを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetIntensilightShutter")]
        public static extern int SetIntensilightShutter(int iIntesilightshutter);

        //反射側アパーチャー絞りを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetApertureStop")]
        public static extern int SetApertureStop(double dApertureStop);

        //対物レンズごとのプリセット動作
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "PresetApertureStop")]
        public static extern int PresetApertureStop(int iNosepiece);

        //反射側フィールド絞りを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIAFieldStop")]
        public static extern int SetDIAFieldStop(double dDIAFieldStop);

        //光路ごとのプリセット動作
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "PresetDIAFieldStop")]
        public static extern int PresetDIAFieldStop(int iLightPath, double dOptZoom, int iNosepiece);

        //コンデンサモジュールの位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCondenserPos")]
        public static extern int SetCondenserPos(int iCondenserPos);


        //光学ズームを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetOpticalZoom")]
        public static extern int SetOpticalZoom(double dOptZoom);

        //光学ズームの連動オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetOpticalZoomLinkEnable")]
        public static extern int SetOpticalZoomLinkEnable(int iOpicalZoomLinkEnable);

        //ダイアルランプの制御モードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIALampControl")]
        public static extern int SetDIALampControl(int iDiaLampCtrlmode);

        //ダイアルランプON、OFF状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIALampSwitch")]
        public static extern int SetDIALampSwitch(int iDiaLampSwitch);

        //ダイアルランプの光量を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIALampVoltage")]
        public static extern int SetDIALampVoltage(int iDiaLampVoltage);

        //ダイアルランプの写真モードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDIALampPhotoVoltage")]
        public static extern int SetDIALampPhotoVoltage(int iPhotoMode);

        //落射シャッター全てのポートを開閉する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEPIShutterAll")]
        public static extern int SetEPIShutterAll(int iShutterEPIAll);

        //Zステージのスピードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZSpeed")]
        public static extern int SetZSpeed(int iZSpeed);

        //Zステージの現在位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZPosition")]
        public static extern int SetZPosition(double dZPosition);

        //Zステージの逃げを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZEscape")]
        public static extern int SetZEscape(int iZEscape);

        //Zステージの基準位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZReset")]
        public static extern int SetZReset();

        //Zステージの連続動作を開始する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetAsyncZPos")]
        public static extern int SetAsyncZPos(int iZVector);

        //Zステージの相対移動を行う
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeZPos")]
        public static extern int SetRelativeZPos(double dZdistance);

        //XYステージのX軸スピードを設定する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXSpeed")]
        public static extern int SetXSpeed(int iXSpeed);

        //XYステージのX軸現在位置を設定する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXPosition")]
        public static extern int SetXPosition(double dXPosition);

        //XYステージのY軸スピードを設定する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetYSpeed")]
        public static extern int SetYSpeed(int iYSpeed);

        //XYステージのY軸現在位置を設定する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetYPosition")]
        public static extern int SetYPosition(double dYPosition);

        //XYステージのX、Y軸スピードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYSpeed")]
        public static extern int SetXYSpeed(int iXSpeed, int iYSpeed);

        //XYステージのX、Y軸現在位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYPosition")]
        public static extern int SetXYPosition(double dXPosition, double dYPosition);

        //XYステージの逃げを設定する	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYStageEscape")]
        public static extern int SetXYStageEscape(int iXYStageEscape);

        //XYステージのX軸連続動作を開始する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetAsyncXPos")]
        public static extern int SetAsyncXPos(int iXVector);

        //XYステージのY軸連続動作を開始する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetAsyncYPos")]
        public static extern int SetAsyncYPos(int iYVector);

        //XYステージの連続動作を中止する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "AbortAsyncPos")]
        public static extern int AbortAsyncPos();

        //XYステージのX軸相対移動を行う	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeXPos")]
        public static extern int SetRelativeXPos(double dXdistance);

        //XYステージのY軸相対移動を行う	
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeYPos")]
        public static extern int SetRelativeYPos(double dYdistance);

        //スリープモードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetSleepMode")]
        public static extern int SetSleepMode(int iSleepMode);

        //スリープモードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetSleepMode")]
        public static extern int GetSleepMode(out int iOutSleepMode);



        //レボルバごとのフォーカス位置を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFocusPos")]
        public static extern int GetFocusPos(int iRevoRange, IntPtr piOutFocusPos);

        //レボルバごとのフォーカス位置を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFocusPos")]
        public static extern int SetFocusPos();

        //レボルバごとのフォーカス位置を初期化する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "ResetFocusPos")]
        public static extern int ResetFocusPos();

        //レボルバごとのフォーカス位置をすべて初期化する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "ResetAllFocusPos")]
        public static extern int ResetAllFocusPos();

        //Zステージの論理範囲を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZDriveRangeLog")]
        public static extern int SetZDriveRangeLog(double dZLogLower, double dZLogUpper);


        //XYステージのX軸方向論理範囲を設定
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYStage_XRangeLog")]
        public static extern int SetXYStage_XRangeLog(double dXLogLower, double dXLogUpper);

        //XYステージのY軸方向論理範囲を設定
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYStage_YRangeLog")]
        public static extern int SetXYStage_YRangeLog(double dYLogLower, double dYLogUpper);


        //メインスイッチの前面ボタンの有効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWEnableFront")]
        public static extern int GetMainSWEnableFront(out int iOutEnable);

        //メインスイッチの前面ボタンの有効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWEnableFront")]
        public static extern int SetMainSWEnableFront(int iEnable);

        //メインスイッチの右側面ボタンの有効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWEnableRight")]
        public static extern int GetMainSWEnableRight(out int iOutEnable);

        //メインスイッチの右側面ボタンの有効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWEnableRight")]
        public static extern int SetMainSWEnableRight(int iEnable);

        //メインスイッチの左側面ボタンの有効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWEnableLeft")]
        public static extern int GetMainSWEnableLeft(out int iOutEnable);

        //メインスイッチの左側面ボタンの有効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWEnableLeft")]
        public static extern int SetMainSWEnableLeft(int iEnable);

        //メインスイッチの前面ボタンに設定された機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWFunctionFront")]
        public static extern int GetMainSWFunctionFront(int iSWID, out int iOutJobID);

        //メインスイッチの前面ボタンに設定された機能を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWFunctionFront")]
        public static extern int SetMainSWFunctionFront(int iSWID, int iJobID);

        //メインスイッチの右側面ボタンに設定された機能を取得する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWFunctionRight")]
        public static extern int GetMainSWFunctionRight(int iSWID, out int iOutJobID);

        //メインスイッチの右側面ボタンに設定された機能を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWFunctionRight")]
        public static extern int SetMainSWFunctionRight(int iSWID, int iJobID);

        //メインスイッチの左側面ボタンに設定された機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWFunctionLeft")]
        public static extern int GetMainSWFunctionLeft(int iSWID, out int iOutJobID);

        //メインスイッチの左側面ボタンに設定された機能を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetMainSWFunctionLeft")]
        public static extern int SetMainSWFunctionLeft(int iSWID, int iJobID);

        //メインスイッチのトグルボタンの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetToggleEnable")]
        public static extern int GetToggleEnable(out int iOutToggleEnable);

        //メインスイッチのトグルボタンの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetToggleEnable")]
        public static extern int SetToggleEnable(int iToggleEnable);

        //メインスイッチのトグルボタンの切り替え状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetToggleMode")]
        public static extern int GetToggleMode(out int iOutToggleID);

        //メインスイッチのトグルボタンの切り替え状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetToggleMode")]
        public static extern int SetToggleMode(int iToggleID);

        //アパーチャ、フィールド回転ノブの有効、無効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetRotationEnable")]
        public static extern int GetRotationEnable(out int iOutEnable);

        //アパーチャ、フィールド回転ノブの有効、無効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRotationEnable")]
        public static extern int SetRotationEnable(int iEnable);



        //ERGOデバイスのボタンの有効状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoSWEnable")]
        public static extern int GetErgoSWEnable(int SWCount, IntPtr iOutEnable);

        //ERGOデバイスのボタンの有効状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoSWEnable")]
        public static extern int SetErgoSWEnable(int SWCount, IntPtr iEnable);

        //ERGOデバイスのボタンに設定された機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoSWFunction")]
        public static extern int GetErgoSWFunction(int SWCount, IntPtr iOutJobID);

        //ERGOデバイスのボタンに設定された機能を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetErgoSWFunction")]
        public static extern int SetErgoSWFunction(int SWCount, IntPtr iJobID);


        //顕微鏡コントロールプログラムのコントローラーFWバージョン確認機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMicVersion")]
        public static extern int GetMicVersion(int iAccIndex, int iCPUCount, int versionStrSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutversion);

        //モードインターロックボタンの有効無効情報を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetModeInterlockItem")]
        public static extern int SetModeInterlockItem(int iModeIndex, int iNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusName, int iItemSize, System.IntPtr piItemAdress);

        //指定したインターロックモード設定を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetModeInterlockItem")]
        public static extern int GetModeInterlockItem(int iModeIndex, int iNameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutName, int iItemSize, System.IntPtr piItemAdress);


        //指定したモードのインターロックを実行する 
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "RunModeInterlockPreset")]
        public static extern int RunModeInterlockPreset(int iModeIndex);


        //メインスイッチのボタンの有効状態を内部データに反映する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "UpdateInternalDataMainSW")]
        public static extern int UpdateInternalDataMainSW();

        //ERGOデバイスのボタンの有効状態を内部データに反映する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "UpdateInternalDataErgoSW")]
        public static extern int UpdateInternalDataErgoSW();


        //指定したノーズピース位置の対物レンズ名を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveName")]
        public static extern int GetObjectiveName(int iNosepiecePos, int NameSize, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder pusOutObjectiveName);


        //Zステージ1パルス当りの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZDriveSteps")]
        public static extern int GetZDriveSteps(out double dOutZSteps);


        //XYステージのX軸、Y軸1パルス当りの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYStageSteps")]
        public static extern int GetXYStageSteps(out double dOutXSteps, out double dOutYSteps);

        //アパーチャー絞り径（電動駆動軸パルス）の1パルスの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetApertureStopSteps")]
        public static extern int GetApertureStopSteps(out double dOutASSteps);

        //フィールド絞り径（電動駆動軸パルス）の1パルスの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFieldStopSteps")]
        public static extern int GetFieldStopSteps(out double dOutFSSteps);

        //光学ズーム（電動駆動軸パルス）の1パルスの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetOptZoomSteps")]
        public static extern int GetOptZoomSteps(out double dOutZoomSteps);

        //減光フィルター（電動駆動軸パルス）の1パルスの移動距離を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNDFilterSteps")]
        public static extern int GetNDFilterSteps(out double dOutNDSteps);

        //落射シャッター全てのポートの開閉状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEPIShutterAll")]
        public static extern int GetEPIShutterAll(out int iOutShutterEPIAll);

        //リボビン1スピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret1Speed")]
        public static extern int GetFilterTurret1Speed(out int iOutFL1Speed);

        //リボビン1スピードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurret1Speed")]
        public static extern int SetFilterTurret1Speed(int iFL1Speed);

        //リボビン2スピードを取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetFilterTurret2Speed")]
        public static extern int GetFilterTurret2Speed(out int iOutFL2Speed);

        //リボビン2スピードを設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFilterTurret2Speed")]
        public static extern int SetFilterTurret2Speed(int iFL2Speed);

        //Zドライブの論理範囲オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetZDriveRangeLogEnable")]
        public static extern int GetZDriveRangeLogEnable(out int iOutEnable);

        //Zドライブの論理範囲オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetZDriveRangeLogEnable")]
        public static extern int SetZDriveRangeLogEnable(int iEnable);

        //XYドライブの論理範囲オン、オフ状態を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetXYDriveRangeLogEnable")]
        public static extern int GetXYDriveRangeLogEnable(out int iOutEnable);

        //XYドライブの論理範囲オン、オフ状態を設定する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetXYDriveRangeLogEnable")]
        public static extern int SetXYDriveRangeLogEnable(int iEnable);

        //メインスイッチの前面ボタンに設定されたデフォルト機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWDefaultFront")]
        public static extern int GetMainSWDefaultFront(int iSWID, out int iOutJobID);

        //メインスイッチの右面ボタンに設定されたデフォルト機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWDefaultRight")]
        public static extern int GetMainSWDefaultRight(int iSWID, out int iOutJobID);

        //メインスイッチの左面ボタンに設定されたデフォルト機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetMainSWDefaultLeft")]
        public static extern int GetMainSWDefaultLeft(int iSWID, out int iOutJobID);


        //ユーザーアプリケーションにウィンドウハンドルを通知して通信ポートとイベント通信を確立する。
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetWindowHandle")]
        public static extern int SetWindowHandle(System.IntPtr hHWND);


        //光路パターンをチェックする
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "CheckLightPathPattern")]
        public static extern int CheckLightPathPattern(UInt64 uiAccesory, int iParamCount, System.IntPtr pPathParam);


        //ERGOデバイスのボタンに設定されたデフォルト機能を取得する
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetErgoSwitchDefault")]
        public static extern int GetErgoSwitchDefault(int iSWID, System.IntPtr iOutJobID);

        /// <summary>
        /// ref rather than out, so the caller must assign the int before the call. The value is
        /// copied in and then read back.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLightPathControl")]
        public static extern int GetLightPathControl(ref int iOutControl);

        /// <summary>
        /// Takes one int by value. Nothing on the managed side checks it against
        /// GetCondenserRangePhys.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeCondenserPos")]
        public static extern int SetRelativeCondenserPos(int iCondenserPos);

        /// <summary>
        /// The parameter's spelling has no effect on marshalling. Only its position and type matter
        /// to the native side.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeNosepiecePos")]
        public static extern int SetRelativeNosepiecePos(int iNodepiecePos);

        /// <summary>
        /// One int by value for turret 1, the relative form next to SetFilterTurret1Pos.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeFilterTurret1Pos")]
        public static extern int SetRelativeFilterTurret1Pos(int iTurret1Pos);

        /// <summary>
        /// One int by value for turret 2, the relative form next to SetFilterTurret2Pos.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeFilterTurret2Pos")]
        public static extern int SetRelativeFilterTurret2Pos(int iTurret2Pos);

        /// <summary>
        /// One int by value, the relative form next to SetEXFilterPos.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeEXFilterPos")]
        public static extern int SetRelativeEXFilterPos(int iEXFilterPos);

        /// <summary>
        /// One int by value, the relative form next to SetBAFilterPos.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeBAFilterPos")]
        public static extern int SetRelativeBAFilterPos(int iBAFilterPos);

        /// <summary>
        /// One int by value, the relative form next to SetIntensilightPos.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetRelativeIntensilightPos")]
        public static extern int SetRelativeIntensilightPos(int iIntensilightPos);

        /// <summary>
        /// Takes no arguments. Its only output is the int status.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetLightPathBFR")]
        public static extern int SetLightPathBFR();

        /// <summary>
        /// Reads the direction through an out int. SetObjectiveZDirection writes the same int by
        /// value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetObjectiveZDirection")]
        public static extern int GetObjectiveZDirection(out int iDirection);

        /// <summary>
        /// Sends the direction as an int by value and returns a status.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetObjectiveZDirection")]
        public static extern int SetObjectiveZDirection(int iDirection);

        /// <summary>
        /// The IntPtr is passed as a raw address and nothing is copied or pinned for it. The caller
        /// must allocate memory large enough for the count in the first argument, for example with
        /// Marshal.AllocHGlobal, read the results from it, and free it afterwards.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceInterlockCondenser")]
        public static extern int GetNosepieceInterlockCondenser(int iNosepieceSize, IntPtr piOutCondenserPos);

        /// <summary>
        /// Same contract as the getter above, in the other direction: the caller fills a buffer
        /// sized for the count and keeps it alive until the call returns.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepieceInterlockCondenser")]
        public static extern int SetNosepieceInterlockCondenser(int iNosepieceSize, IntPtr piCondenserPos);

        /// <summary>
        /// Caller-owned buffer behind the IntPtr, sized by the first argument. The caller reads the
        /// values back from it and frees it.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetNosepieceInterlockLED")]
        public static extern int GetNosepieceInterlockLED(int iNosepieceSize, IntPtr piOutLED);

        /// <summary>
        /// The caller fills the buffer with one entry per nosepiece position before the call and
        /// keeps ownership of it.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetNosepieceInterlockLED")]
        public static extern int SetNosepieceInterlockLED(int iNosepieceSize, IntPtr piLED);

        /// <summary>
        /// Caller-owned buffer sized by iSWSize. The values are read from that memory after a
        /// MIC_RESULT_OK status.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetCiMainSWEnabled")]
        public static extern int GetCiMainSWEnabled(int iSWSize, IntPtr piOutSWEnabled);

        /// <summary>
        /// Buffer prepared by the caller with iSWSize entries. The marshaller passes only its
        /// address.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCiMainSWEnabled")]
        public static extern int SetCiMainSWEnabled(int iSWSize, IntPtr iSWEnabled);

        /// <summary>
        /// Despite the Code name, the second argument is an address of caller memory holding one
        /// entry per position, not a single code.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetObjective")]
        public static extern int SetObjective(int iNosepieceSize, IntPtr iObjCode);

        /// <summary>
        /// Address of a caller-filled array for turret 1, with its length in the first argument.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFLCube1")]
        public static extern int SetFLCube1(int iTurret1Size, IntPtr iFLCode1);

        /// <summary>
        /// Address of a caller-filled array for turret 2, with its length in the first argument.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetFLCube2")]
        public static extern int SetFLCube2(int iTurret2Size, IntPtr iFLCode2);

        /// <summary>
        /// Caller-filled buffer and its element count, in the same pattern as the two turret calls
        /// above.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEXFLCube")]
        public static extern int SetEXFLCube(int iEXFLSize, IntPtr iEXFLCode);

        /// <summary>
        /// Caller-filled buffer and its element count.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetBAFLCube")]
        public static extern int SetBAFLCube(int iBAFLSize, IntPtr iBAFLCode);

        /// <summary>
        /// Caller-filled buffer and its element count for the condenser entries.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetCondenMod")]
        public static extern int SetCondenMod(int iCondenserSize, IntPtr iCondenserCode);

        /// <summary>
        /// Reads a plain int through out, not an IntPtr, so the value has the width of an int on
        /// every platform.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDialampHandle")]
        public static extern int GetDialampHandle(out int iDialampHandle);

        /// <summary>
        /// Writes the same int that GetDialampHandle reads.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDialampHandle")]
        public static extern int SetDialampHandle(int iDialampHandle);

        /// <summary>
        /// Reads the setting as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetLcdLight")]
        public static extern int GetLcdLight(out int iLcdLight);

        /// <summary>
        /// Writes the setting as an int by value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetLcdLight")]
        public static extern int SetLcdLight(int iLcdLight);

        /// <summary>
        /// Reads the setting as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetDialampManagement")]
        public static extern int GetDialampManagement(out int iDialampManagement);

        /// <summary>
        /// Writes the setting as an int by value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetDialampManagement")]
        public static extern int SetDialampManagement(int iDialampManagement);

        /// <summary>
        /// Reads the enable flag as an out int.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEcoModeEnable")]
        public static extern int GetEcoModeEnable(out int iEcoModeEnable);

        /// <summary>
        /// Writes the enable flag as an int by value.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEcoModeEnable")]
        public static extern int SetEcoModeEnable(int iEcoModeEnable);

        /// <summary>
        /// Reads the time setting as an out int. The unit is not stated in this class.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "GetEcoModeTime")]
        public static extern int GetEcoModeTime(out int iEcoModeTime);

        /// <summary>
        /// Writes the time setting as an int by value, in whatever unit GetEcoModeTime reports.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "SetEcoModeTime")]
        public static extern int SetEcoModeTime(int iEcoModeTime);

        /// <summary>
        /// Takes no arguments. Its int status is the only indication of whether the reset was
        /// accepted.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "FactoryReset")]
        public static extern int FactoryReset();

        /// <summary>
        /// Takes no arguments and returns an int status. Nothing in this class shows whether it
        /// depends on an open session.
        /// </summary>
        [DllImport(SOLREZO_CONTROL_PATH, EntryPoint = "InitializeFlashData")]
        public static extern int InitializeFlashData();
    }
}

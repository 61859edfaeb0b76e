/*
 * Manages the per-position nosepiece interlock settings in two layouts, chosen by microscope type.
 * For Ni_E, each of seven positions holds five enable flags and five link addresses. For Ci_E and
 * Ci_Lplus, a six-entry array holds only a condenser address per position. ReceiveStatus reads the
 * device into committed lists and copies them into separate editing lists. The tmp getters and
 * setters change only the editing copies, Regist writes those copies to the device, and
 * MakeLinkName builds a readable summary from the committed lists.
 */
using TorraTix.Common;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// レボインターロッククラス定義
    /// </summary>
    class NosepieceInterlock
    {
        /// <summary>
        /// 取得できる最大アイテム数
        /// </summary>
        const int MAX_NUM_OF_ITEM = 5;

        /// <summary>
        /// ciで取得できる最大アイテム数
        /// </summary>
        const int MAX_CI_NUM_OF_ITEM = 1;

        /// <summary>
        /// 取得できるインターロックの部位
        /// </summary>
        public enum NosepieceInterLockItem
        {
            ApertureStop = 0,                                   // アパーチャーストップ
            FiledStop,											// フィールドストップ
            Condenser,											// コンデンサ
            ND,													// NDフィルタ
            Knob,                                               // ツマミ
            /// <summary>
            /// Equals 5, the same as MAX_NUM_OF_ITEM. The read methods size their buffers from it,
            /// and every buffer index in this class comes from this enum's order.
            /// </summary>
            NUM_OF_INTERLOCK_ITEM,								// アイテム数
        }

        /// <summary>
        /// ciで取得できるインターロックの部位
        /// </summary>
        public enum CiNosepieceInterLockItem
        {
            Condenser = 0,                                   // コンデンサ
            /// <summary>
            /// Equals 1, matching MAX_CI_NUM_OF_ITEM, which MakeLinkName checks in its Ci branch.
            /// </summary>
            NUM_OF_INTERLOCK_ITEM,                           // アイテム数
        }

        /// <summary>
        /// ノーズピースポジションごとのインターロック有効/無効のリスト
        /// 要素数はポジション数(7つ)の配列
        /// intのリストはNosepieceInterlockの有効/無効の値を格納(要素数5)
        /// </summary>
        private List<int>[] poRevoEnableList = new List<int>[7];

        /// <summary>
        /// 有効/無効リストの編集用の一時領域
        /// </summary>
        private List<int>[] potmpRevoEnableList = new List<int>[7];


        /// <summary>
        /// NosepieceInterlockのリンク先アドレスの値のリストを格納(要素数5)
        /// NosepieceInterlockItemの順番と一致.
        /// </summary>
        private List<int>[] poRevoAdrList = new List<int>[7];

        /// <summary>
        /// NosepieceInterlockリンク先アドレスの編集用の一時領域
        /// </summary>
        private List<int>[] potmpRevoAdrList = new List<int>[7];

        /// <summary>
        /// コンデンサのみのインターロックのリンク先アドレス格納用リスト
        /// Revo配置にしたがって格納される(要素数6)
        /// </summary>
        private int[] poCiRevoAdrList = new int[6];

        /// <summary>
        /// コンデンサのみのインターロックのリンク先アドレス編集用一時領域
        /// </summary>
        private int[] potmpCiRevoAdrList = new int[6];

        /// <summary>
        /// 本クラスのインスタンス取得
        /// </summary>
        public static NosepieceInterlock Instance
        {
            get
            {
                return poInstance;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// 取得できる最大値で配列を確保
        /// </summary>
        private NosepieceInterlock()
        {
            //各List初期化
            for (int i = 0; i < 7; i++ )
            {
                // Lists start empty and only get five entries once a read succeeds. Until
                // ReceiveStatus has filled them on Ni_E, the tmp accessors and the Ni write
                // methods index into empty lists and throw.
                poRevoEnableList[i] = new List<int>();
                poRevoAdrList[i] = new List<int>();

                potmpRevoEnableList[i] = new List<int>();
                potmpRevoAdrList[i] = new List<int>();
            }

            //ciのリスト初期化
            for (int i = 0; i < 6; i++)
            {
                poCiRevoAdrList[i] = 0;
                potmpCiRevoAdrList[i] = 0;
            }
        }

        #region つまみインターロック

        /// <summary>
        /// ツマミのインターロック領域編集用の一時領域の先アドレスの値取得
        /// </summary>
        /// <param name="NosepiecePos">ノーズピースポジション</param>
        /// <param name="itemIndex">アイテム</param>
        /// <returns>先アドレス</returns>
        public int GettmpRevoInterlockAddress( int NosepiecePos, NosepieceInterlock.NosepieceInterLockItem itemIndex )
        {
            // Reads the editing copy, so it reflects unsaved edits. NosepiecePos is a 0-based
            // index from 0 to 6, unlike the 1-based RevoPos of MakeLinkName.
            return potmpRevoAdrList[NosepiecePos][(int)itemIndex];
        }
        
        /// <summary>
        /// ツマミのインターロック領域編集用の一時領域の先アドレスを設定
        /// </summary>
        /// <param name="NosepiecePos">ノーズピースポジション</param>
        /// <param name="itemindex">アイテム</param>
        /// <param name="address">先アドレス</param>
        public void SettmpRevoInterlockAddress( int NosepiecePos, NosepieceInterlock.NosepieceInterLockItem itemindex, int address  )
        {
            // Only the editing copy changes. The device sees the new address when Regist runs, and
            // the committed list is refreshed only after that write succeeds.
            potmpRevoAdrList[NosepiecePos][(int)itemindex] = address;
        }

        /// <summary>
        /// つまみのインターロック編集用一時領域の有効/無効の値取得
        /// </summary>
        /// <param name="NosepiecePos">ノーズピースポジション</param>
        /// <param name="itemIndex">アイテム</param>
        /// <returns>true：有効、false：無効</returns>
        public bool GettmpRevoInterlockEnable(int NosepiecePos, NosepieceInterlock.NosepieceInterLockItem itemIndex)
        {
            // Only the exact value 1 is treated as enabled.
            if (potmpRevoEnableList[NosepiecePos][(int)itemIndex] != 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// つまみのインターロック有効領域編集用一時領域の有効/無効を設定
        /// </summary>
        /// <param name="NosepiecePos">ノーズピースポジション</param>
        /// <param name="itemIndex">アイテム</param>
        /// <param name="enable">有効/無効</param>
        public void SettmpRevoInterlockEnable(int NosepiecePos, NosepieceInterlock.NosepieceInterLockItem itemIndex, bool enable)
        {
            // Stores 1 or 0 in the editing copy only.
            potmpRevoEnableList[NosepiecePos][(int)itemIndex] = (enable == true) ? 1 : 0;
        }

        /// <summary>
        /// リンク名作成
        /// </summary>
        /// <param name="RevoPos">レボ配置</param>
        /// <returns>リンク文字列</returns>
        public string MakeLinkName(int RevoPos)
        {
            // The summary format depends on the microscope type. Any type other than Ni_E, Ci_E
            // and Ci_Lplus gets an empty string.
            SystemSetting.MicroscopeType enMicroscopeType = SystemSetting.Instance.GetMicroscopeType();

            string retStr = "";
            if (enMicroscopeType == SystemSetting.MicroscopeType.Ni_E)
            {
                // RevoPos is 1-based here, so position 1 reads index 0. The committed list is
                // used, so unsaved edits do not appear.
                List<int> recList = poRevoEnableList[RevoPos - 1];

                // A position never read has Count 0, and the method returns an empty string
                // instead of indexing into it.
                if (recList.Count == MAX_NUM_OF_ITEM)
                {
                    List<int> adrVal = poRevoAdrList[RevoPos - 1];

                    retStr = "ApertureStop:";
                    // Each enabled part uses its address as an index into a Const name table; for
                    // example, an enabled aperture stop with address 2 shows
                    // Const.NosepieceInterlockAS[2]. A disabled part shows OFF. The aperture stop
                    // label is written before the check, while the other parts add their label in
                    // each branch.
                    if (recList[(int)NosepieceInterLockItem.ApertureStop] == 1)
                    {
                        retStr = retStr + Const.NosepieceInterlockAS[(adrVal[(int)NosepieceInterLockItem.ApertureStop])] + Environment.NewLine;
                    }
                    else
                    {
                        retStr += "OFF" + Environment.NewLine;
                    }

                    if (recList[(int)NosepieceInterLockItem.FiledStop] == 1)
                    {
                        retStr += "FieldStop:" + Const.NosepieceInterlockFS[(adrVal[(int)NosepieceInterLockItem.FiledStop])] + Environment.NewLine;
                    }
                    else
                    {
                        retStr += "FieldStop:OFF" + Environment.NewLine;
                    }

                    if (recList[(int)NosepieceInterLockItem.Condenser] == 1)
                    {
                        retStr += "Condenser:" + Const.NosepieceInterlockCon[(adrVal[(int)NosepieceInterLockItem.Condenser])] + Environment.NewLine;
                    }
                    else
                    {
                        retStr += "Condenser:OFF" + Environment.NewLine;
                    }

                    if (recList[(int)NosepieceInterLockItem.ND] == 1)
                    {
                        retStr += "NDWheel:" + Const.NosepieceInterlockND[(adrVal[(int)NosepieceInterLockItem.ND])] + Environment.NewLine;
                    }
                    else
                    {
                        retStr += "NDWheel:OFF" + Environment.NewLine;
                    }

                    if (recList[(int)NosepieceInterLockItem.Knob] == 1)
                    {
                        // The knob line uses the generic on/off name table, with the knob address
                        // as the index.
                        retStr += "KnobSpeed:" + Const.OnOffNameList[(adrVal[(int)NosepieceInterLockItem.Knob])] + Environment.NewLine;
                    }
                    else
                    {
                        retStr += "KnobSpeed:OFF" + Environment.NewLine;
                    }
                }
            }
            else if(enMicroscopeType == SystemSetting.MicroscopeType.Ci_E ||
                enMicroscopeType == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                List<int> recList = poRevoEnableList[RevoPos - 1];

                // The Ci branch needs exactly one enable entry for the position and takes the
                // condenser address from the Ci array at RevoPos - 1, which allows positions 1 to
                // 6. Nothing is appended when the flag is not 1.
                if (recList.Count == MAX_CI_NUM_OF_ITEM)
                {
                    if (recList[(int)CiNosepieceInterLockItem.Condenser] == 1)
                    {
                        retStr = "Condenser:" + Const.NosepieceInterlockCon[(poCiRevoAdrList[RevoPos - 1])] + Environment.NewLine;
                    }
                }
            }
            return retStr;
        }

        #endregion

        /// <summary>
        /// メンバ変数を更新
        /// </summary>
        public void ReceiveStatus()
        {
            // Ci types read only the condenser address array, and Ni_E reads enables, then
            // addresses. Any other type reads nothing and leaves the lists as they were.
            if(SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E ||
                SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                ReadCiRevoAdrInterlock();
            }
            else if(SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E)
            {
                ReadRevoEnableInterlock();
                ReadRevoAdrInterlock();
            }
        }

        /// <summary>
        /// メンバ変数を設定
        /// </summary>
        public void Regist()
        {
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E ||
                SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Ci writes happen only when both the objective and the condenser report mounted.
                // The single & evaluates both IsMounted getters every time.
                if (Objective.Instance.IsMounted & 
                    Condenser.Instance.IsMounted)
                {
                    WriteCiRevoAdrInterloc();
                }
            }
            else if( SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ni_U )
            {
                // Every type other than Ci_E, Ci_Lplus and Ni_U reaches here, not only Ni_E.
                // Enables are written before addresses.
                WriteRevoEnableInterlock();
                WriteRevoAdrInterlock();
            }
        }

        #region NiでのRevoインターロック取得・設定

        /// <summary>
        /// 有効/無効領域を取得
        /// </summary>
        private void ReadRevoEnableInterlock()
        {
            // Queries all seven positions, passing i + 1 because the device numbers positions from
            // 1. After the loop, each editing list is replaced by a fresh copy, so later edits do
            // not alter the committed lists and any unsaved edits are discarded.
            for (int i = 0; i < 7; i++ )
            {
                // Five ints, 20 bytes per position, the same size as MAX_NUM_OF_ITEM ints.
                int iSize = Marshal.SizeOf(typeof(int)) * (int)NosepieceInterLockItem.NUM_OF_INTERLOCK_ITEM;
                IntPtr iPtr = Marshal.AllocHGlobal(iSize);

                int iRet = SolreZoControl.GetNosepieceInterlockItemEnable(i + 1, MAX_NUM_OF_ITEM, iPtr);
                // On failure, the position's committed list keeps its previous contents, which are
                // empty on the first read.
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceInterlockItemEnable Result:" + iRet);
                }
                else
                {
                    int[] iBuf = new int[MAX_NUM_OF_ITEM];
                    Marshal.Copy(iPtr, iBuf, 0, MAX_NUM_OF_ITEM);

                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceInterlockItemEnable Result:" + iRet);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Aperture:" + iBuf[(int)NosepieceInterLockItem.ApertureStop] + " Field:" + iBuf[(int)NosepieceInterLockItem.FiledStop]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:" + iBuf[(int)NosepieceInterLockItem.Condenser] + " ND:" + iBuf[(int)NosepieceInterLockItem.ND]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Knob:" + iBuf[(int)NosepieceInterLockItem.Knob]);

                    // Clear followed by AddRange replaces the position's list with exactly five
                    // values.
                    poRevoEnableList[i].Clear();
                    poRevoEnableList[i].AddRange(iBuf);
                }

                Marshal.FreeHGlobal(iPtr);
            }

            //編集用リストにもセット
            potmpRevoEnableList = poRevoEnableList.Select(l => new List<int>(l)).ToArray();
        }

        /// <summary>
        /// リンク先取得
        /// </summary>
        private void ReadRevoAdrInterlock()
        {
            for (int i = 0; i < 7; i++ )
            {
                int iSize = Marshal.SizeOf(typeof(int)) * (int)NosepieceInterLockItem.NUM_OF_INTERLOCK_ITEM;
                IntPtr iPtr = Marshal.AllocHGlobal(iSize);

                // The buffer is zeroed first, so any of the five slots the call leaves unfilled
                // reads back as 0 rather than leftover unmanaged memory. The call itself is given
                // a count of 4.
                Marshal.Copy(new int[MAX_NUM_OF_ITEM], 0, iPtr, MAX_NUM_OF_ITEM);
                int iRet = SolreZoControl.GetNosepieceInterlockItemAdd(i + 1, 4, iPtr);
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetNosepieceInterlockItemAdd Result:" + iRet);
                }
                else
                {
                    int[] iBuf = new int[MAX_NUM_OF_ITEM];
                    // All five ints, including the knob slot, go into the committed list.
                    Marshal.Copy(iPtr, iBuf, 0, MAX_NUM_OF_ITEM);

                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetNosepieceInterlockItemAdd Result:" + iRet);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Aperture:" + iBuf[(int)NosepieceInterLockItem.ApertureStop] + " Field:" + iBuf[(int)NosepieceInterLockItem.FiledStop]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:" + iBuf[(int)NosepieceInterLockItem.Condenser] + " ND:" + iBuf[(int)NosepieceInterLockItem.ND]);

                    poRevoAdrList[i].Clear();
                    poRevoAdrList[i].AddRange(iBuf);
                }

                Marshal.FreeHGlobal(iPtr);
            }

            //編集用リストにもセット
            potmpRevoAdrList = poRevoAdrList.Select(l => new List<int>(l)).ToArray();
        }

        /// <summary>
        /// 有効/無効領域を設定
        /// </summary>
        private void WriteRevoEnableInterlock()
        {
            // Only positions below the objective's physical upper range are written; upper holds
            // that bound for the whole loop.
            for (int upper = Objective.Instance.RangePhysUpper, pos = 0 ; pos < upper; pos++ )
            {
                // The editing list must already hold five values: ToArray on a never-read list
                // yields an empty array, and iBuf[0] below would throw. With RangePhysUpper at 6,
                // indices 0 to 5 are written as device positions 1 to 6 and index 6 is left alone.
                // An upper bound above 7 would run past the seven lists.
                int[] iBuf = potmpRevoEnableList[pos].ToArray();

                int iSize = Marshal.SizeOf(iBuf[0]) * MAX_NUM_OF_ITEM;
                IntPtr iPtr = Marshal.AllocHGlobal(iSize);
                Marshal.Copy(iBuf, 0, iPtr, MAX_NUM_OF_ITEM);

                // pos + 1 converts to the device's 1-based position.
                int iRet = SolreZoControl.SetNosepieceInterlockItemEnable(pos + 1, MAX_NUM_OF_ITEM, iPtr);

                // A failure is logged and the loop moves on to the next position. This method does
                // not update the committed enable list either way.
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetNosepieceInterlockItemEnable Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetNosepieceInterlockItemEnable Result:" + iRet);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Aperture:" + iBuf[(int)NosepieceInterLockItem.ApertureStop] + " Field:" + iBuf[(int)NosepieceInterLockItem.FiledStop]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:" + iBuf[(int)NosepieceInterLockItem.Condenser] + " ND:" + iBuf[(int)NosepieceInterLockItem.ND]);
                }

                Marshal.FreeHGlobal(iPtr);
            }
        }

        /// <summary>
        /// リンク先設定
        /// </summary>
        private void WriteRevoAdrInterlock()
        {
            // Uses the same objective upper bound as the enable writer, so both loops cover the
            // same positions.
            for (int upper = Objective.Instance.RangePhysUpper, pos = 0; pos < upper; pos++)
            {
                int[] iBuf = potmpRevoAdrList[pos].ToArray();

                int iSize = Marshal.SizeOf(iBuf[0]) * MAX_NUM_OF_ITEM;
                IntPtr iPtr = Marshal.AllocHGlobal(iSize);
                Marshal.Copy(iBuf, 0, iPtr, MAX_NUM_OF_ITEM);

                // Positions are sent 1-based with a count of 4, as in the read, though all five
                // ints are placed in the buffer.
                int iRet = SolreZoControl.SetNosepieceInterlockItemAdd(pos + 1, 4, iPtr);
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetNosepieceInterlockItemAdd Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetNosepieceInterlockItemAdd Result:" + iRet);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Aperture:" + iBuf[(int)NosepieceInterLockItem.ApertureStop] + " Filed:" + iBuf[(int)NosepieceInterLockItem.FiledStop]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:" + iBuf[(int)NosepieceInterLockItem.Condenser] + " ND:" + iBuf[(int)NosepieceInterLockItem.ND]);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Knob:" + iBuf[(int)NosepieceInterLockItem.Knob]);

                    // On success, the committed address list takes the written values, so
                    // MakeLinkName shows them without another read.
                    poRevoAdrList[pos].Clear();
                    poRevoAdrList[pos].AddRange(iBuf);
                }

                Marshal.FreeHGlobal(iPtr);
            }
        }

        #endregion

        #region Ciでのレボインターロック取得・設定

        /// <summary>
        /// ciの場合の編集用レボ取得アドレスの値を取得
        /// </summary>
        /// <param name="nosepiecePos">ノーズピースポジション</param>
        /// <returns>取得アドレス</returns>
        public int GetCiRevoInterlockAddress(int nosepiecePos)
        {
            // nosepiecePos is a 0-based index from 0 to 5 into the editing copy.
            return potmpCiRevoAdrList[nosepiecePos];
        }

        /// <summary>
        /// ciのレボ編集用領域の先アドレスを設定
        /// </summary>
        /// <param name="nosepiecePos">レボポジション</param>
        /// <param name="address">先アドレス</param>
        public void SetCiRevoInterlockAddress(int nosepiecePos, int address)
        {
            // Only the editing copy changes. WriteCiRevoAdrInterloc sends it when Regist runs.
            potmpCiRevoAdrList[nosepiecePos] = address;
        }

        /// <summary>
        /// レボに装着しているレンズに設定されている先アドレスを取得
        /// </summary>
        private void ReadCiRevoAdrInterlock()
        {
            // One int for each of six positions, 24 bytes.
            int iSize = Marshal.SizeOf(typeof(int)) * 6;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);

            int iRet = SolreZoControl.GetNosepieceInterlockCondenser(6, iPtr);
            string strLog = "Result:" + iRet;
            if (iRet != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
            }
            else
            {
                // The committed array is overwritten only on success; on failure, it keeps its
                // earlier values.
                Marshal.Copy(iPtr, poCiRevoAdrList, 0, poCiRevoAdrList.Length);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);

                strLog = string.Empty;
                for (int i = 0;i < 6;i++ )
                {
                    // Values are joined without separators, so addresses 1, 0, 2, 0, 0, 0 log as
                    // Condenser:[102000].
                    strLog += poCiRevoAdrList[i];
                }
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:[" + strLog + "]");
            }

            // After the buffer is freed, the editing array is replaced with a copy of the
            // committed one even when the read failed, which discards unsaved edits.
            Marshal.FreeHGlobal(iPtr);

            //編集用リストにも更新
            potmpCiRevoAdrList = (int[])poCiRevoAdrList.Clone();
        }

        /// <summary>
        /// レボに装着しているレンズにインターロック先アドレスを設定
        /// </summary>
        private void WriteCiRevoAdrInterloc()
        {
            int iSize = Marshal.SizeOf(potmpCiRevoAdrList[0]) * 6;
            IntPtr iPtr = Marshal.AllocHGlobal(iSize);
            // The editing array, not the committed one, is what the device receives.
            Marshal.Copy(potmpCiRevoAdrList, 0, iPtr, potmpCiRevoAdrList.Length);

            int iRet = SolreZoControl.SetNosepieceInterlockCondenser(6, iPtr);
            string strLog = "Result:" + iRet;
            if (iRet != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
            }
            else
            {
                // On success only the log is written; the committed Ci array keeps the values from
                // the last read.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);

                strLog = string.Empty;
                for (int i = 0; i < 6; i++)
                {
                    strLog += potmpCiRevoAdrList[i];
                }
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Condenser:[" + strLog + "]");

            }

            Marshal.FreeHGlobal(iPtr);
        }
        #endregion

        /// <summary>
        /// インスタンス
        /// </summary>
        private static readonly NosepieceInterlock poInstance = new NosepieceInterlock();
    }
}

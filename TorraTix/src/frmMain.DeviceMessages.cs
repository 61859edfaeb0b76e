/*
 * Turns custom window messages from the microscope driver into named change notifications for the
 * rest of the program. WndProc packs each message's WParam and LParam into one 64-bit mask and
 * picks a handler by message id. That handler compares the mask against its own table and raises
 * ValueChanged with one PropertyNames string; a mask that matches nothing is only logged.
 * Accessory mount messages instead update the stored mount mask and the visible controls, and may
 * reapply the saved light path pattern. DummySendWndProc builds the same kind of message in code
 * and passes it through WndProc, so callers without the driver reach the same handlers. Every
 * notification runs synchronously, on the thread that calls WndProc, through the one delegate
 * field behind ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using System.Resources;
using TorraTix.Properties;

namespace TorraTix
{
    public partial class frmMain : Form
    {
        #region プロパティ
        /// <summary>
        /// Listeners tell the changes apart by these strings, so a change to any value breaks
        /// handlers that compare against the old text.
        /// </summary>
        public static class PropertyNames
        {
            /// <summary>
            /// These are static readonly rather than const, so other assemblies read the value from
            /// this class at run time and see a changed string without being rebuilt. The position,
            /// shutter, escape and speed names down to YSPEED are the ones GetMicData raises, one
            /// name per data mask.
            /// </summary>
            public static readonly string XDRIVE_POS = "XPosition";
            public static readonly string YDRIVE_POS = "YPosition";
            public static readonly string ZDRIVE_POS = "ZPosition";
            public static readonly string NOSEPIECE_POS = "NosepiecePosition";
            public static readonly string TURRET1_POS = "Turret1Position";
            public static readonly string TURRET1_SHUTTER = "Turret1Shutter";
            public static readonly string TURRET2_POS = "Turret2Position";
            public static readonly string TURRET2_SHUTTER = "Turret2Shutter";
            public static readonly string CONDENSER_POS = "CondenserPosition";
            public static readonly string EXWHEEL_POS = "ExWheelPosition";
            public static readonly string BAWHEEL_POS = "baWheelPosition";
            public static readonly string LIGHTPATH_POS = "LightPathPosition";
            public static readonly string EPI_SHUTTER = "EPIShutter";
            public static readonly string DIA_SHUTTER = "DIAShutter";
            public static readonly string DIALAMP_POS = "DIALampPos";
            public static readonly string DIALAMP_SWITCH = "DIALampSwitch";
            public static readonly string DIALAMP_CTRL = "DIALampCtrl";
            public static readonly string INTENSILIGHT_POS = "IntensiLightPos";
            public static readonly string INTENSILIGHT_SHUTTER = "IntensiLightShutter";
            public static readonly string OPTZOOM_POS = "OptZoom";
            public static readonly string DIAFIELDSTOP_POS = "DiaFieldStop";
            public static readonly string APERTURESTOP_POS = "ApertureStop";
            public static readonly string NDFILTER_POS = "NDFilterPos";
            public static readonly string ZESCAPE = "ZEscape";
            public static readonly string XYESCAPE = "XYEscape";
            public static readonly string ZSPEED = "ZSpeed";
            public static readonly string XSPEED = "XSpeed";
            public static readonly string YSPEED = "YSpeed";
            public static readonly string HANENOKE_CONDENSER = "HanenokeCondenser";

            /// <summary>
            /// GetMicMetaData raises this group when the metadata message carries the matching
            /// mask.
            /// </summary>
            public static readonly string NOSEPIECE_DATA = "NosepieceData";
            /// <summary>
            /// TURRET1_DATA and TURRET2_DATA carry the text "Tarret1Data" and "Tarret2Data".
            /// Listeners should compare against these fields, not retyped literals, so the spelling
            /// always matches.
            /// </summary>
            public static readonly string TURRET1_DATA = "Tarret1Data";
            public static readonly string TURRET2_DATA = "Tarret2Data";
            public static readonly string CONDENSER_DATA = "CondenserData";
            public static readonly string EXWHEEL_DATA = "EXWheelData";
            public static readonly string BAWHEEL_DATA = "BAWheelData";
            public static readonly string XRANGE_LOG = "XRangeLog";
            public static readonly string YRANGE_LOG = "YRangeLog";
            public static readonly string ZRANGE_LOG = "ZRangeLog";
            public static readonly string CUSTOM_OPTICS = "CustomOptics";

            /// <summary>
            /// GetDedicated raises this group, from SLEEP_ENABLE through ECHO_MODE and the three
            /// after it, each for its own dedicated mask.
            /// </summary>
            public static readonly string SLEEP_ENABLE = "SleepEnable";
            public static readonly string NOSEPIECE_LINK_ENABLE = "NosepieceLinkEnable";
            public static readonly string LIGHTPATH_LINK_ENABLE = "LightPathLinkEnable";
            public static readonly string OPTZOOM_LINK_ENABLE = "OpticalZoomLinkEnable";
            public static readonly string CAPTUER_LINK_ENABLE = "CaptuerLinkEnable";
            public static readonly string DIALAMP_PHOTO = "DiaLampPhoto";
            public static readonly string SHUTTER = "Shutter";
            public static readonly string ZRESET = "ZReset";
            public static readonly string ZABS = "ZABS";
            public static readonly string INTERLOCK_MODE1 = "InterlockMode1";
            public static readonly string INTERLOCK_MODE2 = "InterlockMode2";
            public static readonly string INTERLOCK_MODE3 = "InterlockMode3";
            public static readonly string INTERLOCK_MODE4 = "InterlockMode4";
            public static readonly string INTERLOCK_MODE5 = "InterlockMode5";
            public static readonly string INTERLOCK_MODE6 = "InterlockMode6";
            public static readonly string INTERLOCK_MODE7 = "InterlockMode7";
            public static readonly string INTERLOCK_MODE8 = "InterlockMode8";
            /// <summary>
            /// The field is ECHO_MODE but the text listeners receive is "EcoMode".
            /// </summary>
            public static readonly string ECHO_MODE = "EcoMode";

            public static readonly string DEVICE_STATUS = "DeviceStatus";

            public static readonly string LIGHT_INTENSITY_MANAGEMENT = "LightIntensityManagement";
            public static readonly string REVO_INTENSITY = "RevoIntensity";

            public static readonly string CHANGE_ACCESORY_MOUNT = "ChangeAccesoryMount";

            /// <summary>
            /// GetMicGeneral raises these three and EPI_SHUTTER_ALL below.
            /// </summary>
            public static readonly string XYSTAGE_LIMIT = "XYStageLimit";
            public static readonly string ZSTAGE_LIMIT = "ZStageLimit";
            public static readonly string ERGO_HELP = "ErgoHelp";

            public static readonly string EPI_SHUTTER_ALL = "EPIShutterAll";
        }
        #endregion プロパティ

        #region コンポーネント
        /// <summary>
        /// Listeners are kept in a separate delegate field rather than an auto event, and
        /// NotifyPropertyChanged calls it on the thread that runs WndProc.
        /// </summary>
        public event PropertyChangedEventHandler ValueChanged
        {
            // Adding the same handler twice puts it in the invocation list twice, so it then runs
            // twice for every change.
            add
            {
                poValueChangedEventHander += value;
            }
            // Removing a handler that was never added leaves the list unchanged. Removing the last
            // one sets the field back to null, which NotifyPropertyChanged treats as having no
            // listeners.
            remove
            {
                poValueChangedEventHander -= value;
            }
        }

        /// <summary>
        /// Listeners are called one after another in the order they subscribed, before this method
        /// returns, so a slow handler holds up WndProc and the message loop behind it. If a handler
        /// throws, the exception leaves through this call and the handlers after it in the list are
        /// not called.
        /// </summary>
        protected void NotifyPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscriber the notification is dropped silently rather than raising an
            // error.
            if (this.poValueChangedEventHander != null)
            {
                // The sender is always the form itself. In every call made from this file,
                // e.PropertyName is one of the PropertyNames strings, and the event carries no new
                // value, so listeners must read the current state themselves.
                this.poValueChangedEventHander(this, e);
            }
        }
        #endregion コンポーネント

        #region Widows イベントによるコールバック

        /// <summary>
        /// Some values are set by hand (30 to 32, 50, 64), so the ids are not continuous and must
        /// not be used as array indexes.
        /// </summary>
        private enum Buttons
        {
            /// <summary>
            /// Path through DIALampOnOff run from 0 to 20 without a gap.
            /// </summary>
            Path = 0,
            BA = 1,
            FL2 = 2,
            FL = 3,
            ZFocus = 4,
            XYStage = 5,
            Obj = 6,
            All = 7,
            Condenser = 8,
            FS = 9,
            AS = 10,
            ND_Wheel = 11,
            Zoom = 12,
            EX = 13,
            EPI = 14,
            Sleep = 15,
            INTS_ND = 16,
            INTS = 17,
            DIALamp = 18,
            DIAShutter = 19,
            DIALampOnOff = 20,
            LightPathFront = 30,
            LightPathBino = 31,
            LightPathRear = 32,
            ZoomSameSize = 50,
            /// <summary>
            /// APPLICATION_EXIT is fixed at 64, so new members placed after it would continue from
            /// 65.
            /// </summary>
            APPLICATION_EXIT = 64
        };
        /// <summary>
        /// The values come from implicit increment (Open = 0, Close = 1, ReadStatus = 2), so
        /// inserting a member before ReadStatus changes its number.
        /// </summary>
        private enum SubButton_Connection
        {
            Open = 0,
            Close,
            ReadStatus
        };
        /// <summary>
        /// Profile is 0 and ProfileItem_1 to ProfileItem_8 take 1 to 8, so an item's number equals
        /// its suffix. Adding a member between them would break that match.
        /// </summary>
        private enum SubButton_CustomObs
        {
            Profile = 0,
            ProfileItem_1,
            ProfileItem_2,
            ProfileItem_3,
            ProfileItem_4,
            ProfileItem_5,
            ProfileItem_6,
            ProfileItem_7,
            ProfileItem_8
        };
        /// <summary>
        /// EventLog is 0 and Version is 1.
        /// </summary>
        private enum SubButton_Info
        {
            EventLog = 0,
            Version
        };
        /// <summary>
        /// Setup is 0 and the rest follow in order up to ErgoSwitch, which is 5.
        /// </summary>
        private enum SubButton_Setting
        {
            Setup = 0,
            FocusSetting,
            ZUpperLimit,
            XYSetting,
            NiSwitch,
            ErgoSwitch
        };
        /// <summary>
        /// Z drive messages for SetbgWorker, under the names the Z focus window uses; the ids are
        /// Const.Message.
        /// </summary>
        public enum ZDRVMSGType
        {
            /// <summary>
            /// Each member takes its number from Const.Message, so casting between ZDRVMSGType and
            /// that message id gives the same value in both directions.
            /// </summary>
            SetZPosition = Const.Message.ZStagePosition,
            SetZEscape = Const.Message.ZStageEscape
        };

        /// <summary>
        /// ウィンドウのMessageを得るためのメソッド
        /// </summary>
        /// <param name="m">window message</param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first for every message, so the custom message ids below are
            // handled on top of normal window processing.
            base.WndProc(ref m);
            // WParam is shifted up by 32 bits and LParam is cut to its low 32 bits, so the
            // driver's message class sits in the upper half and its bit mask in the lower half of
            // one 64-bit value that the handlers below compare against.
            ulong ulParam = (UInt64)(m.WParam.ToInt64() << 32 | (m.LParam.ToInt64() & 0x00000000FFFFFFFF));
                    // WParam(上位32bit): wparam、LParam(下位32bit): Mask
            switch (m.Msg)
            {
                // Each driver message id picks one handler; any other id is left to the base
                // handler alone.
                case MSGID_MIC_METADATA_MASK:   // METADATA
                    {
                        // The raw WParam and LParam are logged before dispatch, so a log entry
                        // exists even when the handler later rejects the mask as illegal.
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "MetaData WParam:" + m.WParam.ToString() + " LParam:" + m.LParam.ToString());
                        // ulParam is the packed value. For example, WParam 1 and LParam 0x10 give
                        // 0x0000000100000010, while WParam 0 with the same LParam gives just 0x10.
                        GetMicMetaData(ulParam);
                        break;
                    }
                case MSGID_MIC_DATA_MASK:    // DATA
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Data WParam:" + m.WParam.ToString() + " LParam:" + m.LParam.ToString());
                        // The data handler receives the same packed value; its tests are exact
                        // matches on all 64 bits.
                        GetMicData(ulParam);
                        break;
                    }
                case MSGID_MIC_DEDICATED_MASK:    // DEDICATED
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Dedicated WParam:" + m.WParam.ToString() + " LParam:" + m.LParam.ToString());
                        // The dedicated handler uses its own mask table, read only against this
                        // message id.
                        GetDedicated(ulParam);
                        break;
                    }
                case MSGID_MIC_ACCESORY_MASK:    // ACCESORY
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Accesory WParam:" + m.WParam.ToString() + " LParam:" + m.LParam.ToString());
                        // Unlike the other cases, the mask goes to ChangeAccesoryMount, which
                        // tests single bits instead of matching one whole value.
                        ChangeAccesoryMount(ulParam);
                        break;
                    }
                case MSGID_MIC_GENERAL_MASK:    // GENERAL
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "General WParam:" + m.WParam.ToString() + " LParam:" + m.LParam.ToString());
                        // The general handler raises stage limit, help and EPI shutter-all names.
                        GetMicGeneral(ulParam);
                        break;
                    }
                // Unknown message ids end here with nothing logged; they have already been through
                // base.WndProc.
                default:
                    break;
            }
        }
        /// <summary>
        /// WindowsのメッセージのみHWNDを返さない構造につきダミードライバを動かすメソッド
        /// </summary>
        public void DummySendWndProc(int MsgId, UInt64 MaskId)
        {
            // Builds a window message by hand and feeds it straight to WndProc, so code can raise
            // the same change events as the driver without posting a real message.
            Message myMsg;
            // HWnd is left at zero; the handlers in this file read only Msg, WParam and LParam.
            myMsg = new Message();
            // MsgId must equal one of the message ids in WndProc's switch for a handler to run.
            // Any other id reaches base.WndProc only.
            myMsg.Msg = MsgId;
            // Example: MaskId 0x0000000300000008 gives 0x8 here and 0x3 for the upper half on the
            // next step, and WndProc rebuilds 0x0000000300000008 from them.
            Int64 ulParam1 = (Int64)MaskId & 0x00000000FFFFFFFF;
            // This is the reverse of the packing in WndProc: the low 32 bits become LParam and the
            // bits above the low 32 become WParam, so the value rebuilt there matches MaskId as
            // long as the two shifts agree.
            Int64 ulParam2 = ((Int64)MaskId >> 32) & 0x00000000FFFFFFFF;

            // After masking, both halves fit in 32 bits. The & after the shift also clears the
            // copies of the sign bit that an arithmetic right shift of a negative Int64 would
            // bring in.
            myMsg.LParam = new IntPtr(ulParam1);
            myMsg.WParam = new IntPtr(ulParam2);
            // The call is synchronous, so every ValueChanged listener has run, on the caller's
            // thread, before DummySendWndProc returns.
            WndProc(ref myMsg);
        }

        #endregion

        #region callback発火メソッド
        /// <summary>
        /// metadataメッセージ受信時コールバック
        /// </summary>
        /// <param name="iBitMask">受信したビットマスク</param>
        protected void GetMicMetaData(UInt64 iBitMask)
        {
            // Each test is an equality check, not a bit test, so a value with more than one bit
            // set matches no branch and is only logged as an illegal mask.
            if (iBitMask == MSGID_MIC_METADATA_MASK_NOSEPIECE)
            {
                // Branches are tried in order and the first equal mask wins, so if two mask
                // constants ever shared a value, only the earlier name would be raised.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.NOSEPIECE_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_TURRET1FILTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET1_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_TURRET2FILTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET2_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_CONDENSER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.CONDENSER_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_EXC_FILTERWHEEL)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.EXWHEEL_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_BAR_FILTERWHEEL)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.BAWHEEL_DATA));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_XYSTAGE_XRANGELOG)
            {
                // The X and Y range logs come as separate masks, so one message never raises both
                // names.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.XRANGE_LOG));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_XYSTAGE_YRANGELOG)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.YRANGE_LOG));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_ZDRIVE_RANGELOG)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZRANGE_LOG));
            }
            else if (iBitMask == MSGID_MIC_METADATA_MASK_CUSTOM_OPTICS)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.CUSTOM_OPTICS));
            }
            else
            {
                // This entry is written at ErrorSentence level without the mask value; the debug
                // entry WndProc wrote just before it holds the rejected WParam and LParam.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Illigal Mask");
            }

        }

        /// <summary>
        /// The mount mask is stored and the visible controls are updated before the light path is
        /// recalculated, so the recalculation sees the new accessory set.
        /// </summary>
        protected void ChangeAccesoryMount(UInt64 iBitMask)
        {
            // Any mask is accepted here, with no illegal-mask branch, and single bits are tested.
            // For example, 0x60000 or 0x20000 each lead to one SetLightPathSetting call below,
            // while 0x10000 leaves the light path as it was.
            SystemSetting.Instance.UpdateAccesoryMask(iBitMask);
            // This method makes no NotifyPropertyChanged call of its own; any listener update for
            // a mount change comes only from the methods it calls.
            SetAccessoryControlVisible(iBitMask);

            // ノーズまたはライトパスマウントが変更されたときに照明光路設定を再計算する
            if ((iBitMask & 0x40000) != 0 ||
                (iBitMask & 0x20000) != 0)
            {
                // The saved pattern is applied again only when bit 0x40000 or 0x20000 of the mount
                // mask is set; other mount changes leave the light path setting as it was.
                LightPath.Instance.SetLightPathSetting(Settings.Default.LigthPathPattern);
            }
        }

        /// <summary>
        /// generalメッセージ受信時コールバック
        /// </summary>
        /// <param name="iBitMask">受信したビットマスク</param>
        protected void GetMicGeneral(UInt64 iBitMask)
        {
            // As with the other handlers, only an exact single mask value raises an event;
            // combined or unknown masks are logged and dropped.
            if (iBitMask == MSGID_MIC_GENERAL_MASK_XYSTAGE_LIMIT)
            {
                // Each of the four general masks raises exactly one name. A mask with two of their
                // bits set equals none of them and goes to the log.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.XYSTAGE_LIMIT));
            }
            else if (iBitMask == MSGID_MIC_GENERAL_MASK_ZSTAGE_LIMIT)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZSTAGE_LIMIT));
            }
            else if (iBitMask == MSGID_MIC_GENERAL_MASK_ERGO_HELP)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ERGO_HELP));
            }
            else if (iBitMask == MSGID_MIC_GENERAL_MASK_EPISHUTTERALL)
            {
                // EPI_SHUTTER_ALL is raised here from the general message, apart from EPI_SHUTTER,
                // which GetMicData raises.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.EPI_SHUTTER_ALL));
            }
            else
            {
                // The mask is dropped and no event is raised, the same as in the other handlers.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Illigal Mask");
            }
        }

        /// <summary>
        /// dataメッセージ受信時コールバック
        /// </summary>
        /// <param name="iBitMask">受信したビットマスク</param>
        protected void GetMicData(UInt64 iBitMask)
        {
            // The masks compared here are the full packed value from WndProc, so a nonzero upper
            // half (WParam) keeps every branch from matching.
            if (iBitMask == MSGID_MIC_DATA_MASK_ZPOSITION)
            {
                // A ZDRIVE_POS listener learns only that Z changed; it has to read the new
                // position from elsewhere.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZDRIVE_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_XPOSITION)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.XDRIVE_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_YPOSITION)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.YDRIVE_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_NOSEPIECE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.NOSEPIECE_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_TURRET1POS)
            {
                // The position and the shutter of each turret have separate masks, so a listener
                // watching both must subscribe to both names.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET1_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_TURRET1SHUTTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET1_SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_TURRET2POS)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET2_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_TURRET2SHUTTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.TURRET2_SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_CONDENSER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.CONDENSER_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_FILTERWHEEL_EXC)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.EXWHEEL_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_FILTERWHEEL_BARRIER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.BAWHEEL_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_LIGHTPATH)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.LIGHTPATH_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_SHUTTER_EPI)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.EPI_SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_SHUTTER_DIA)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIA_SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_DIALAMP_VOLTAGE)
            {
                // The DIALAMP_VOLTAGE mask is announced under DIALAMP_POS, whose text is
                // "DIALampPos", not under a voltage name.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIALAMP_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_DIALAMP_SWITCH)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIALAMP_SWITCH));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_DIALAMP_CTRLMODE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIALAMP_CTRL));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_INTENSILIGHT_POS)
            {
                // Position and shutter changes of this light source come under two separate names.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTENSILIGHT_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_INTENSILIGHT_SHUTTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTENSILIGHT_SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_OPTZOOM)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.OPTZOOM_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_DIAFIELDSTOP)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIAFIELDSTOP_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_APERTURESTOP)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.APERTURESTOP_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_NDFILTER)
            {
                // Values above 0x80000000 can only be reached through the 64-bit packing, because
                // the low 32 bits come from LParam alone.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.NDFILTER_POS));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_ZESCAPE)
            {
                // Z escape and XY escape are separate events; an XY escape raises one XYESCAPE
                // name, not one per axis.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZESCAPE));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_XYESCAPE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.XYESCAPE));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_ZSPEED)
            {
                // Speed changes come per axis (Z, then X, then Y), each with its own mask and
                // name.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZSPEED));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_XSPEED)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.XSPEED));
            }
            else if (iBitMask == MSGID_MIC_DATA_MASK_YSPEED)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.YSPEED));
            }
            else
            {
                // The rejection here is the same as in GetMicMetaData: the mask is logged and
                // dropped.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Illigal Mask");
            }

        }

        /// <summary>
        /// dedicatedメッセージ受信時コールバック
        /// </summary>
        /// <param name="iBitMask">受信したビットマスク</param>
        protected void GetDedicated(UInt64 iBitMask)
        {
            // One mask value gives one event; the same numbers as in GetMicData mean different
            // things here, since each message id has its own mask table.
            if (iBitMask == MSGID_MIC_DEDICATED_MASK_SLEEP)
            {
                // Sleep and the link-enable masks each map to one name. The CAPTURE mask raises
                // CAPTUER_LINK_ENABLE, spelled as it stands.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.SLEEP_ENABLE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_NOSEPIECE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.NOSEPIECE_LINK_ENABLE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_LIGHTPATH)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.LIGHTPATH_LINK_ENABLE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_OPTZOOM)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.OPTZOOM_LINK_ENABLE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_CAPTURE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.CAPTUER_LINK_ENABLE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_PHOTO)
            {
                // The PHOTO mask is announced as DIALAMP_PHOTO.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DIALAMP_PHOTO));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_SHUTTER)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.SHUTTER));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_ZRESET)
            {
                // The Z stage reset runs before listeners are told, so handlers of ZRESET see the
                // stage after the reset call has returned.
                ZStage.Instance.ZReset();
                // If ZReset throws, the ZRESET notification is never raised.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZRESET));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_ZABS)
            {
                //ユーザーによるイベント発生時はSEND_WINDOW_MESSAGEが発行されないので、念のためPropertyChangedを発行しておく
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ZABS));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE1)
            {
                // The masks MODE1 to MODE8 map one to one onto INTERLOCK_MODE1 to INTERLOCK_MODE8,
                // in the same order.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE1));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE2)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE2));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE3)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE3));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE4)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE4));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE5)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE5));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE6)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE6));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE7)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE7));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_MODE8)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.INTERLOCK_MODE8));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_ECHO_MODE)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.ECHO_MODE));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_DEVICE_STATUS)
            {
                // DEVICE_STATUS carries no detail; listeners must read the status themselves.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.DEVICE_STATUS));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_LIGHT_INTENSITY_MANAGEMENT)
            {
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.LIGHT_INTENSITY_MANAGEMENT));
            }
            else if (iBitMask == MSGID_MIC_DEDICATED_MASK_REVO_INTENSITY)
            {
                // REVO_INTENSITY is the last dedicated mask tested; any other value falls to the
                // else branch.
                NotifyPropertyChanged(new PropertyChangedEventArgs(frmMain.PropertyNames.REVO_INTENSITY));
            }
            else
            {
                // Only this handler also writes the rejection to the console, in addition to the
                // ErrorSentence log entry.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Illigal Mask");
                Console.WriteLine("Illigal Mask");
            }
        }
        #endregion

    }
}

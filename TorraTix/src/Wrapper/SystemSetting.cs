/*
 * Wraps the native microscope control calls for device discovery, connection and accessory state
 * in one process-wide object. GetDeviceList and GetDeviceCount enumerate devices. OpenMicroScope
 * opens one, stores its index and accessory bitmask, sets the objective Z direction from that mask
 * and logs each accessory's mount state. GetMicroscopeType reads the model name lazily through
 * ProgramName using the stored index and caches it; the LED check uses it, and so do ReadDB and
 * ReadCustom to choose which catalogues to load. The mask can later be refreshed one bit at a time
 * with UpdateAccesoryMask and is tested with GetMountStatus, and native call failures are logged
 * rather than thrown.
 */
namespace TorraTix.Wrapper
{
    using Common;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Process-wide singleton that holds the connected device index, its cached model name and the
    /// accessory mount bitmask.
    /// </summary>
    class SystemSetting
    {
        /// <summary>
        /// Built by the static initializer before the class is first used, so Instance never
        /// returns null and every caller shares one device index, one mask and one cached name.
        /// </summary>
        private static readonly SystemSetting poInstance = new SystemSetting();

        /// <summary>
        /// Cached program name of the open device. Null means it has not been read yet;
        /// GetMicroscopeType fills it and ClearMicroscopeType resets it.
        /// </summary>
        private string MicroScopeType;

        /// <summary>
        /// Bitmask of mounted accessories. OpenMicroScope replaces it whole through
        /// ConnnectedAccesoryMask, UpdateAccesoryMask changes one accessory at a time, and
        /// GetMountStatus tests it.
        /// </summary>
        private ulong AccesoryMask;

        /// <summary>
        /// Index last passed to OpenMicroScope or set through DeviceIndex, and the one ProgramName
        /// uses to look up the device name. It stays 0 until one of those runs.
        /// </summary>
        private int ConnectedDeviceIndex = 0;

        /// <summary>
        /// Unknown is the result of GetMicroscopeType when the program name contains none of the
        /// texts in microscopeTypeDict.
        /// </summary>
        public enum MicroscopeType
        {
            Unknown,
            Ni_E,
            Ni_U,
            Ci_E,
            Ci_Lplus,
            Ci_S
        };

        /// <summary>
        /// The list index is only a name. The bit value for each accessory comes from MaskName, not
        /// from its position in this list.
        /// </summary>
        public static readonly List<string> AccessoryName = new List<string>() {
            "ZStage",//0
            "ZObjective",//1
            "XYStage",//2
            "PiezoZ",//3
            "Nosepiece",//4
            "Condenser",//5
            "Turret1",//6
            "Turret1Shutter",//7
            "Turret2",//8
            "Turret2Shutter",//9
            "ExciterWheel",//10
            "BarrierWheel",//11
            "Tirf",//12
            "LightPath",//13
            "Analyzer",//14
            "PFS",//15
            "EpiShutter",//16
            "DiaShutter",//17
            "AuxShutter",//18
            "DSC1",//19
            "DSC2",//20
            "DiaLamp",//21
            "Intensilight",//22
            "ApertureStop",//23
            "FieldStop",//24
            "OptZoom",//25
            "NDFilter",//26
            "Ergo",//27
            "Joy",//28
            "Remote",//29
            "Main",//30
            "L3",//31
            "EyePiece",//32
            };

        /// <summary>
        /// AccessoryName の位置
        /// </summary>
        public enum AccessoryItem
        {
            /// <summary>
            /// Each member's value is used as a position in AccessoryName, so both must list the
            /// same 33 items in the same order. Inserting an item in only one of them shifts every
            /// later MaskName key onto the wrong mask.
            /// </summary>
            ZStage,
            ZObjective,
            XYStage,
            PiezoZ,
            Nosepiece,
            Condenser,
            Turret1,
            Turret1Shutter,
            Turret2,
            Turret2Shutter,
            /// <summary>
            /// Member names need not match the list text: ExciterFilter has value 10 and so selects
            /// "ExciterWheel". Only the position matters.
            /// </summary>
            ExciterFilter,
            BarrierFilter,
            Tirf,
            LightPath,
            Analyzer,
            PFS,
            EPIShutter,
            DIAShutter,
            AUXShutter,
            DSC1,
            DSC2,
            DIALamp,
            Intensilight,
            /// <summary>
            /// APS has value 23 and selects "ApertureStop", which is the key GetMountStatus expects
            /// for the aperture stop.
            /// </summary>
            APS,
            FieldStop,
            OpticalZoom,
            NDFilter,
            Ergo,
            Joy,
            Remote,
            Main,
            L3,
            EyePiece,
        }
        /// <summary>
        /// From index 11 the bits skip 0x800, so BarrierWheel is 0x1000 and not 1 &lt;&lt; 11. Keep
        /// these values in step with the masks used in OpenMicroScope and UpdateAccesoryMask.
        /// </summary>
        public static readonly Dictionary<string, ulong> MaskName = new Dictionary<string, ulong>() {
            {AccessoryName[(int)AccessoryItem.ZStage],SolreZoControl.MIC_ACCESSORY_MASK_ZSTAGE},
            {AccessoryName[(int)AccessoryItem.ZObjective],SolreZoControl.MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE},
            {AccessoryName[(int)AccessoryItem.XYStage],SolreZoControl.MIC_ACCESSORY_MASK_XYSTAGE},
            {AccessoryName[(int)AccessoryItem.PiezoZ],SolreZoControl.MIC_ACCESSORY_MASK_PIEZOZSTAGE},
            {AccessoryName[(int)AccessoryItem.Nosepiece],SolreZoControl.MIC_ACCESSORY_MASK_NOSEPIECE},
            {AccessoryName[(int)AccessoryItem.Condenser],SolreZoControl.MIC_ACCESSORY_MASK_CONDENSER},
            {AccessoryName[(int)AccessoryItem.Turret1],SolreZoControl.MIC_ACCESSORY_MASK_TURRET1},
            {AccessoryName[(int)AccessoryItem.Turret1Shutter],SolreZoControl.MIC_ACCESSORY_MASK_TURRET1SHUTTER},
            {AccessoryName[(int)AccessoryItem.Turret2],SolreZoControl.MIC_ACCESSORY_MASK_TURRET2},
            {AccessoryName[(int)AccessoryItem.Turret2Shutter],SolreZoControl.MIC_ACCESSORY_MASK_TURRET2SHUTTER},
            {AccessoryName[(int)AccessoryItem.ExciterFilter],SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_EXC},
            {AccessoryName[(int)AccessoryItem.BarrierFilter],SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_BAR},
            {AccessoryName[(int)AccessoryItem.Tirf],SolreZoControl.MIC_ACCESSORY_MASK_TIRF},
            {AccessoryName[(int)AccessoryItem.LightPath],SolreZoControl.MIC_ACCESSORY_MASK_LIGHTPATH},
            {AccessoryName[(int)AccessoryItem.Analyzer],SolreZoControl.MIC_ACCESSORY_MASK_ANALYZER},
            {AccessoryName[(int)AccessoryItem.PFS],SolreZoControl.MIC_ACCESSORY_MASK_PFS},
            {AccessoryName[(int)AccessoryItem.EPIShutter],SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_EPI},
            {AccessoryName[(int)AccessoryItem.DIAShutter],SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_DIA},
            {AccessoryName[(int)AccessoryItem.AUXShutter],SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_AUX},
            {AccessoryName[(int)AccessoryItem.DSC1],SolreZoControl.MIC_ACCESSORY_MASK_DSC1},
            {AccessoryName[(int)AccessoryItem.DSC2],SolreZoControl.MIC_ACCESSORY_MASK_DSC2},
            {AccessoryName[(int)AccessoryItem.DIALamp],SolreZoControl.MIC_ACCESSORY_MASK_DIALAMP},
            {AccessoryName[(int)AccessoryItem.Intensilight],SolreZoControl.MIC_ACCESSORY_MASK_INTENSILIGHT},
            {AccessoryName[(int)AccessoryItem.APS],SolreZoControl.MIC_ACCESSORY_MASK_APERTURESTOP},
            {AccessoryName[(int)AccessoryItem.FieldStop],SolreZoControl.MIC_ACCESSORY_MASK_DIAFIELDSTOP},
            {AccessoryName[(int)AccessoryItem.OpticalZoom],SolreZoControl.MIC_ACCESSORY_MASK_OPTZOOM},
            {AccessoryName[(int)AccessoryItem.NDFilter],SolreZoControl.MIC_ACCESSORY_MASK_NDFILTER},
            {AccessoryName[(int)AccessoryItem.Ergo],SolreZoControl.MIC_ACCESSORY_MASK_ERGO},
            {AccessoryName[(int)AccessoryItem.Joy],SolreZoControl.MIC_ACCESSORY_MASK_JOY},
            {AccessoryName[(int)AccessoryItem.Remote],SolreZoControl.MIC_ACCESSORY_MASK_REMOTE},
            {AccessoryName[(int)AccessoryItem.Main],SolreZoControl.MIC_ACCESSORY_MASK_MAIN},
            {AccessoryName[(int)AccessoryItem.L3],SolreZoControl.MIC_ACCESSORY_MASK_L3},
            {AccessoryName[(int)AccessoryItem.EyePiece],SolreZoControl.MIC_ACCESSORY_MASK_EYEPIECE},
        };

        /// <summary>
        /// GetMicroscopeType matches with Contains in this order and returns the first hit. A
        /// program name such as "Ni-U / Ni-L" is only matched when the device string contains that
        /// entire text.
        /// </summary>
        private Dictionary<MicroscopeType, string> microscopeTypeDict = new Dictionary<MicroscopeType, string>()
        {
            {MicroscopeType.Ni_E, "Ni-E"},
            {MicroscopeType.Ni_U, "Ni-U / Ni-L"},
            {MicroscopeType.Ci_E, "Ci-E"},
            {MicroscopeType.Ci_Lplus, "Ci-L plus"},
            {MicroscopeType.Ci_S, "Ci-S"}
        };

        /// <summary>
        /// Backing store for OpenLastErrMsg. It starts empty and is overwritten by each
        /// OpenMicroScope call.
        /// </summary>
        private string ErrMsg = "";

        /// <summary>
        /// Private, so the static instance is the only one that exists.
        /// </summary>
        private SystemSetting() { }

        internal static SystemSetting Instance => poInstance;

        /// <summary>
        /// True only for Ni-E or Ni-U whose LED firmware version is at least 2.1. Ni-E reads
        /// through the OP target and Ni-U through the ND target. Characters 1 to 3 of the version
        /// are parsed, so "V2.10" gives 2.1. A short or unparsable string counts as 0 and returns
        /// false.
        /// </summary>
        public bool IsSupportHighCRILED
        {
            get
            {
                // Reaches the same singleton as this. The first call may query the device list to
                // fill the cached name.
                var microType = SystemSetting.Instance.GetMicroscopeType();
                if (microType != MicroscopeType.Ni_E && microType != MicroscopeType.Ni_U)
                {
                    return false;
                }

                // This default is overwritten in both branches below, and only Ni-E and Ni-U reach
                // this point.
                string verstr = "V1.0";
                if (microType != MicroscopeType.Ni_U)
                {
                    verstr = SystemSetting.Instance.ReadVersion((int)SolreZoControl.TargetSelect.OP, (int)SolreZoControl.OpDeviceSelect.LED);
                }
                else
                {
                    verstr = SystemSetting.Instance.ReadVersion((int)SolreZoControl.TargetSelect.ND, (int)SolreZoControl.OpDeviceSelect.LED);
                }


                // Stays 0 when the string is shorter than 4 characters. For "V2.05" the parsed
                // text is "2.0", giving 2.0, which is below 2.1, so the result is false.
                double lightverd = 0;
                if (verstr != null && verstr.Length >= 4)
                {
                    double.TryParse(verstr.Substring(1, 3), out lightverd);
                }

                return lightverd >= 2.1;
            }
        }

        #region Version
        /// <summary>
        /// The version text is returned even when the call fails, so it may be empty. Callers must
        /// handle that.
        /// </summary>
        public string ReadVersion(int target, int Device)
        {
            // Capacity 256 matches the buffer size passed to GetMicVersion.
            StringBuilder sbVer = new StringBuilder(256);
            // A result of 0 counts as success. Any other value is logged as an error, but the text
            // is still returned.
            int r = SolreZoControl.GetMicVersion(target, Device, 256, sbVer);
            if (r == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetVersion Ver:" + sbVer.ToString() + " Result:" + r.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetVersion Result:" + r.ToString());
            }

            return sbVer.ToString();
        }
        #endregion

        #region DeviceList
        /// <summary>
        /// Queries the device list on every read, with no caching here; GetMicroscopeType is what
        /// caches the result. On failure the error is logged and whatever text the buffer holds is
        /// still returned.
        /// </summary>
        public string ProgramName
        {
            get
            {
                StringBuilder sbName = new StringBuilder(256);
                // Device-list lookup uses 1-based indexes, the same as GetDeviceList.
                int r = SolreZoControl.GetMIC_DeviceList((uint)this.DeviceIndex, 256, sbName);
                if (r == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMIC_DeviceList Str:" + sbName.ToString() + " Result:" + r.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMIC_DeviceList Str:" + sbName.ToString() + " Result:" + r.ToString());
                }

                return sbName.ToString();
            }
        }

        /// <summary>
        /// Called by OpenMicroScope after every open attempt, so a new connection never reuses the
        /// previous model name.
        /// </summary>
        public void ClearMicroscopeType()
        {
            this.MicroScopeType = null;
        }

        /// <summary>
        /// The program name is fetched once and cached. Call ClearMicroscopeType after a reconnect
        /// so the next call refreshes it. Unknown is returned when no entry matches.
        /// </summary>
        public MicroscopeType GetMicroscopeType()
        {
            // Only null triggers a fetch. An empty name from a failed lookup is cached as it is,
            // matches no entry and gives Unknown until the cache is cleared.
            if (this.MicroScopeType == null)
            {
                this.MicroScopeType = this.ProgramName;
            }

            foreach (var microscopeType in microscopeTypeDict)
            {
                string typeName = microscopeType.Value;
                // This is a substring test, not equality: a name such as "X Ci-S Y" returns Ci_S
                // once the first four entries miss.
                if (this.MicroScopeType.Contains(typeName))
                {
                    return microscopeType.Key;
                }
            }

            return MicroscopeType.Unknown;
        }

        /// <summary>
        /// Calls InitializeFlashData. Failure is only logged.
        /// </summary>
        public void IsPreset()
        {
            // The result is not returned, so callers cannot tell success from failure; only the
            // log shows it.
            int r = SolreZoControl.InitializeFlashData();
            if (r == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "InitializeFlashData Result:" + r.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "InitializeFlashData Result:" + r.ToString());
            }
        }

        public string[] GetDeviceList()
        {
            uint DeviceCount = 0;
            int r = SolreZoControl.GetMiC_DeviceCount(out DeviceCount);
            if (r == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMiC_DeviceCount DeviceCount:" + DeviceCount.ToString() + " Result:" + r.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMiC_DeviceCount Result:" + r.ToString());
            }

            // If the count call fails, DeviceCount stays 0 and an empty array is returned.
            string[] strDeviceNames = new string[DeviceCount];
            // One buffer is reused for every device, and its capacity of 256 matches the size
            // passed to each lookup.
            StringBuilder sbDeviceName = new StringBuilder(256);
            // Device indexes are 1-based. Array slot i-1 holds device i.
            for (uint i = 1; i <= DeviceCount; i++)
            {
                // Cleared before each lookup so that every call starts from an empty buffer
                // instead of the previous device's name.
                sbDeviceName.Length = 0;
                r = SolreZoControl.GetMIC_DeviceList(i, 256, sbDeviceName);
                if (r == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMIC_DeviceList StrName:" + sbDeviceName.ToString() + " Result:" + r.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMIC_DeviceList Result:" + r.ToString());
                }

                // ToString copies the text out, so later reuse of the buffer does not change names
                // already stored.
                strDeviceNames[i - 1] = sbDeviceName.ToString();
            }

            return strDeviceNames;
        }

        public bool OpenMicroScope(int DeviceIndex)
        {
            bool result = false;
            // Starts at 0 and is filled by the driver through ref with the bitmask of mounted
            // accessories.
            ulong mask = 0;
            // Receives the driver's error text. It is copied into OpenLastErrMsg after the call,
            // whether or not the open succeeded.
            StringBuilder sbErrMsg = new StringBuilder(256);
            // A result of 1 means success here, unlike the other calls, where 0 means success.
            int r = SolreZoControl.OpenMicroscope(DeviceIndex, ref mask, 256, sbErrMsg);
            if (r == 1)
            {
                result = true;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "OpenMicroscope DeviceIndex:" + DeviceIndex.ToString() + " mount:" + mask.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "OpenMicroscope Result:" + r.ToString() + " Errror:" + sbErrMsg.ToString());
            }

            // Drop the cached model name so it is re-read for the newly opened device.
            this.ClearMicroscopeType();

            // The index and mask are stored even when the open fails. In that case the mask is 0.
            ConnectedDeviceIndex = DeviceIndex;
            // Goes through the property, which writes AccesoryMask, the field that GetMountStatus
            // and UpdateAccesoryMask use.
            ConnnectedAccesoryMask = mask;

            // 0x2 is the ZObjective bit. Direction 1 is set when it is mounted. Direction 0 is set
            // only when other accessories are present, and nothing is set when the mask is empty.
            if ((ConnnectedAccesoryMask & SolreZoControl.MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE) == SolreZoControl.MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE)
            {
                if (SolreZoControl.SetObjectiveZDirection(1) == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetObjectiveZDirection IsLink:1");
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetObjectiveZDirection Result:" + r.ToString());
                }
            }
            else if (ConnnectedAccesoryMask != 0)
            {
                if (SolreZoControl.SetObjectiveZDirection(0) == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetObjectiveZDirection IsLink:1");
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetObjectiveZDirection Result:" + r.ToString());
                }
            }

            // Set after the Z-direction step. On success it holds whatever the driver wrote, which
            // may be empty.
            OpenLastErrMsg = sbErrMsg.ToString();

            // Every AccessoryName entry is a MaskName key, so GetMountStatus does not throw here.
            // This runs after the mask is stored, so the logged states belong to the new
            // connection.
            for (int i = 0; i < AccessoryName.Count; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, AccessoryName[i] + " mount:" + this.GetMountStatus(AccessoryName[i]));
            }

            // Only the open result is returned; the Z-direction calls do not change it.
            return result;
        }

        public string OpenLastErrMsg
        {
            get { return ErrMsg; }
            set { ErrMsg = value; }
        }

        public void SetSim()
        {
            // Passes mode value 1 to the driver. Failure is only logged, and nothing in this class
            // changes.
            int r = SolreZoControl.SetMICMode(1);

            if (r == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetMICMode");
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetMICMode Result:" + r.ToString());
            }
        }

        /// <summary>
        /// Only counts devices, without reading names. The count is returned whatever the result
        /// code, so the log is the only place a failure shows.
        /// </summary>
        public uint GetDeviceCount()
        {
            uint DeviceCount = 0;
            int r = SolreZoControl.GetMiC_DeviceCount(out DeviceCount);
            if (r != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMiC_DeviceCount:" + DeviceCount.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMiC_DeviceCount:" + DeviceCount.ToString());
            }

            return DeviceCount;
        }
        #endregion

        #region Mask
        /// <summary>
        /// The setter replaces the whole mask with no checks. OpenMicroScope uses it to store the
        /// driver's mask.
        /// </summary>
        public ulong ConnnectedAccesoryMask
        {
            get { return AccesoryMask; }
            set { AccesoryMask = value; }
        }

        /// <summary>
        /// Setting this changes which device ProgramName reads but does not clear the cached model
        /// name. ClearMicroscopeType must also be called for GetMicroscopeType to see the change.
        /// </summary>
        public int DeviceIndex
        {
            get { return ConnectedDeviceIndex; }
            set { ConnectedDeviceIndex = value; }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a name that is not in MaskName.
        /// </summary>
        public bool GetMountStatus(string maskname)
        {
            ulong mask = MaskName[maskname];

            // Any overlap counts as mounted. With a stored mask of 0x12 and a MaskName value of
            // 0x10 the AND is 0x10, so the result is true; with 0x01 the AND is 0 and the result
            // is false.
            if ((AccesoryMask & mask) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Re-queries one accessory and sets or clears its bit in the mask. BitMask must be exactly
        /// one of the masks below. Any other value leaves r at -1, so only an error is logged.
        /// </summary>
        public void UpdateAccesoryMask(ulong BitMask)
        {
            // Starts at -1, so the mask only changes when the driver reports exactly 0 or 1.
            int iMounted = -1;
            int r = -1;

            // These are independent ifs, not a switch. The masks for PiezoZ, Tirf, Analyzer, PFS,
            // Main, L3 and EyePiece have no branch, so passing one of them only logs an error.
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_ZSTAGE)
            {
                r = SolreZoControl.GetZStageAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE)
            {
                r = SolreZoControl.GetZObjectiveStageAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_XYSTAGE)
            {
                r = SolreZoControl.GetXYStageAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_NOSEPIECE)
            {
                r = SolreZoControl.GetNosepieceAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_CONDENSER)
            {
                r = SolreZoControl.GetCondenserAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_TURRET1)
            {
                r = SolreZoControl.GetFilterTurret1AccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_TURRET1SHUTTER)
            {
                r = SolreZoControl.GetFilterTurret1ShutterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_TURRET2)
            {
                r = SolreZoControl.GetFilterTurret2AccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_TURRET2SHUTTER)
            {
                r = SolreZoControl.GetFilterTurret2ShutterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_EXC)
            {
                r = SolreZoControl.GetEXFilterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_BAR)
            {
                r = SolreZoControl.GetBAFilterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_LIGHTPATH)
            {
                r = SolreZoControl.GetLightPathAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_EPI)
            {
                r = SolreZoControl.GetEPIShutterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_DIA)
            {
                r = SolreZoControl.GetDIAShutterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_AUX)
            {
                r = SolreZoControl.GetAUXShutterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_DSC1)
            {
                r = SolreZoControl.GetDSC1AccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_DSC2)
            {
                r = SolreZoControl.GetDSC2AccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_DIALAMP)
            {
                r = SolreZoControl.GetDIALampAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_INTENSILIGHT)
            {
                r = SolreZoControl.GetIntensilightAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_APERTURESTOP)
            {
                r = SolreZoControl.GetApertureStopAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_DIAFIELDSTOP)
            {
                r = SolreZoControl.GetDIAFieldStopAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_OPTZOOM)
            {
                r = SolreZoControl.GetOpticalZoomAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_NDFILTER)
            {
                r = SolreZoControl.GetNDFilterAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_ERGO)
            {
                r = SolreZoControl.GetErgoAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_JOY)
            {
                r = SolreZoControl.GetJoyAccesoryStatus(out iMounted);
            }
            if (BitMask == SolreZoControl.MIC_ACCESSORY_MASK_REMOTE)
            {
                r = SolreZoControl.GetRemoteAccesoryStatus(out iMounted);
            }

            // A nonzero r, including the -1 left when no branch ran, skips the mask update
            // entirely.
            if (r != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Mask:" + BitMask.ToString() + "Result:" + r.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Mask:" + BitMask.ToString() + " Result:" + r.ToString() + " mount:" + iMounted.ToString());

                // The bit is added or subtracted only when its current state disagrees with
                // iMounted, so it never double-counts. For example, a mask of 0x12 with 0x10
                // unlinked becomes 0x02.
                if (((AccesoryMask & BitMask) != 0) && iMounted == 0)
                {
                    AccesoryMask -= BitMask;
                }
                else if (((AccesoryMask & BitMask) == 0) && iMounted == 1)
                {
                    // Addition is used only when the AND is 0, so no bits overlap and it acts like
                    // OR, for example 0x02 + 0x10 = 0x12.
                    AccesoryMask += BitMask;
                }

            }
        }
        #endregion

        #region DB
        /// <summary>
        /// Ci-E and Ci-L plus load only the objective catalogue. All other models also load the
        /// filter, mirror and condenser catalogues.
        /// </summary>
        public void ReadDB()
        {
            // Wall-clock start time for the console line below; it does not affect what is loaded.
            DateTime startTime = DateTime.Now;

            // The objective catalogue is read for every model, including Unknown.
            DBObjective.Instance.GetDBData();

            // The second call returns the cached result, so the device is queried at most once
            // here. An Unknown model loads the full set of catalogues.
            if (SystemSetting.Instance.GetMicroscopeType() != MicroscopeType.Ci_E &&
                SystemSetting.Instance.GetMicroscopeType() != MicroscopeType.Ci_Lplus)
            {
                DBExciterFilter.Instance.GetDBData();
                DBDichroicMirror.Instance.GetDBData();
                DBBarrierFilter.Instance.GetDBData();
                DBFilter.Instance.GetDBData();
                DBCondenser.Instance.GetDBData();
            }

            TimeSpan calTime = DateTime.Now - startTime;
            // The timing goes to the console, not to LogOutput.
            System.Console.WriteLine(string.Format("###ReadDB time: {0}ms###", calTime.TotalMilliseconds));
        }

        /// <summary>
        /// Custom catalogues are loaded only for accessories that are mounted. Exciter and barrier
        /// catalogues are also needed when either fluorescence turret is present.
        /// </summary>
        public void ReadCustom()
        {
            DateTime startTime = DateTime.Now;

            // Custom objective data loads for every model, as in ReadDB.
            DBObjective.Instance.GetCustomDBData();
            if (SystemSetting.Instance.GetMicroscopeType() != MicroscopeType.Ci_E &&
                SystemSetting.Instance.GetMicroscopeType() != MicroscopeType.Ci_Lplus)
            {
                // The mounted state comes from the Condenser singleton, not from this class's
                // mask.
                if (Condenser.Instance.IsMounted)
                {
                    DBCondenser.Instance.GetCustomDBData();
                }

                // Exciter custom data loads for its own wheel or for either turret. The barrier
                // check below follows the same pattern with the barrier wheel.
                if (ExciterFilterWheel.Instance.IsMounted || TurretFilter.Instance.FL1IsMounted || TurretFilter.Instance.FL2IsMounted)
                {
                    DBExciterFilter.Instance.GetCustomDBdata();
                }

                if (BarrierFilterWheel.Instance.IsMounted || TurretFilter.Instance.FL1IsMounted || TurretFilter.Instance.FL2IsMounted)
                {
                    DBBarrierFilter.Instance.GetCustomDBData();
                }

                // Custom filter and dichroic mirror data need a fluorescence turret; the filter
                // wheels alone do not trigger them.
                if (TurretFilter.Instance.FL1IsMounted || TurretFilter.Instance.FL2IsMounted)
                {
                    DBFilter.Instance.GetCustomDBdata();
                    DBDichroicMirror.Instance.GetCustomDBdata();
                }
            }

            TimeSpan calTime = DateTime.Now - startTime;
            System.Console.WriteLine(string.Format("###ReadCustom time: {0}ms###", calTime.TotalMilliseconds));
        }
        #endregion
    }
}

/*
 * Wraps the microscope's light-path accessory. It reads and sets the light-path position, revolver
 * link and BFR through SolreZoControl, logging each result code. It also turns a four-slot
 * fluorescence pattern into main, FL1, FL2 and DIA setting flags. Static tables map pattern names
 * to code rows, and setting values to bitmaps. SetLightPathSetting derives the flags from the
 * codes and from the mount state of the exciter wheel, shutters, DIA lamp and ND filter, stores
 * them in the Mic* properties, records the matching pattern name, then raises OnUpdateMicSetting.
 * The single instance caches a position that LightPathType and GetLightPathName read.
 */
using System.Collections.Generic;
using System.Drawing;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Singleton accessory wrapper; the private constructor leaves the static Instance as the only
    /// object, created when the type is first initialized.
    /// </summary>
    class LightPath : AccessoryBase
    {
        #region "LightPath instance template pattern"
        /// <summary>
        /// Microscope PatternSetting byte
        /// </summary>
        public enum enMicLightPathMainSetting
        {

            /// <summary>
            /// no use
            /// </summary>
            HanenokeIn = 0x00010000,            
            /// <summary>
            /// no use
            /// </summary>
            HanenokeOut = 0x00020000,

            /// <summary>
            /// Members are bit combinations: Two_BA is TwoSteps | Barrier (0x02 | 0x10), and
            /// OneStep_Hanenoke is OneStep with bit 16 set. None_Hanenoke and HanenokeIn share
            /// 0x00010000, so they are the same value.
            /// </summary>
            None = 0x00000000,
            OneStep = 0x00000001,
            TwoSteps = 0x00000002,
            Barrier = 0x00000010,
            Two_BA = 0x00000012,
            None_Hanenoke = 0x00010000,
            OneStep_Hanenoke = 0x00010001
        };

        /// <summary>
        /// Microscope PatternSetting enum
        /// </summary>
        public enum enMicMainSetting
        {
            /// <summary>
            /// The low bits give the step count and bits 16 and 17 the Hanenoke state, so combined
            /// members are ORs: for example, OneStep_HanenokeOut = 0x00000001 | 0x00020000.
            /// None_HanenokeIn and None_HanenokeOut equal HanenokeIn and HanenokeOut, so a
            /// Dictionary keyed by this enum can hold only one member of each pair.
            /// </summary>
            None = 0x00000000,
            OneStep = 0x00000001,
            TwoSteps = 0x00000002,

            HanenokeIn = 0x00010000,
            HanenokeOut = 0x00020000,

            None_HanenokeIn = 0x00010000,
            None_HanenokeOut = 0x00020000,

            OneStep_HanenokeIn = 0x00010001,
            OneStep_HanenokeOut = 0x00020001,
        };
        /// <summary>
        /// Each device takes its own hex digit, and combined members are ORs: for example,
        /// ND_Shutter_Lamp = 0x100 | 0x10 | 0x1 = 0x111. SetLightPathSetting only produces None,
        /// Lamp or a combination that includes Lamp.
        /// </summary>
        public enum enMicDIASetting
        {
            None = 0x00000000,
            Lamp = 0x00000001,
            Shutter = 0x00000010,
            NDWheel = 0x00000100,

            Shutter_Lamp = 0x00000011,
            ND_Lamp = 0x00000101,
            ND_Shutter_Lamp = 0x00000111,
        };

        /// <summary>
        /// Microscope PatternSetting enum
        /// </summary>
        public enum enMicFLSetting
        {
            /// <summary>
            /// Barrier, Laser and Camera use the low bits, and the light sources use bits 16 and
            /// 17. Shutter and Exciter are modifier bits ORed onto a source: for example,
            /// EX_Shutter_Lamp = 0x01000000 | 0x00100000 | 0x00010000 = 0x01110000.
            /// </summary>
            None            = 0x00000000,
            Barrier         = 0x00000001,
            Laser           = 0x00000002,
            Lamp            = 0x00010000,
            Intensilight    = 0x00020000,
            Shutter         = 0x00100000,
            Exciter         = 0x01000000,
            Shutter_Lamp        = 0x00110000,
            EX_Lamp             = 0x01010000,
            EX_Shutter_Lamp     = 0x01110000,
            Shutter_Intensilight        = 0x00120000,
            EX_Intensilight     = 0x01020000,
            EX_Shutter_Intensilight     = 0x01120000,
            
            Camera = 0x00000004,
        };
        
        /// <summary>
        /// GetStringValue reads each member's StringValue label. Lamp_or_D_LEDI is declared equal
        /// to Lamp, so it compares equal to Lamp and finds Lamp's dictionary entries. .NET does not
        /// fix which name ToString picks for a shared value, so the label read for it may be either
        /// one.
        /// </summary>
        public enum enLightPathCode
        {
            [StringValue("None")]
            None,
            [StringValue("FilterTurret")]
            FilterTurret,
            [StringValue("Barrier")]
            Barrier,
            [StringValue("Lamp")]
            Lamp,
            [StringValue("Intensilight")]
            Intensilight,
            [StringValue("Laser")]
            Laser,
            [StringValue("BackPort")]
            BackPort,
            [StringValue("FilterTurret_CiE")]
            FilterTurret_CiE,
            [StringValue("Lamp or D-LEDI")]
            Lamp_or_D_LEDI = Lamp,
        }
        // Ci LightPath pattern name
        public const string PATH_PATTER1 = "Pattern 1";
        public const string PATH_PATTER2 = "Pattern 2";
        public const string PATH_PATTER3 = "Pattern 3";
        public const string PATH_PATTER4 = "Pattern 4";
        public const string PATH_PATTER5 = "Pattern 5";
        public const string PATH_PATTER6 = "Pattern 6";
        public const string PATH_PATTER7 = "Pattern 7";
        public const string PATH_PATTER8 = "Pattern 8";
        public const string PATH_PATTER9 = "Pattern 9";
        public const string PATH_PATTER10 = "Pattern 10";
        public const string PATH_PATTER11 = "Pattern 11";

        /// <summary>
        /// Each row lists four codes in SetLightPathSetting's parameter order: FL1, FL1 lamp, FL2,
        /// FL2 lamp. All rows differ, so the reverse lookup in SetLightPathSetting matches at most
        /// one. The Ci tables reuse the same pattern names as keys.
        /// </summary>
        public static Dictionary<string, enLightPathCode[]> lightPathPatternDict = new Dictionary<string, enLightPathCode[]>() 
        {
            { PATH_PATTER1, new enLightPathCode[]{enLightPathCode.None, enLightPathCode.None, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER2, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Lamp, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER3, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Intensilight, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER4, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Lamp, enLightPathCode.Barrier, enLightPathCode.None} },
            { PATH_PATTER5, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Intensilight, enLightPathCode.Barrier, enLightPathCode.None} },
            { PATH_PATTER6, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Laser, enLightPathCode.FilterTurret, enLightPathCode.Lamp} },
            { PATH_PATTER7, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Laser, enLightPathCode.FilterTurret, enLightPathCode.Intensilight} },
            { PATH_PATTER8, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Lamp, enLightPathCode.FilterTurret, enLightPathCode.BackPort} },
            { PATH_PATTER9, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.Intensilight, enLightPathCode.FilterTurret, enLightPathCode.BackPort} },
            { PATH_PATTER10, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.BackPort, enLightPathCode.FilterTurret, enLightPathCode.Lamp} },
            { PATH_PATTER11, new enLightPathCode[]{enLightPathCode.FilterTurret, enLightPathCode.BackPort, enLightPathCode.FilterTurret, enLightPathCode.Intensilight} },
        };

        /// <summary>
        /// None maps to null, so looking it up yields no image rather than throwing a
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<enLightPathCode, Bitmap> lightPathImageDict = new Dictionary<enLightPathCode, Bitmap>()
        {
            { enLightPathCode.None, null },
            { enLightPathCode.FilterTurret, Properties.Resources.FL_Turret},
            { enLightPathCode.Barrier, Properties.Resources.Barrier},
            { enLightPathCode.Lamp, Properties.Resources.EPI_Lamp},
            { enLightPathCode.Intensilight, Properties.Resources.Intensilight},
            { enLightPathCode.Laser, Properties.Resources.Rearport_for_Laser},
            { enLightPathCode.FilterTurret_CiE, Properties.Resources.FL_Turret_Ci},
            { enLightPathCode.BackPort, Properties.Resources.NI_BPU},

        };

        // CiE・L+ LightPath pattern name
        public static Dictionary<string, enLightPathCode[]> lightPathPatternDict_CiE = new Dictionary<string, enLightPathCode[]>() 
        {
            { PATH_PATTER1, new enLightPathCode[]{enLightPathCode.None, enLightPathCode.None, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER2, new enLightPathCode[]{enLightPathCode.FilterTurret_CiE, enLightPathCode.Lamp, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER3, new enLightPathCode[]{enLightPathCode.FilterTurret_CiE, enLightPathCode.Intensilight, enLightPathCode.None, enLightPathCode.None} },
        };

        /// <summary>
        /// Holds the same three rows as the CiE table, with FilterTurret_CiE in the first slot.
        /// </summary>
        public static Dictionary<string, enLightPathCode[]> lightPathPatternDict_CiLplus = new Dictionary<string, enLightPathCode[]>() 
        {
            { PATH_PATTER1, new enLightPathCode[]{enLightPathCode.None, enLightPathCode.None, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER2, new enLightPathCode[]{enLightPathCode.FilterTurret_CiE, enLightPathCode.Lamp, enLightPathCode.None, enLightPathCode.None} },
            { PATH_PATTER3, new enLightPathCode[]{enLightPathCode.FilterTurret_CiE, enLightPathCode.Intensilight, enLightPathCode.None, enLightPathCode.None} },
        };

        /// <summary>
        /// Only None, FilterTurret, Lamp and Intensilight are keys; the FilterTurret key gives the
        /// Ci turret image here.
        /// </summary>
        public static Dictionary<enLightPathCode, Bitmap> lightPathImageDict_CiE = new Dictionary<enLightPathCode, Bitmap>()
        {
            { enLightPathCode.None, null },
            { enLightPathCode.FilterTurret, Properties.Resources.FL_Turret_Ci},
            { enLightPathCode.Lamp, Properties.Resources.EPI_Lamp},
            { enLightPathCode.Intensilight, Properties.Resources.Intensilight},
        };

        /// <summary>
        /// The None_Hanenoke aliases are not keys, because they equal HanenokeIn and HanenokeOut
        /// and would throw a duplicate-key error at type initialization. Every main value that
        /// SetLightPathSetting produces (None, OneStep or TwoSteps) is a key.
        /// </summary>
        public static Dictionary<enMicMainSetting, Bitmap> micMainSettingDict = new Dictionary<enMicMainSetting, Bitmap>()
        {
            { enMicMainSetting.None, Properties.Resources.MainFL0},
            { enMicMainSetting.OneStep, Properties.Resources.MainFL1},
            { enMicMainSetting.TwoSteps, Properties.Resources.MainFL2},
            { enMicMainSetting.HanenokeIn, Properties.Resources.MainFL0_hanenoke_in },
            { enMicMainSetting.HanenokeOut, Properties.Resources.MainFL0_hanenoke_out },
            { enMicMainSetting.OneStep_HanenokeIn, Properties.Resources.MainFL1_hanenoke_in },
            { enMicMainSetting.OneStep_HanenokeOut, Properties.Resources.MainFL1_hanenoke_out },
        };

        /// <summary>
        /// Has the same keys as micMainSettingDict; only the None and OneStep images differ.
        /// </summary>
        public static Dictionary<enMicMainSetting, Bitmap> micMainSettingDictForCiLplus = new Dictionary<enMicMainSetting, Bitmap>()
        {
            { enMicMainSetting.None, Properties.Resources.MainFL0_Ci_Lplus},
            { enMicMainSetting.OneStep, Properties.Resources.MainFL1_Ci_Lplus},
            { enMicMainSetting.TwoSteps, Properties.Resources.MainFL2},
            { enMicMainSetting.HanenokeIn, Properties.Resources.MainFL0_hanenoke_in },
            { enMicMainSetting.HanenokeOut, Properties.Resources.MainFL0_hanenoke_out },
            { enMicMainSetting.OneStep_HanenokeIn, Properties.Resources.MainFL1_hanenoke_in },
            { enMicMainSetting.OneStep_HanenokeOut, Properties.Resources.MainFL1_hanenoke_out },
        };
        /// <summary>
        /// Covers every DIA value that SetLightPathSetting can produce; None maps to null.
        /// </summary>
        public static Dictionary<enMicDIASetting, Bitmap> micDIASettingDict = new Dictionary<enMicDIASetting, Bitmap>()
        {
            { enMicDIASetting.None, null},
            { enMicDIASetting.Lamp, Properties.Resources.DIA_Lamp},
            { enMicDIASetting.Shutter_Lamp, Properties.Resources.DIA_Shutter_Lamp},
            { enMicDIASetting.ND_Lamp, Properties.Resources.DIA_ND_Lamp},
            { enMicDIASetting.ND_Shutter_Lamp, Properties.Resources.DIA_ND_Shutter_Lamp},
        };
        /// <summary>
        /// None, Barrier, Laser and Camera map to null. Each Lamp or Intensilight value, with or
        /// without the EX and Shutter bits, has its own image.
        /// </summary>
        public static Dictionary<enMicFLSetting, Bitmap> micFLSettingDict = new Dictionary<enMicFLSetting, Bitmap>()
        {
            { enMicFLSetting.None, null},
            { enMicFLSetting.Barrier, null},
            { enMicFLSetting.Laser, null},
            { enMicFLSetting.Lamp, Properties.Resources.FL_Lamp},
            { enMicFLSetting.Shutter_Lamp, Properties.Resources.FL_Shutter_Lamp},
            { enMicFLSetting.Intensilight, Properties.Resources.FL_Intensilight},
            { enMicFLSetting.Shutter_Intensilight, Properties.Resources.FL_Shutter_Intensilight},
            { enMicFLSetting.EX_Lamp, Properties.Resources.FL_EX_Lamp},
            { enMicFLSetting.EX_Shutter_Lamp, Properties.Resources.FL_EX_Shutter_Lamp},
            { enMicFLSetting.EX_Intensilight, Properties.Resources.FL_EX_Intensilight},
            { enMicFLSetting.EX_Shutter_Intensilight, Properties.Resources.FL_EX_Shutter_Intensilight},
            { enMicFLSetting.Camera, null},
        };

        /// <summary>
        /// LightPath instance
        /// </summary>
        static readonly LightPath instance = new LightPath();
        /// <summary>
        /// LightPath instance
        /// </summary>
        internal static LightPath Instance
        {
            get { return instance; }
        }

        #endregion //<< LightPath instance template pattern
        #region "model accessory mask"
        ulong uiAccesoryMask;
        public ulong AccesoryMask
        {
            get { return uiAccesoryMask; }
            set { uiAccesoryMask = value; }
        }

        #endregion //<< model accessory mask

        #region "MicroscopeSetting Properties"

        enMicMainSetting micMainSettingField;
        /// <summary>
        /// Written by SetLightPathSetting. Setting it directly does not raise OnUpdateMicSetting;
        /// the same holds for the other three Mic* properties.
        /// </summary>
        internal enMicMainSetting MicMainSetting 
        {
            get { return micMainSettingField; }
            set { micMainSettingField = value; }
        }

        enMicDIASetting micDIASettingField;
        internal enMicDIASetting MicDIASetting
        {
            get { return micDIASettingField; }
            set { micDIASettingField = value; }
        }

        enMicFLSetting micFL1SettingField;
        internal enMicFLSetting MicFL1Setting
        {
            get { return micFL1SettingField; }
            set { micFL1SettingField = value; }
        }

        enMicFLSetting micFL2SettingField;
        internal enMicFLSetting MicFL2Setting
        {
            get { return micFL2SettingField; }
            set { micFL2SettingField = value; }
        }

        /// <summary>
        /// The four codes last passed to SetLightPathSetting, stored before the flags are derived.
        /// </summary>
        enLightPathCode codeFL1Field;
        enLightPathCode codeFL2Field;
        enLightPathCode codeFL1LampField;
        enLightPathCode codeFL2LampField;

        /// <summary>
        /// Raised synchronously at the end of SetLightPathSetting, after the Mic* fields already
        /// hold the new values, so handlers that read the properties see the same values as the
        /// arguments.
        /// </summary>
        public delegate void delegateUpdateMicSetting(enMicMainSetting micMain, enMicFLSetting micFL1, enMicFLSetting micFL2, enMicDIASetting micDIA);
        public event delegateUpdateMicSetting OnUpdateMicSetting;

        LightPath()
        { }
        #endregion //<< MicroscopeSetting Properties

        #region "LightPath Properties"
        /// <summary>
        /// LightPath Word Literal for LightPath Pattern Ci-R
        /// </summary>
        const string FRONT = "Front";
        /// <summary>
        /// The trailing space in BINO and REAR is part of the returned names, so string comparisons
        /// against them must include it.
        /// </summary>
        const string BINO = "Bino ";
        const string REAR = "Rear ";
        /// <summary>
        /// LightPath Word Literal for LightPath Pattern Ci-E
        /// </summary>
        const string DSC = "DSC";

        /// <summary>
        /// Get Lightpath linked to Revolver
        /// </summary>
        public bool IsLink
        {
            // Queries the device on every read. Any nonzero Enable counts as linked. A zero result
            // code is logged as debug and any other as an error, and Enable is returned in either
            // case.
            get
            {
                int Enable;
                bool blnReturn;
                int funcResult = SolreZoControl.GetLightPathLinkEnable(out Enable);
                if (funcResult == 0)
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetLightPathLinkEnable Enable:" + Enable.ToString());
                else
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetLightPathLinkEnable Result:" + funcResult.ToString());
                if (Enable == 0)
                    blnReturn = false;
                else
                    blnReturn = true;

                return blnReturn;
            }
            set
            {
                // Maps the bool to 1 or 0 for the device call. A failure is only logged; nothing
                // is thrown.
                int Enable;
                if(value == false)
                    Enable = 0;
                else
                    Enable = 1;

                int funcResult = SolreZoControl.SetLightPathLinkEnable(Enable);
                if (funcResult == 0)
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetLightPathLinkEnable Enable:" + Enable.ToString());
                else
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetLightPathLinkEnable Result:" + funcResult.ToString());
            }
        }
        public bool IsAuto
        {
            get
            {
                // Status starts at 0, so if the call leaves it unwritten the getter reports false
                // (not automatic).
                int Status = 0;
                int funcResult= SolreZoControl.GetLightPathControl(ref Status);
                if (funcResult == 0)
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetLightPathControl Control:" + Status.ToString());
                else
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetLightPathControl Result:" + funcResult.ToString());

                if (Status != 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// LightPath selected position
        /// </summary>
        int piLightPathSelectedPos = 0;
        /// <summary>
        /// Returns the pattern name that SetLightPathSetting last assigned; note the settings
        /// property is spelled LigthPathPattern.
        /// </summary>
        public string GetLightPathPattern()
        {
            return Properties.Settings.Default.LigthPathPattern;
        }
        /// <summary>
        /// The getter returns the cached position and makes no device call. The setter goes through
        /// Position, which sends the value to the device.
        /// </summary>
        public Common.Const.LightPath LightPathType
        {
            get { return (Common.Const.LightPath)piLightPathSelectedPos; }
            set { Position = value; }
        }
        public Common.Const.LightPath Position
        {
            get
            {
                int Pos;
                // On success the read position also refreshes the cache that LightPathType and
                // GetLightPathName use.
                int funcResult = SolreZoControl.GetLightPath(out Pos);
                if (funcResult == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetLightPath Position:" + Pos.ToString());
                    piLightPathSelectedPos = Pos;
                }
                else
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetLightPath Result:" + funcResult.ToString());
                return ((Common.Const.LightPath)Pos);
            }
            set
            {
                int Pos = (int)value;
                int funcResult = SolreZoControl.SetLightPath(Pos);
                if (funcResult == 0)
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetLightPath Position:" + Pos.ToString());
                else
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetLightPath Result:" + funcResult.ToString());

                // The cache is updated on write only for Ci_E and Ci_Lplus; on other types,
                // LightPathType keeps the value from the last successful Position read.
                if ((SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E)
                        || (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus))
                {
                    piLightPathSelectedPos = Pos;
                }
            }
        }

        public bool IsMounted {
            get
            {
                // Looks up the light-path entry in SystemSetting's accessory-name table and asks
                // SystemSetting for its mount status.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.LightPath]);
            }
        }
        public string GetLightPathName()
        {
            string sRetLP = string.Empty;

            // Uses the cached LightPathType rather than the device. For example, a cached Front
            // gives "DSC" on Ci_E or Ci_Lplus and "Front" otherwise, Bino gives "Bino ", and any
            // unlisted value gives an empty string.
            switch (LightPathType)
            {
                case Common.Const.LightPath.Front:
                    if ((SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E)
                         || (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus))
                    {
                        sRetLP = DSC;
                    }
                    else
                    {
                        sRetLP = FRONT;
                    }
                    break;
                case Common.Const.LightPath.Bino:
                    sRetLP = BINO;
                    break;
                case Common.Const.LightPath.Rear:
                    sRetLP = REAR;
                    break;
                default:
                    break;
            }

            return sRetLP;
        }
        public string[] GetLightPathNameList()
        {
            // A fixed list in Front, Bino, Rear order; it does not depend on the microscope type
            // and always uses FRONT, not DSC.
            string[] sRetLP = { FRONT, BINO, REAR };
            return sRetLP;
        }
        /// <summary>
        /// Set LightPath BestFluorescentRoute
        /// </summary>
        public void BFR()
        {
            // A zero result is logged as debug and any other as an error; nothing is thrown.
            int funcResult = SolreZoControl.SetLightPathBFR();
            if (funcResult == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetLightPathBFR Result:" + funcResult.ToString());
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetLightPathBFR Result:" + funcResult.ToString());
		}
        #endregion

        #region "LightPathSetting"
        /// <summary>
        /// Set Microscope for select pattern
        /// </summary>
        /// <param name="pattern">pattern name</param>
        public void SetLightPathSetting(string pattern)
        {
            // An unknown name does nothing. Only the Ni table is consulted; a Ci pattern (1 to 3)
            // names a row there that gives the same settings. The overload below
            // already stores the name when the codes match a row.
            if (lightPathPatternDict.ContainsKey(pattern))
            {
                enLightPathCode[] codeset = lightPathPatternDict[pattern];
                SetLightPathSetting(codeset[0], codeset[1], codeset[2], codeset[3]);
                Properties.Settings.Default.LigthPathPattern = pattern;
            }
        }
        /// <summary>
        /// Set Microscope for select pattern
        /// </summary>
        /// <param name="codeFL1">FL1 code</param>
        /// <param name="codeFL1Lamp">FL1 Lamp setting code</param>
        /// <param name="codeFL2">FL2 code</param>
        /// <param name="codeFL2Lamp">FL2 Lamp setting code</param>
        public void SetLightPathSetting(enLightPathCode codeFL1, enLightPathCode codeFL1Lamp, enLightPathCode codeFL2, enLightPathCode codeFL2Lamp)
        {
            // Packs the codes in table-row order so they can be compared slot by slot with
            // lightPathPatternDict.
            enLightPathCode[] codeList = new enLightPathCode[4];
            codeList[0] = codeFL1;
            codeList[1] = codeFL1Lamp;
            codeList[2] = codeFL2;
            codeList[3] = codeFL2Lamp;
            // compare with pattern dictionary
            foreach (KeyValuePair<string, enLightPathCode[]> pattern in lightPathPatternDict)
            {
                // Stops at the first matching row. If no row matches, the stored pattern name
                // keeps its previous value, while the flags below are still derived and applied.
                if (pattern.Value[0] == codeList[0] &&
                    pattern.Value[1] == codeList[1] &&
                    pattern.Value[2] == codeList[2] &&
                    pattern.Value[3] == codeList[3])
                {
                    Properties.Settings.Default.LigthPathPattern = pattern.Key;
                    break;
                }
            }

            // backup
            this.codeFL1Field = codeFL1;
            this.codeFL2Field = codeFL2;
            this.codeFL1LampField = codeFL1Lamp;
            this.codeFL2LampField = codeFL2Lamp;

            // Example with Pattern 4 (FilterTurret, Lamp, Barrier, None): FL1 is set and FL2 is
            // Barrier, so main becomes TwoSteps. FL1 becomes Lamp (0x00010000), or EX_Lamp if an
            // exciter wheel is mounted, and gains Shutter if an EPI shutter is mounted. FL2
            // becomes Barrier.
            enMicMainSetting mainSetting        = enMicMainSetting.None;
            enMicFLSetting   mic_FL1_setting    = enMicFLSetting.None;
            enMicFLSetting   mic_FL2_setting    = enMicFLSetting.None;
            enMicDIASetting  mic_DIA_setting    = enMicDIASetting.None;


            //parse main setting
            if (codeFL1 != enLightPathCode.None)
            {
                // Only slots 0 and 2 decide the step count: None in FL1 gives None whatever the
                // other slots hold, otherwise a None FL2 gives OneStep and anything else gives
                // TwoSteps.
                if (codeFL2 == enLightPathCode.None)
                    mainSetting = enMicMainSetting.OneStep;
                else
                    mainSetting = enMicMainSetting.TwoSteps;
            }

            // FL1 setting
            switch (codeFL1Lamp)
            {
                // Lamp and Intensilight take their EX variant when an exciter filter wheel is
                // mounted. Laser maps to Laser, BackPort to Camera, and other codes leave None.
                // After the switch, the Shutter bit is ORed onto a Lamp or Intensilight result
                // only when an EPI shutter is mounted, so EX_Lamp becomes EX_Shutter_Lamp
                // (0x01110000).
                case enLightPathCode.Lamp:
                    mic_FL1_setting = (ExciterFilterWheel.Instance.IsMounted ? enMicFLSetting.EX_Lamp : enMicFLSetting.Lamp);
                    break;
                case enLightPathCode.Intensilight:
                    mic_FL1_setting = (ExciterFilterWheel.Instance.IsMounted ? enMicFLSetting.EX_Intensilight : enMicFLSetting.Intensilight);
                    break;
                case enLightPathCode.Laser:
                    mic_FL1_setting = enMicFLSetting.Laser;
                    break;
                case enLightPathCode.BackPort:
                    mic_FL1_setting = enMicFLSetting.Camera;
                    break;
                default:
                    break;
            }
            // FL1 setting shutter
            if (mic_FL1_setting != enMicFLSetting.Camera && mic_FL1_setting != enMicFLSetting.None && mic_FL1_setting != enMicFLSetting.Laser && EPIShutter.Instance.IsMounted)
                mic_FL1_setting |= enMicFLSetting.Shutter;

            // FL2 setting
            if (codeFL2 == enLightPathCode.Barrier)
            {
                // A Barrier in the FL2 slot takes precedence over the FL2 lamp code and gets no
                // shutter bit.
                mic_FL2_setting = enMicFLSetting.Barrier;
            }
            else
            {
                // Mirrors the FL1 lamp mapping, including the exciter-wheel variants; the Shutter
                // bit follows the condition after the switch.
                switch (codeFL2Lamp)
                {
                    case enLightPathCode.Lamp:
                        mic_FL2_setting = (ExciterFilterWheel.Instance.IsMounted ? enMicFLSetting.EX_Lamp : enMicFLSetting.Lamp);
                        break;
                    case enLightPathCode.Intensilight:
                        mic_FL2_setting = (ExciterFilterWheel.Instance.IsMounted ? enMicFLSetting.EX_Intensilight : enMicFLSetting.Intensilight);
                        break;
                    case enLightPathCode.Laser:
                        mic_FL2_setting = enMicFLSetting.Laser;
                        break;
                    case enLightPathCode.BackPort:
                        mic_FL2_setting = enMicFLSetting.Camera;
                        break;
                    default:
                        break;
                }
                // FL2 setting shutter
                if (mic_FL2_setting != enMicFLSetting.Camera && mic_FL2_setting != enMicFLSetting.None && mic_FL2_setting != enMicFLSetting.Barrier && EPIShutter.Instance.IsMounted)
                    mic_FL2_setting |= enMicFLSetting.Shutter;
            }

            //parse DIA_Lamp setting
            if (DIALamp.Instance.IsMounted)
            {
                // Starts from Lamp and adds ND and shutter as mounted: ND with a shutter gives
                // ND_Shutter_Lamp (0x111), ND alone gives ND_Lamp, and a shutter alone gives
                // Shutter_Lamp. Without a DIA lamp, the value stays None whatever else is mounted.
                if (NDFilter.Instance.IsMounted)
                {
                    if (DIAShutter.Instance.IsMounted)
                        mic_DIA_setting = enMicDIASetting.ND_Shutter_Lamp;
                    else
                        mic_DIA_setting = enMicDIASetting.ND_Lamp;
                }
                else if (DIAShutter.Instance.IsMounted)
                {
                    mic_DIA_setting = enMicDIASetting.Shutter_Lamp;
                }
                else
                    mic_DIA_setting = enMicDIASetting.Lamp;
            }

            // backup
            this.micMainSettingField = mainSetting;
            // The fields are stored before logging and before the event, so the property getters
            // already return the new values when handlers run.
            this.micFL1SettingField = mic_FL1_setting;
            this.micFL2SettingField = mic_FL2_setting;
            this.micDIASettingField = mic_DIA_setting;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LightPath[Main          ]:" + micMainSettingField.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LightPath[DIA Lamp      ]:" + micDIASettingField.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LightPath[Turet Filter 1]:" + micFL1SettingField.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "LightPath[Turet Filter 2]:" + micFL2SettingField.ToString());

            // notify update the setting to users
            if (OnUpdateMicSetting != null)
                OnUpdateMicSetting(mainSetting, mic_FL1_setting, mic_FL2_setting, mic_DIA_setting);
        }

        #endregion //<< LightPathSetting
    }
}

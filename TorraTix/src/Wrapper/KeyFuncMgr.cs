/*
 * Binds sixteen keyboard keys (Page Up/Down, the four arrows, Home/End and F5 to F12) to
 * microscope job IDs and runs those jobs on the device singletons. The one shared state is
 * poKeyFuncData on the singleton: a list indexed by key slot whose values are JobIdItem numbers.
 * Init fills it from the Properties.Settings values for the current microscope type, and Regist
 * replaces it and writes it back to those values. GetKeyFuncItem turns a Keys value into a slot,
 * CheckFunc turns a slot into a behavior code, and RunFunc carries out a job ID. The static tables
 * give devices, labels, job IDs and categories per microscope type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static TorraTix.Common.Const;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Singleton that owns the key-to-job table. Init must run before CheckFunc gives useful
    /// results: until then the list is empty, every slot lookup is out of range, and CheckFunc logs
    /// the exception and returns 0.
    /// </summary>
    class KeyFuncMgr
    {
        #region コンストラクタ

        /// <summary>
        /// Private so that poInstance is the only object; code outside reaches it through Instance.
        /// </summary>
        private KeyFuncMgr() { }

        /// <summary>
        /// Created once, during type initialization, before the first access to Instance, so it is
        /// never null when Instance is read.
        /// </summary>
        private static readonly KeyFuncMgr poInstance = new KeyFuncMgr();

        #endregion

        #region 追加 
        public static KeyFuncMgr Instance
        {
            get { return poInstance; }
        }

        #endregion

        #region メンバ変数

        /// <summary>
        /// Index is a KeyFuncItem slot (0 for Page_Up through 15 for F12); the value is a JobIdItem
        /// number stored as uint, with 0 (NULL) meaning no function. Empty until Init runs. Regist
        /// swaps in the caller's list object rather than copying it.
        /// </summary>
        private List<uint> poKeyFuncData = new List<uint>();

        #endregion

        #region メソッド

        /// <summary>
        /// Rebuilds the slot table from the settings of the current microscope type, logs each
        /// slot, and copies the stored job IDs in. The values read are job IDs, not key codes:
        /// CheckFunc looks them up as keys of BehaviorListFromJobID. Calling it again discards
        /// anything Regist put in the list and reloads from the settings values as they stand now.
        /// </summary>
        public void Init()
        {
            // The microscope type is read on every call, so a type change takes effect the next
            // time Init runs.
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();
            Properties.Settings setting = Properties.Settings.Default;
            uint[] keyList;

            // Clear followed by sixteen Add(0) calls gives a list of exactly NUM_OF_MAX_KEYCODE
            // entries. The List indexer cannot append, so without this sizing the indexed copy at
            // the end would throw on the first slot.
            poKeyFuncData.Clear();
            for (int i = 0; i < (int)KeyFuncItem.NUM_OF_MAX_KEYCODE; i++)
            {
                poKeyFuncData.Add(0);
            }

            // One of four property sets is chosen. Ci_Lplus, Ci_E and Ni_U each have suffixed
            // properties, and any other type uses the unsuffixed ones. Every branch lists sixteen
            // values in KeyFuncItem order, so keyList[i] belongs to slot i.
            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // The order here must match KeyFuncItem and KeyFuncString: Page Up, Page Down, Up,
                // Down, Left, Right, Home, End, F5 to F12. Swapping two entries would bind each
                // stored job to the other key.
                keyList = new uint[]
                {
                    setting.Key_PageUp_forCiLplus, setting.Key_PageDown_forCiLplus,
                    setting.Key_Up_forCiLplus,     setting.Key_Down_forCiLplus,
                    setting.Key_Left_forCiLplus,   setting.Key_Right_forCiLplus,
                    setting.Key_Home_forCiLplus,   setting.Key_End_forCiLplus,
                    setting.Key_F5_forCiLplus,     setting.Key_F6_forCiLplus,
                    setting.Key_F7_forCiLplus,     setting.Key_F8_forCiLplus,
                    setting.Key_F9_forCiLplus,     setting.Key_F10_forCiLplus,
                    setting.Key_F11_forCiLplus,    setting.Key_F12_forCiLplus,
                };
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                // Same slot order as the Ci_Lplus list, read from the Ci_E properties.
                keyList = new uint[]
                {
                    setting.Key_PageUp_forCiE, setting.Key_PageDown_forCiE,
                    setting.Key_Up_forCiE,     setting.Key_Down_forCiE,
                    setting.Key_Left_forCiE,   setting.Key_Right_forCiE,
                    setting.Key_Home_forCiE,   setting.Key_End_forCiE,
                    setting.Key_F5_forCiE,     setting.Key_F6_forCiE,
                    setting.Key_F7_forCiE,     setting.Key_F8_forCiE,
                    setting.Key_F9_forCiE,     setting.Key_F10_forCiE,
                    setting.Key_F11_forCiE,    setting.Key_F12_forCiE,
                };
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                // Same slot order, read from the Ni_U properties.
                keyList = new uint[]
                {
                    setting.Key_PageUp_forNiU, setting.Key_PageDown_forNiU,
                    setting.Key_Up_forNiU,     setting.Key_Down_forNiU,
                    setting.Key_Left_forNiU,   setting.Key_Right_forNiU,
                    setting.Key_Home_forNiU,   setting.Key_End_forNiU,
                    setting.Key_F5_forNiU,     setting.Key_F6_forNiU,
                    setting.Key_F7_forNiU,     setting.Key_F8_forNiU,
                    setting.Key_F9_forNiU,     setting.Key_F10_forNiU,
                    setting.Key_F11_forNiU,    setting.Key_F12_forNiU,
                };
            }
            else
            {
                // Fallback for every other microscope type, using the properties without a suffix.
                keyList = new uint[]
                {
                    setting.Key_PageUp, setting.Key_PageDown,
                    setting.Key_Up,     setting.Key_Down,
                    setting.Key_Left,   setting.Key_Right,
                    setting.Key_Home,   setting.Key_End,
                    setting.Key_F5,     setting.Key_F6,
                    setting.Key_F7,     setting.Key_F8,
                    setting.Key_F9,     setting.Key_F10,
                    setting.Key_F11,    setting.Key_F12,
                };
            }

            // Writes one information line per slot, pairing the key label with its stored job ID.
            // For example, if Key_F5 holds 41 the line reads "GetItem F5:41". KeyFuncString has
            // sixteen entries, so the index stays in range for every keyList.
            for (int i = 0; i < keyList.Length; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "GetItem " + KeyFuncString[i] + ":" + keyList[i].ToString());
            }

            // Overwrites the zero placeholders. keyList always has sixteen entries, so every slot
            // receives a settings value and none stays at the placeholder 0 unless the setting
            // itself is 0.
            for (int i = 0; i < keyList.Length; i++)
            {
                poKeyFuncData[i] = keyList[i];
            }
        }

        /// <summary>
        /// Makes KeyList the live table and assigns each of its sixteen slots to the settings
        /// properties of the current microscope type. The assignment is made on
        /// Properties.Settings.Default and this method does not call Save.
        /// </summary>
        public void Regist(List<uint> KeyList)
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();
            Properties.Settings setting = Properties.Settings.Default;

            // The reference is stored, not a copy, so later changes the caller makes to KeyList
            // change what CheckFunc reads. This happens before any settings are written: if
            // KeyList has fewer than sixteen entries, the indexer throws
            // ArgumentOutOfRangeException partway through, after the table has already been
            // replaced and some properties assigned. A null list fails at the first read.
            poKeyFuncData = KeyList;

            // The branch choice mirrors Init, so a table saved here under one microscope type is
            // read back by Init under the same type. Saving under Ci_E and loading under Ni_U
            // would read a different property set.
            if (type == SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Each slot is read by its KeyFuncItem index and written to the property of the
                // same key, matching the order Init reads them in.
                setting.Key_PageUp_forCiLplus   = poKeyFuncData[(int)KeyFuncItem.Page_Up];
                setting.Key_PageDown_forCiLplus = poKeyFuncData[(int)KeyFuncItem.Page_Down];
                setting.Key_Up_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.Up];
                setting.Key_Down_forCiLplus     = poKeyFuncData[(int)KeyFuncItem.Down];
                setting.Key_Left_forCiLplus     = poKeyFuncData[(int)KeyFuncItem.Left];
                setting.Key_Right_forCiLplus    = poKeyFuncData[(int)KeyFuncItem.Right];
                setting.Key_Home_forCiLplus     = poKeyFuncData[(int)KeyFuncItem.Home];
                setting.Key_End_forCiLplus      = poKeyFuncData[(int)KeyFuncItem.End];
                setting.Key_F5_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.F5];
                setting.Key_F6_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.F6];
                setting.Key_F7_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.F7];
                setting.Key_F8_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.F8];
                setting.Key_F9_forCiLplus       = poKeyFuncData[(int)KeyFuncItem.F9];
                setting.Key_F10_forCiLplus      = poKeyFuncData[(int)KeyFuncItem.F10];
                setting.Key_F11_forCiLplus      = poKeyFuncData[(int)KeyFuncItem.F11];
                setting.Key_F12_forCiLplus      = poKeyFuncData[(int)KeyFuncItem.F12];
            }
            else if (type == SystemSetting.MicroscopeType.Ci_E)
            {
                // Same slot-to-property mapping as the Ci_Lplus branch, for the Ci_E properties.
                setting.Key_PageUp_forCiE   = poKeyFuncData[(int)KeyFuncItem.Page_Up];
                setting.Key_PageDown_forCiE = poKeyFuncData[(int)KeyFuncItem.Page_Down];
                setting.Key_Up_forCiE       = poKeyFuncData[(int)KeyFuncItem.Up];
                setting.Key_Down_forCiE     = poKeyFuncData[(int)KeyFuncItem.Down];
                setting.Key_Left_forCiE     = poKeyFuncData[(int)KeyFuncItem.Left];
                setting.Key_Right_forCiE    = poKeyFuncData[(int)KeyFuncItem.Right];
                setting.Key_Home_forCiE     = poKeyFuncData[(int)KeyFuncItem.Home];
                setting.Key_End_forCiE      = poKeyFuncData[(int)KeyFuncItem.End];
                setting.Key_F5_forCiE       = poKeyFuncData[(int)KeyFuncItem.F5];
                setting.Key_F6_forCiE       = poKeyFuncData[(int)KeyFuncItem.F6];
                setting.Key_F7_forCiE       = poKeyFuncData[(int)KeyFuncItem.F7];
                setting.Key_F8_forCiE       = poKeyFuncData[(int)KeyFuncItem.F8];
                setting.Key_F9_forCiE       = poKeyFuncData[(int)KeyFuncItem.F9];
                setting.Key_F10_forCiE      = poKeyFuncData[(int)KeyFuncItem.F10];
                setting.Key_F11_forCiE      = poKeyFuncData[(int)KeyFuncItem.F11];
                setting.Key_F12_forCiE      = poKeyFuncData[(int)KeyFuncItem.F12];
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                // Same mapping, for the Ni_U properties.
                setting.Key_PageUp_forNiU   = poKeyFuncData[(int)KeyFuncItem.Page_Up];
                setting.Key_PageDown_forNiU = poKeyFuncData[(int)KeyFuncItem.Page_Down];
                setting.Key_Up_forNiU       = poKeyFuncData[(int)KeyFuncItem.Up];
                setting.Key_Down_forNiU     = poKeyFuncData[(int)KeyFuncItem.Down];
                setting.Key_Left_forNiU     = poKeyFuncData[(int)KeyFuncItem.Left];
                setting.Key_Right_forNiU    = poKeyFuncData[(int)KeyFuncItem.Right];
                setting.Key_Home_forNiU     = poKeyFuncData[(int)KeyFuncItem.Home];
                setting.Key_End_forNiU      = poKeyFuncData[(int)KeyFuncItem.End];
                setting.Key_F5_forNiU       = poKeyFuncData[(int)KeyFuncItem.F5];
                setting.Key_F6_forNiU       = poKeyFuncData[(int)KeyFuncItem.F6];
                setting.Key_F7_forNiU       = poKeyFuncData[(int)KeyFuncItem.F7];
                setting.Key_F8_forNiU       = poKeyFuncData[(int)KeyFuncItem.F8];
                setting.Key_F9_forNiU       = poKeyFuncData[(int)KeyFuncItem.F9];
                setting.Key_F10_forNiU      = poKeyFuncData[(int)KeyFuncItem.F10];
                setting.Key_F11_forNiU      = poKeyFuncData[(int)KeyFuncItem.F11];
                setting.Key_F12_forNiU      = poKeyFuncData[(int)KeyFuncItem.F12];
            }
            else
            {
                // Fallback branch for any other type, written to the unsuffixed properties that
                // Init's last branch reads.
                setting.Key_PageUp   = poKeyFuncData[(int)KeyFuncItem.Page_Up];
                setting.Key_PageDown = poKeyFuncData[(int)KeyFuncItem.Page_Down];
                setting.Key_Up       = poKeyFuncData[(int)KeyFuncItem.Up];
                setting.Key_Down     = poKeyFuncData[(int)KeyFuncItem.Down];
                setting.Key_Left     = poKeyFuncData[(int)KeyFuncItem.Left];
                setting.Key_Right    = poKeyFuncData[(int)KeyFuncItem.Right];
                setting.Key_Home     = poKeyFuncData[(int)KeyFuncItem.Home];
                setting.Key_End      = poKeyFuncData[(int)KeyFuncItem.End];
                setting.Key_F5       = poKeyFuncData[(int)KeyFuncItem.F5];
                setting.Key_F6       = poKeyFuncData[(int)KeyFuncItem.F6];
                setting.Key_F7       = poKeyFuncData[(int)KeyFuncItem.F7];
                setting.Key_F8       = poKeyFuncData[(int)KeyFuncItem.F8];
                setting.Key_F9       = poKeyFuncData[(int)KeyFuncItem.F9];
                setting.Key_F10      = poKeyFuncData[(int)KeyFuncItem.F10];
                setting.Key_F11      = poKeyFuncData[(int)KeyFuncItem.F11];
                setting.Key_F12      = poKeyFuncData[(int)KeyFuncItem.F12];
            }
        }

        /// <summary>
        /// Returns a new list holding the same job IDs. The caller may edit it freely without
        /// touching the live table, for instance to build a list to pass to Regist.
        /// </summary>
        public List<uint> GetKeyFuncList()
        {
            return new List<uint>(poKeyFuncData);
        }

        /// <summary>
        /// Returns the live table itself. Writing through it changes what CheckFunc reads at once,
        /// without assigning any settings properties.
        /// </summary>
        public List<uint> RefKeyFuncList()
        {
            return poKeyFuncData;
        }

        /// <summary>
        /// Gives the behavior code for the job bound to slot KeyCode, as a JudgeFuncItem number or
        /// 0. For example, if slot 2 (Up) holds Z_UP (11), BehaviorListFromJobID[11] is MOVE_CONT
        /// and the result is 1. A slot that holds NULL also yields 0, so 0 means "no function" in
        /// both cases.
        /// </summary>
        public int CheckFunc(int KeyCode)
        {
            // Default result kept when the slot lookup throws.
            int behavior = 0;

            try
            {
                // Two lookups: the list indexer gets the job ID for the slot, then the dictionary
                // gets its behavior. Every JobIdItem member has an entry in BehaviorListFromJobID.
                // A stored number outside that set raises KeyNotFoundException, which the catch
                // below does not handle.
                behavior = (int)BehaviorListFromJobID[poKeyFuncData[KeyCode]];
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Catches an out-of-range slot, for example KeyCode -1 from GetKeyFuncItem for an
                // unmapped key, or any slot before Init has sized the list. The exception text is
                // logged and 0 is returned.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.ToString());
            }

            return behavior;
        }

        /// <summary>
        /// Maps a Windows Forms key to its KeyFuncItem slot number, or -1 if the key is not one of
        /// the sixteen. The whole Keys value is compared, so a value that carries modifier bits
        /// (for example Shift combined with Up) is not equal to Keys.Up and yields -1.
        /// </summary>
        public int GetKeyFuncItem(Keys keyData)
        {
            KeyFuncItem item;

            // Each case returns the slot whose settings property Init and Regist tie to that key,
            // so Keys.F7 gives KeyFuncItem.F7, which is 10.
            switch (keyData)
            {
                case Keys.PageUp:   item = KeyFuncItem.Page_Up;   break;
                case Keys.PageDown: item = KeyFuncItem.Page_Down; break;
                case Keys.Up:       item = KeyFuncItem.Up;        break;
                case Keys.Down:     item = KeyFuncItem.Down;      break;
                case Keys.Left:     item = KeyFuncItem.Left;      break;
                case Keys.Right:    item = KeyFuncItem.Right;     break;
                case Keys.Home:     item = KeyFuncItem.Home;      break;
                case Keys.End:      item = KeyFuncItem.End;       break;
                case Keys.F5:       item = KeyFuncItem.F5;        break;
                case Keys.F6:       item = KeyFuncItem.F6;        break;
                case Keys.F7:       item = KeyFuncItem.F7;        break;
                case Keys.F8:       item = KeyFuncItem.F8;        break;
                case Keys.F9:       item = KeyFuncItem.F9;        break;
                case Keys.F10:      item = KeyFuncItem.F10;       break;
                case Keys.F11:      item = KeyFuncItem.F11;       break;
                case Keys.F12:      item = KeyFuncItem.F12;       break;
                // Any other key returns -1 directly. Passed to CheckFunc, that value ends in the
                // caught exception and a result of 0.
                default:
                    return -1;
            }

            return (int)item;
        }

        /// <summary>
        /// Carries out one job on its device singleton. JobId is a JobIdItem number. IsKeyHeld
        /// selects between a single step and a repeated or larger step, and its meaning differs by
        /// group. The Z and XY moves compare it with KeyFuncItem.PRESS (1): PRESS starts a
        /// continuous move, and any other value moves one Step. The lamp, aperture, field stop, ND
        /// and zoom jobs compare it with 0: 0 moves one step, and any nonzero value takes a larger
        /// step clamped to the device range.
        /// </summary>
        public void RunFunc(int IsKeyHeld, int JobId)
        {
            // The type is read on each call. It is used only by the lamp cases below.
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();
            bool isCiE = (type == SystemSetting.MicroscopeType.Ci_E);

            // Any int is accepted and cast to the enum. A value without a case, NULL included,
            // reaches the default and does nothing.
            switch ((JobIdItem)JobId)
            {
                // When held, SetVector(1) is called instead of changing Position; otherwise
                // Position moves up by one Step. For example, Position 100 with Step 5 becomes
                // 105.
                case JobIdItem.Z_UP:
                    // Only a value equal to PRESS (1) counts as held here; 0, 2 or any other value
                    // takes the single-step branch.
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        ZStage.Instance.SetVector(1);
                    }
                    else
                    {
                        ZStage.Instance.Position = ZStage.Instance.Position + ZStage.Instance.Step;
                    }
                    break;

                // Mirror of Z_UP: SetVector(-1) when held, one Step down otherwise.
                case JobIdItem.Z_DOWN:
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        ZStage.Instance.SetVector(-1);
                    }
                    else
                    {
                        ZStage.Instance.Position = ZStage.Instance.Position - ZStage.Instance.Step;
                    }
                    break;

                // Flips the escape state of the Z stage on every call, so two presses return it to
                // where it started.
                case JobIdItem.Z_ESC_RET:
                    ZStage.Instance.IsEscaped = !ZStage.Instance.IsEscaped;
                    break;

                // The X and Y cases follow the same pattern as Z: SetVector(±1) when IsKeyHeld
                // equals PRESS, otherwise a move of one Step.
                case JobIdItem.X_UP:
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        XStage.Instance.SetVector(1);
                    }
                    else
                    {
                        XStage.Instance.Position = XStage.Instance.Position + XStage.Instance.Step;
                    }
                    break;

                case JobIdItem.X_DOWN:
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        XStage.Instance.SetVector(-1);
                    }
                    else
                    {
                        XStage.Instance.Position = XStage.Instance.Position - XStage.Instance.Step;
                    }
                    break;

                case JobIdItem.Y_UP:
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        YStage.Instance.SetVector(1);
                    }
                    else
                    {
                        YStage.Instance.Position = YStage.Instance.Position + YStage.Instance.Step;
                    }
                    break;

                case JobIdItem.Y_DOWN:
                    if (IsKeyHeld == (int)KeyFuncItem.PRESS)
                    {
                        YStage.Instance.SetVector(-1);
                    }
                    else
                    {
                        YStage.Instance.Position = YStage.Instance.Position - YStage.Instance.Step;
                    }
                    break;

                // Only XStage.IsEscaped is flipped for the XY escape; YStage is not touched in
                // this method.
                case JobIdItem.XY_ESC_RET:
                    XStage.Instance.IsEscaped = !XStage.Instance.IsEscaped;
                    break;

                // Fixed light path choices. The enum values are written fully qualified to keep
                // them apart from the LightPath whose Instance is used here.
                case JobIdItem.BINO:
                    LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Bino;
                    break;

                // DSC shares FRONT's action, so on the configurations whose tables use DSC it
                // still sets the Front position.
                case JobIdItem.FRONT:
                case JobIdItem.DSC:
                    LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Front;
                    break;

                case JobIdItem.REAR:
                    LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Rear;
                    break;

                // BF and DB alternate between Bino and Front. Any position other than Bino, Rear
                // included, goes to Bino. So Rear, then Bino, then Front, then Bino on successive
                // presses.
                case JobIdItem.BF:
                case JobIdItem.DB:
                    if (LightPath.Instance.Position == TorraTix.Common.Const.LightPath.Bino)
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Front;
                    }
                    else
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Bino;
                    }
                    break;

                // Front goes to Rear; any other position goes to Front. From Bino, the first press
                // gives Front and the next gives Rear.
                case JobIdItem.FR:
                    if (LightPath.Instance.Position == TorraTix.Common.Const.LightPath.Front)
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Rear;
                    }
                    else
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Front;
                    }
                    break;

                // Bino goes to Rear; any other position goes to Bino. From Front, the first press
                // gives Bino and the next gives Rear.
                case JobIdItem.BR:
                    if (LightPath.Instance.Position == TorraTix.Common.Const.LightPath.Bino)
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Rear;
                    }
                    else
                    {
                        LightPath.Instance.Position = TorraTix.Common.Const.LightPath.Bino;
                    }
                    break;

                // The three-way cycle is left entirely to LightPath.BFR.
                case JobIdItem.BFR:
                    LightPath.Instance.BFR();
                    break;

                // The lamp is toggled only when IsControled is true; otherwise the key press has
                // no effect.
                case JobIdItem.LAMP_ON_OFF:
                    if (DIALamp.Instance.IsControled)
                    {
                        DIALamp.Instance.IsOn = !DIALamp.Instance.IsOn;
                    }
                    break;

                // A single press adds stepCount times Step: 5 steps on Ci_E and 1 step on every
                // other type. For example, Value 100 with Step 2 gives 110 on Ci_E and 102
                // otherwise. This branch sends the sum to Value without the range check that the
                // held branch applies.
                case JobIdItem.LAMP_UP:
                    if (IsKeyHeld == 0)
                    {
                        int stepCount = isCiE ? 5 : 1;
                        DIALamp.Instance.Value = DIALamp.Instance.Value + stepCount * DIALamp.Instance.Step;
                    }
                    else
                    {
                        // A held key jumps 105 steps on Ci_E and 5 steps on other types, then is
                        // clamped. For example, Step 2 and Value 100 on Ci_E gives 310; with
                        // RangePhysUpper 250, the value sent is 250.
                        int heldStep = (isCiE ? 105 : 5) * DIALamp.Instance.Step;
                        int value = DIALamp.Instance.Value + heldStep;
                        if (DIALamp.Instance.RangePhysUpper < value)
                        {
                            value = DIALamp.Instance.RangePhysUpper;
                        }
                        DIALamp.Instance.Value = value;
                    }
                    break;

                // Mirror of LAMP_UP: a single press subtracts 5 or 1 steps, and a held key
                // subtracts 105 or 5 steps clamped at RangePhysLower.
                case JobIdItem.LAMP_DOWN:
                    if (IsKeyHeld == 0)
                    {
                        int stepCount = isCiE ? 5 : 1;
                        DIALamp.Instance.Value = DIALamp.Instance.Value - stepCount * DIALamp.Instance.Step;
                    }
                    else
                    {
                        int heldStep = (isCiE ? 105 : 5) * DIALamp.Instance.Step;
                        int value = DIALamp.Instance.Value - heldStep;
                        if (DIALamp.Instance.RangePhysLower > value)
                        {
                            value = DIALamp.Instance.RangePhysLower;
                        }
                        DIALamp.Instance.Value = value;
                    }
                    break;

                // REVO_1 to REVO_7 are consecutive numbers, so the address is their offset from
                // REVO_1 plus one. For example, REVO_3 (53) gives 53 - 51 + 1 = 3. Nothing happens
                // unless the objective is mounted.
                case JobIdItem.REVO_1:
                case JobIdItem.REVO_2:
                case JobIdItem.REVO_3:
                case JobIdItem.REVO_4:
                case JobIdItem.REVO_5:
                case JobIdItem.REVO_6:
                case JobIdItem.REVO_7:
                    if (Objective.Instance.IsMounted)
                    {
                        Objective.Instance.Position = JobId - (int)JobIdItem.REVO_1 + 1;
                    }
                    break;

                case JobIdItem.REVO_CW:
                    if (Objective.Instance.IsMounted)
                    {
                        Objective.Instance.Clockwise();
                    }
                    break;

                case JobIdItem.REVO_CCW:
                    if (Objective.Instance.IsMounted)
                    {
                        Objective.Instance.CounterClockwise();
                    }
                    break;

                // Same offset rule for the condenser: COND_5 (65) gives 5, and only when the
                // condenser is mounted.
                case JobIdItem.COND_1:
                case JobIdItem.COND_2:
                case JobIdItem.COND_3:
                case JobIdItem.COND_4:
                case JobIdItem.COND_5:
                case JobIdItem.COND_6:
                case JobIdItem.COND_7:
                    if (Condenser.Instance.IsMounted)
                    {
                        Condenser.Instance.Position = JobId - (int)JobIdItem.COND_1 + 1;
                    }
                    break;

                case JobIdItem.COND_CW:
                    if (Condenser.Instance.IsMounted)
                    {
                        Condenser.Instance.Clockwise();
                    }
                    break;

                case JobIdItem.COND_CCW:
                    if (Condenser.Instance.IsMounted)
                    {
                        Condenser.Instance.CounterClockwise();
                    }
                    break;

                // COND_IO flips IsHanenoke on the condenser when it is mounted. It has no address
                // and no rotation.
                case JobIdItem.COND_IO:
                    if (Condenser.Instance.IsMounted)
                    {
                        Condenser.Instance.IsHanenoke = !Condenser.Instance.IsHanenoke;
                    }
                    break;

                // First filter turret, addresses 1 to 6: FL1_4 (74) gives 4. The mount check, the
                // rotations and the shutter below all go through the FL1 members of TurretFilter.
                case JobIdItem.FL1_1:
                case JobIdItem.FL1_2:
                case JobIdItem.FL1_3:
                case JobIdItem.FL1_4:
                case JobIdItem.FL1_5:
                case JobIdItem.FL1_6:
                    if (TurretFilter.Instance.FL1IsMounted)
                    {
                        TurretFilter.Instance.FL1Position = JobId - (int)JobIdItem.FL1_1 + 1;
                    }
                    break;

                case JobIdItem.FL1_CW:
                    if (TurretFilter.Instance.FL1IsMounted)
                    {
                        TurretFilter.Instance.FL1Clockwise();
                    }
                    break;

                case JobIdItem.FL1_CCW:
                    if (TurretFilter.Instance.FL1IsMounted)
                    {
                        TurretFilter.Instance.FL1CounterClockwise();
                    }
                    break;

                case JobIdItem.SH_FL1:
                    if (TurretFilter.Instance.FL1IsMounted)
                    {
                        TurretFilter.Instance.FL1IsOpen = !TurretFilter.Instance.FL1IsOpen;
                    }
                    break;

                // Second filter turret, using the same offset rule from FL2_1 (91) and the FL2
                // members of TurretFilter.
                case JobIdItem.FL2_1:
                case JobIdItem.FL2_2:
                case JobIdItem.FL2_3:
                case JobIdItem.FL2_4:
                case JobIdItem.FL2_5:
                case JobIdItem.FL2_6:
                    if (TurretFilter.Instance.FL2IsMounted)
                    {
                        TurretFilter.Instance.FL2Position = JobId - (int)JobIdItem.FL2_1 + 1;
                    }
                    break;

                case JobIdItem.FL2_CW:
                    if (TurretFilter.Instance.FL2IsMounted)
                    {
                        TurretFilter.Instance.FL2Clockwise();
                    }
                    break;

                case JobIdItem.FL2_CCW:
                    if (TurretFilter.Instance.FL2IsMounted)
                    {
                        TurretFilter.Instance.FL2CounterClockwise();
                    }
                    break;

                case JobIdItem.SH_FL2:
                    if (TurretFilter.Instance.FL2IsMounted)
                    {
                        TurretFilter.Instance.FL2IsOpen = !TurretFilter.Instance.FL2IsOpen;
                    }
                    break;

                // Exciter wheel, addresses 1 to 8 from EX_1 (111): EX_8 (118) gives 8.
                case JobIdItem.EX_1:
                case JobIdItem.EX_2:
                case JobIdItem.EX_3:
                case JobIdItem.EX_4:
                case JobIdItem.EX_5:
                case JobIdItem.EX_6:
                case JobIdItem.EX_7:
                case JobIdItem.EX_8:
                    if (ExciterFilterWheel.Instance.IsMounted)
                    {
                        ExciterFilterWheel.Instance.Position = JobId - (int)JobIdItem.EX_1 + 1;
                    }
                    break;

                case JobIdItem.EX_CW:
                    if (ExciterFilterWheel.Instance.IsMounted)
                    {
                        ExciterFilterWheel.Instance.Clockwise();
                    }
                    break;

                case JobIdItem.EX_CCW:
                    if (ExciterFilterWheel.Instance.IsMounted)
                    {
                        ExciterFilterWheel.Instance.CounterClockwise();
                    }
                    break;

                // Barrier wheel, addresses 1 to 8 from BA_1 (121).
                case JobIdItem.BA_1:
                case JobIdItem.BA_2:
                case JobIdItem.BA_3:
                case JobIdItem.BA_4:
                case JobIdItem.BA_5:
                case JobIdItem.BA_6:
                case JobIdItem.BA_7:
                case JobIdItem.BA_8:
                    if (BarrierFilterWheel.Instance.IsMounted)
                    {
                        BarrierFilterWheel.Instance.Position = JobId - (int)JobIdItem.BA_1 + 1;
                    }
                    break;

                case JobIdItem.BA_CW:
                    if (BarrierFilterWheel.Instance.IsMounted)
                    {
                        BarrierFilterWheel.Instance.Clockwise();
                    }
                    break;

                case JobIdItem.BA_CCW:
                    if (BarrierFilterWheel.Instance.IsMounted)
                    {
                        BarrierFilterWheel.Instance.CounterClockwise();
                    }
                    break;

                // Each shutter case flips IsOpen only when its device reports IsMounted; otherwise
                // the press does nothing.
                case JobIdItem.SH_DIA:
                    if (DIAShutter.Instance.IsMounted)
                    {
                        DIAShutter.Instance.IsOpen = !DIAShutter.Instance.IsOpen;
                    }
                    break;

                case JobIdItem.SH_EPI:
                    if (EPIShutter.Instance.IsMounted)
                    {
                        EPIShutter.Instance.IsOpen = !EPIShutter.Instance.IsOpen;
                    }
                    break;

                // The braces give mainSetting a scope of its own inside the switch section.
                case JobIdItem.SH_EPIALL:
                    {
                        LightPath.enMicMainSetting mainSetting = LightPath.Instance.MicMainSetting;
                        // IsShutterAll is flipped when either the EPI shutter is mounted or the
                        // main setting differs from the enum's default value. Only when both
                        // conditions fail is the press ignored.
                        if (EPIShutter.Instance.IsMounted || mainSetting != default(LightPath.enMicMainSetting))
                        {
                            EPIShutter.Instance.IsShutterAll = !EPIShutter.Instance.IsShutterAll;
                        }
                    }
                    break;

                case JobIdItem.SH_INTSL:
                    if (Intensilight.Instance.IsMounted)
                    {
                        Intensilight.Instance.IsOpen = !Intensilight.Instance.IsOpen;
                    }
                    break;

                // The six INTSL values run 171 to 176, so the position is the member's ordinal,
                // not the number in its name: INTSL_8 (174) gives 174 - 171 + 1 = 4.
                case JobIdItem.INTSL_1:
                case JobIdItem.INTSL_2:
                case JobIdItem.INTSL_4:
                case JobIdItem.INTSL_8:
                case JobIdItem.INTSL_16:
                case JobIdItem.INTSL_32:
                    if (Intensilight.Instance.IsMounted)
                    {
                        Intensilight.Instance.Position = JobId - (int)JobIdItem.INTSL_1 + 1;
                    }
                    break;

                // INTSL_UP maps to Clockwise and INTSL_Down maps to CounterClockwise.
                case JobIdItem.INTSL_UP:
                    if (Intensilight.Instance.IsMounted)
                    {
                        Intensilight.Instance.Clockwise();
                    }
                    break;

                case JobIdItem.INTSL_Down:
                    if (Intensilight.Instance.IsMounted)
                    {
                        Intensilight.Instance.CounterClockwise();
                    }
                    break;

                // Device-range cases leave at once when the device is not mounted, before
                // IsKeyHeld is checked.
                case JobIdItem.AS_UP:
                    if (!ApertureStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        ApertureStop.Instance.Position = ApertureStop.Instance.Position + ApertureStop.Instance.Step;
                    }
                    else
                    {
                        // A held key moves five steps and is clamped at RangePhysUpper. For
                        // example, Position 10.0, Step 0.5 and upper 11.5 gives 12.5, which is
                        // clamped to 11.5. A single press adds one Step with no clamp in this
                        // method.
                        double position = ApertureStop.Instance.Position + 5.0 * ApertureStop.Instance.Step;
                        if (ApertureStop.Instance.RangePhysUpper < position)
                        {
                            position = ApertureStop.Instance.RangePhysUpper;
                        }
                        ApertureStop.Instance.Position = position;
                    }
                    break;

                case JobIdItem.AS_Down:
                    if (!ApertureStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        ApertureStop.Instance.Position = ApertureStop.Instance.Position - ApertureStop.Instance.Step;
                    }
                    else
                    {
                        double position = ApertureStop.Instance.Position - 5.0 * ApertureStop.Instance.Step;
                        if (ApertureStop.Instance.RangePhysLower > position)
                        {
                            position = ApertureStop.Instance.RangePhysLower;
                        }
                        ApertureStop.Instance.Position = position;
                    }
                    break;

                // The preset is toggled only if the aperture stop, the objective and the condenser
                // are all mounted and IsNosepieceInfoValid succeeds. Any failed check leaves
                // IsPresetEnable as it was.
                case JobIdItem.AS_PRESET:
                    if (!ApertureStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (Objective.Instance.IsMounted && Condenser.Instance.IsMounted && IsNosepieceInfoValid())
                    {
                        ApertureStop.Instance.IsPresetEnable = !ApertureStop.Instance.IsPresetEnable;
                    }
                    break;

                // Same scheme as the aperture stop: one Step per single press, five steps clamped
                // to the physical range when held.
                case JobIdItem.FS_UP:
                    if (!FieldStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        FieldStop.Instance.Position = FieldStop.Instance.Position + FieldStop.Instance.Step;
                    }
                    else
                    {
                        double position = FieldStop.Instance.Position + 5.0 * FieldStop.Instance.Step;
                        if (FieldStop.Instance.RangePhysUpper < position)
                        {
                            position = FieldStop.Instance.RangePhysUpper;
                        }
                        FieldStop.Instance.Position = position;
                    }
                    break;

                case JobIdItem.FS_Down:
                    if (!FieldStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        FieldStop.Instance.Position = FieldStop.Instance.Position - FieldStop.Instance.Step;
                    }
                    else
                    {
                        double position = FieldStop.Instance.Position - 5.0 * FieldStop.Instance.Step;
                        if (FieldStop.Instance.RangePhysLower > position)
                        {
                            position = FieldStop.Instance.RangePhysLower;
                        }
                        FieldStop.Instance.Position = position;
                    }
                    break;

                // The field stop preset depends on IsDiaPresetAvailable, not on the explicit
                // objective and condenser checks that AS_PRESET uses, so the light path and zoom
                // state also matter here.
                case JobIdItem.FS_PRESET:
                    if (!FieldStop.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsDiaPresetAvailable() && IsNosepieceInfoValid())
                    {
                        FieldStop.Instance.IsPresetEnable = !FieldStop.Instance.IsPresetEnable;
                    }
                    break;

                // ND wheel: a single press changes Value by one Step, and a held key by ten steps
                // clamped to RangePhysUpper or RangePhysLower.
                case JobIdItem.ND_UP:
                    if (!NDFilter.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        NDFilter.Instance.Value = NDFilter.Instance.Value + NDFilter.Instance.Step;
                    }
                    else
                    {
                        // For example, Value 1.0, Step 0.1 and RangePhysUpper 1.5 gives 2.0, which
                        // is clamped to 1.5.
                        double value = NDFilter.Instance.Value + 10.0 * NDFilter.Instance.Step;
                        if (NDFilter.Instance.RangePhysUpper < value)
                        {
                            value = NDFilter.Instance.RangePhysUpper;
                        }
                        NDFilter.Instance.Value = value;
                    }
                    break;

                case JobIdItem.ND_Down:
                    if (!NDFilter.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        NDFilter.Instance.Value = NDFilter.Instance.Value - NDFilter.Instance.Step;
                    }
                    else
                    {
                        double value = NDFilter.Instance.Value - 10.0 * NDFilter.Instance.Step;
                        if (NDFilter.Instance.RangePhysLower > value)
                        {
                            value = NDFilter.Instance.RangePhysLower;
                        }
                        NDFilter.Instance.Value = value;
                    }
                    break;

                // Same gate as FS_PRESET, applied to the ND filter's IsPresetEnable.
                case JobIdItem.ND_PRESET:
                    if (!NDFilter.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsDiaPresetAvailable() && IsNosepieceInfoValid())
                    {
                        NDFilter.Instance.IsPresetEnable = !NDFilter.Instance.IsPresetEnable;
                    }
                    break;

                // Optical zoom: one Step per single press, two steps when held, clamped to the
                // physical range.
                case JobIdItem.ZOOM_UP:
                    if (!OpticalZoom.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        OpticalZoom.Instance.Position = OpticalZoom.Instance.Position + OpticalZoom.Instance.Step;
                    }
                    else
                    {
                        // For example, Position 3.0, Step 0.5 and upper 3.8 gives 4.0, which is
                        // clamped to 3.8.
                        double position = OpticalZoom.Instance.Position + 2.0 * OpticalZoom.Instance.Step;
                        if (OpticalZoom.Instance.RangePhysUpper < position)
                        {
                            position = OpticalZoom.Instance.RangePhysUpper;
                        }
                        OpticalZoom.Instance.Position = position;
                    }
                    break;

                case JobIdItem.ZOOM_Down:
                    if (!OpticalZoom.Instance.IsMounted)
                    {
                        break;
                    }
                    if (IsKeyHeld == 0)
                    {
                        OpticalZoom.Instance.Position = OpticalZoom.Instance.Position - OpticalZoom.Instance.Step;
                    }
                    else
                    {
                        double position = OpticalZoom.Instance.Position - 2.0 * OpticalZoom.Instance.Step;
                        if (OpticalZoom.Instance.RangePhysLower > position)
                        {
                            position = OpticalZoom.Instance.RangePhysLower;
                        }
                        OpticalZoom.Instance.Position = position;
                    }
                    break;

                // Job IDs with no case above, and any int outside the enum, are ignored without
                // logging.
                default:
                    break;
            }
        }

        // 現在の対物レンズのNAと倍率が取得できるか
        private static bool IsNosepieceInfoValid()
        {
            // The -1 starting values fail the non-negative checks below unless the getters write
            // real values.
            double na = -1.0;
            int mag = -1;

            // Short-circuit order: the magnification is not requested when the NA call fails. Both
            // calls must return true, and both results must be zero or greater. For example, NA
            // 0.75 with magnification 40 passes, while an NA left at -1 fails.
            return Objective.Instance.GetCurrentNosepieceNA(ref na)
                && Objective.Instance.GetCurrentNosepieceMag(ref mag)
                && na >= 0.0
                && mag >= 0;
        }

        // 視野絞り・NDのプリセットが使用できる構成か
        private static bool IsDiaPresetAvailable()
        {
            // All three devices must be mounted. In addition, the light path must not be at Rear
            // unless the optical zoom is mounted. For example, path Rear with no zoom gives false,
            // while path Front with no zoom gives true.
            return LightPath.Instance.IsMounted
                && Objective.Instance.IsMounted
                && Condenser.Instance.IsMounted
                && (LightPath.Instance.Position != TorraTix.Common.Const.LightPath.Rear || OpticalZoom.Instance.IsMounted);
        }

        #endregion

        #region クラス定数

        /// <summary>
        /// Display names of the sixteen key slots, indexed by KeyFuncItem. Init uses them to label
        /// its log lines, so adding a slot needs a new string here at the same position.
        /// </summary>
        public static readonly List<string> KeyFuncString = new List<string>
		{
			"Page Up",
			"Page Down",
			"Up",
			"Down",
			"Left",
			"Right",
			"Home",
			"End",
			"F5",
			"F6",
			"F7",
			"F8",
			"F9",
			"F10",
			"F11",
			"F12",
		};

		/// <summary>
		/// Slot numbers 0 to 15 index poKeyFuncData and the settings lists. Their order must match
		/// KeyFuncString and the keyList arrays in Init.
		/// </summary>
		public enum KeyFuncItem
		{
			Page_Up,
			Page_Down,
			Up,
			Down,
			Left,
			Right,
			Home,
			End,
			F5,
			F6,
			F7,
			F8,
			F9,
			F10,
			F11,
			F12,
			/// <summary>
			/// Sixteen, the slot count Init uses to size the table. PRESS comes after it with the
			/// explicit value 1, so PRESS has the same number as Page_Down.
			/// </summary>
			NUM_OF_MAX_KEYCODE,
			/// <summary>
			/// Not a key: the IsKeyHeld value that RunFunc takes for a held key.
			/// </summary>
			PRESS = 1,
		}

		/// <summary>
		/// Behavior codes of BehaviorListFromJobID, as CheckFunc returns them.
		/// </summary>
		public enum JudgeFuncItem
		{
			/// <summary>
			/// MOVE_CONT is the code for most jobs. RNG_CONT is given exactly to the up/down jobs
			/// that RunFunc handles with a clamped multi-step move when held. ONCE marks the
			/// escape, revolver and recall jobs.
			/// </summary>
			MOVE_CONT = 1,
			RNG_CONT = 2,
			ONCE = 3,
		}

		/// <summary>
		/// Job ID to observation category for the full configuration. The values come from
		/// ObserveTargetCategoIdItem. It covers the Z, stage, path, lamp, revolver, condenser,
		/// turret, shutter, wheel, stop, ND, recall and zoom jobs. DSC, DB and COND_IO are not keys
		/// here.
		/// </summary>
		static public readonly Dictionary<uint, uint> CategoListFromJobId = new Dictionary<uint, uint>
		{
			{(uint)JobIdItem.NULL                ,(uint)ObserveTargetCategoIdItem.NULL},

			{(uint)JobIdItem.Z_UP                ,(uint)ObserveTargetCategoIdItem.FOCUS_CATEGO_ID},
			{(uint)JobIdItem.Z_DOWN              ,(uint)ObserveTargetCategoIdItem.FOCUS_CATEGO_ID},
			{(uint)JobIdItem.Z_ESC_RET           ,(uint)ObserveTargetCategoIdItem.FOCUS_CATEGO_ID},

			{(uint)JobIdItem.X_UP                ,(uint)ObserveTargetCategoIdItem.STAGE_CATEGO_ID},
			{(uint)JobIdItem.X_DOWN              ,(uint)ObserveTargetCategoIdItem.STAGE_CATEGO_ID},
			{(uint)JobIdItem.Y_UP                ,(uint)ObserveTargetCategoIdItem.STAGE_CATEGO_ID},
			{(uint)JobIdItem.Y_DOWN              ,(uint)ObserveTargetCategoIdItem.STAGE_CATEGO_ID},
			{(uint)JobIdItem.XY_ESC_RET          ,(uint)ObserveTargetCategoIdItem.STAGE_CATEGO_ID},

			{(uint)JobIdItem.BINO                ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.FRONT               ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.REAR                ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.BF                  ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.FR                  ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.BR                  ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},
			{(uint)JobIdItem.BFR                 ,(uint)ObserveTargetCategoIdItem.PATH_CATEGO_ID},

			{(uint)JobIdItem.LAMP_ON_OFF         ,(uint)ObserveTargetCategoIdItem.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_UP             ,(uint)ObserveTargetCategoIdItem.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_DOWN           ,(uint)ObserveTargetCategoIdItem.DIA_LAMP_CATEGO_ID},

			{(uint)JobIdItem.REVO_1              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_2              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_3              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_4              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_5              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_6              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_7              ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CW             ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CCW            ,(uint)ObserveTargetCategoIdItem.OBJECTIVE_CATEGO_ID},

			{(uint)JobIdItem.COND_1              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_2              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_3              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_4              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_5              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_6              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_7              ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_CW             ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},
			{(uint)JobIdItem.COND_CCW            ,(uint)ObserveTargetCategoIdItem.CONDENSER_CATEGO_ID},

			{(uint)JobIdItem.FL1_1               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_2               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_3               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_4               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_5               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_6               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_CW              ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},
			{(uint)JobIdItem.FL1_CCW             ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET},

			{(uint)JobIdItem.SH_FL1              ,(uint)ObserveTargetCategoIdItem.FL_SHUTTER_CATEGO_ID},

			{(uint)JobIdItem.FL2_1               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_2               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_3               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_4               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_5               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_6               ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_CW              ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},
			{(uint)JobIdItem.FL2_CCW             ,(uint)ObserveTargetCategoIdItem.FILTER_TORRET2},

			{(uint)JobIdItem.SH_FL2              ,(uint)ObserveTargetCategoIdItem.FL2_SHTTER_CATEGO_ID},

			{(uint)JobIdItem.EX_1                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_2                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_3                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_4                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_5                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_6                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_7                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_8                ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_CW               ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.EX_CCW              ,(uint)ObserveTargetCategoIdItem.EX_WHEEL_CATEGO_ID},

			{(uint)JobIdItem.BA_1                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_2                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_3                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_4                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_5                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_6                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_7                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_8                ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_CW               ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},
			{(uint)JobIdItem.BA_CCW              ,(uint)ObserveTargetCategoIdItem.BA_WHEEL_CATEGO_ID},

			{(uint)JobIdItem.SH_DIA              ,(uint)ObserveTargetCategoIdItem.DIA_SHUTTER_CATEGO_ID},
			{(uint)JobIdItem.SH_EPI              ,(uint)ObserveTargetCategoIdItem.EPI_SHUTTER_CATEGO_ID},
			{(uint)JobIdItem.SH_EPIALL           ,(uint)ObserveTargetCategoIdItem.EPI_SHUTTER_ALL_CATEGO_ID},
			{(uint)JobIdItem.SH_INTSL            ,(uint)ObserveTargetCategoIdItem.INTSL_SHUTTER_CATEGO_ID},

			{(uint)JobIdItem.INTSL_1             ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_2             ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_4             ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_8             ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_16            ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_32            ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_UP            ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_Down          ,(uint)ObserveTargetCategoIdItem.INTSL_CATEGO_ID},

			{(uint)JobIdItem.AS_UP               ,(uint)ObserveTargetCategoIdItem.AS_CATEGO_ID},
			{(uint)JobIdItem.AS_Down             ,(uint)ObserveTargetCategoIdItem.AS_CATEGO_ID},
			{(uint)JobIdItem.AS_PRESET           ,(uint)ObserveTargetCategoIdItem.AS_CATEGO_ID},

			{(uint)JobIdItem.FS_UP               ,(uint)ObserveTargetCategoIdItem.FS_CATEGO_ID},
			{(uint)JobIdItem.FS_Down             ,(uint)ObserveTargetCategoIdItem.FS_CATEGO_ID},
			{(uint)JobIdItem.FS_PRESET           ,(uint)ObserveTargetCategoIdItem.FS_CATEGO_ID},

			{(uint)JobIdItem.ND_UP               ,(uint)ObserveTargetCategoIdItem.ND_CATEGO_ID},
			{(uint)JobIdItem.ND_Down             ,(uint)ObserveTargetCategoIdItem.ND_CATEGO_ID},
			{(uint)JobIdItem.ND_PRESET           ,(uint)ObserveTargetCategoIdItem.ND_CATEGO_ID},

			{(uint)JobIdItem.RECALL_1            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_2            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_3            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_4            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_5            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_6            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_7            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_8            ,(uint)ObserveTargetCategoIdItem.RECALL_CATEGO_ID},

			{(uint)JobIdItem.ZOOM_UP             ,(uint)ObserveTargetCategoIdItem.ZOOM_CATEGO_ID},
			{(uint)JobIdItem.ZOOM_Down           ,(uint)ObserveTargetCategoIdItem.ZOOM_CATEGO_ID},

		};

		/// <summary>
		/// Ni_U version of the category table, with values from ObserveTargetCategoIdItemForNiU. It
		/// lists path, lamp, revolver, first turret, shutter, INTSL and recall jobs only, so
		/// lookups for Z, stage, condenser or other devices find no key.
		/// </summary>
		static public readonly Dictionary<uint, uint> CategoListFromJobIdForNiU = new Dictionary<uint, uint>
		{
			{(uint)JobIdItem.NULL                ,(uint)ObserveTargetCategoIdItemForNiU.NULL},

			{(uint)JobIdItem.BINO                ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.FRONT               ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.REAR                ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.BF                  ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.FR                  ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.BR                  ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},
			{(uint)JobIdItem.BFR                 ,(uint)ObserveTargetCategoIdItemForNiU.PATH_CATEGO_ID},

			{(uint)JobIdItem.LAMP_ON_OFF         ,(uint)ObserveTargetCategoIdItemForNiU.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_UP             ,(uint)ObserveTargetCategoIdItemForNiU.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_DOWN           ,(uint)ObserveTargetCategoIdItemForNiU.DIA_LAMP_CATEGO_ID},

			{(uint)JobIdItem.REVO_1              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_2              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_3              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_4              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_5              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_6              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_7              ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CW             ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CCW            ,(uint)ObserveTargetCategoIdItemForNiU.OBJECTIVE_CATEGO_ID},

			{(uint)JobIdItem.FL1_1               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_2               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_3               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_4               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_5               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_6               ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_CW              ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},
			{(uint)JobIdItem.FL1_CCW             ,(uint)ObserveTargetCategoIdItemForNiU.FILTER_TORRET},

			{(uint)JobIdItem.SH_FL1              ,(uint)ObserveTargetCategoIdItemForNiU.FL_SHUTTER_CATEGO_ID},

			{(uint)JobIdItem.SH_DIA              ,(uint)ObserveTargetCategoIdItemForNiU.DIA_SHUTTER_CATEGO_ID},
			{(uint)JobIdItem.SH_EPI              ,(uint)ObserveTargetCategoIdItemForNiU.EPI_SHUTTER_CATEGO_ID},
			{(uint)JobIdItem.SH_EPIALL           ,(uint)ObserveTargetCategoIdItemForNiU.EPI_SHUTTER_ALL_CATEGO_ID},
			{(uint)JobIdItem.SH_INTSL            ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_SHUTTER_CATEGO_ID},

			{(uint)JobIdItem.INTSL_1             ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_2             ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_4             ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_8             ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_16            ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_32            ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_UP            ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},
			{(uint)JobIdItem.INTSL_Down          ,(uint)ObserveTargetCategoIdItemForNiU.INTSL_CATEGO_ID},

			{(uint)JobIdItem.RECALL_1            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_2            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_3            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_4            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_5            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_6            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_7            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
			{(uint)JobIdItem.RECALL_8            ,(uint)ObserveTargetCategoIdItemForNiU.RECALL_CATEGO_ID},
		};

		/// <summary>
		/// Ci_E version: path through BINO, DSC and DB; lamp; REVO_1 to REVO_6 with the rotations;
		/// and COND_IO for the condenser. REVO_7 is not a key.
		/// </summary>
		static public readonly Dictionary<uint, uint> CategoListFromJobIdForCiE = new Dictionary<uint, uint>
		{
			{(uint)JobIdItem.NULL                ,(uint)ObserveTargetCategoIdItemForCiE.NULL},

			{(uint)JobIdItem.BINO                ,(uint)ObserveTargetCategoIdItemForCiE.PATH_CATEGO_ID},
			{(uint)JobIdItem.DSC             ,(uint)ObserveTargetCategoIdItemForCiE.PATH_CATEGO_ID},
			{(uint)JobIdItem.DB             ,(uint)ObserveTargetCategoIdItemForCiE.PATH_CATEGO_ID},

			{(uint)JobIdItem.LAMP_ON_OFF         ,(uint)ObserveTargetCategoIdItemForCiE.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_UP             ,(uint)ObserveTargetCategoIdItemForCiE.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_DOWN           ,(uint)ObserveTargetCategoIdItemForCiE.DIA_LAMP_CATEGO_ID},

			{(uint)JobIdItem.REVO_1              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_2              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_3              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_4              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_5              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_6              ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CW             ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},
			{(uint)JobIdItem.REVO_CCW            ,(uint)ObserveTargetCategoIdItemForCiE.OBJECTIVE_CATEGO_ID},

			{(uint)JobIdItem.COND_IO             ,(uint)ObserveTargetCategoIdItemForCiE.CONDENSER_CATEGO_ID},

		};

		/// <summary>
		/// Ci_Lplus version: only the BINO, DSC and DB path jobs and the three lamp jobs.
		/// </summary>
		static public readonly Dictionary<uint, uint> CategoListFromJobIdForCiLplus = new Dictionary<uint, uint>
		{
			{(uint)JobIdItem.NULL                ,(uint)ObserveTargetCategoIdItemForCiLplus.NULL},

			{(uint)JobIdItem.BINO                ,(uint)ObserveTargetCategoIdItemForCiLplus.PATH_CATEGO_ID},
			{(uint)JobIdItem.DSC             ,(uint)ObserveTargetCategoIdItemForCiLplus.PATH_CATEGO_ID},
			{(uint)JobIdItem.DB             ,(uint)ObserveTargetCategoIdItemForCiLplus.PATH_CATEGO_ID},

			{(uint)JobIdItem.LAMP_ON_OFF         ,(uint)ObserveTargetCategoIdItemForCiLplus.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_UP             ,(uint)ObserveTargetCategoIdItemForCiLplus.DIA_LAMP_CATEGO_ID},
			{(uint)JobIdItem.LAMP_DOWN           ,(uint)ObserveTargetCategoIdItemForCiLplus.DIA_LAMP_CATEGO_ID},

		};

		/// <summary>
		/// Behavior code for every JobIdItem member, read by CheckFunc. NULL maps to 0 so that an
		/// unbound slot reads as "no function". A new job ID added to JobIdItem needs an entry
		/// here, or CheckFunc will fail its lookup.
		/// </summary>
		static public readonly Dictionary<uint, uint> BehaviorListFromJobID = new Dictionary<uint, uint>
		{
			{(uint)JobIdItem.NULL,0},

			{(uint)JobIdItem.Z_UP,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.Z_DOWN,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.Z_ESC_RET,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.X_UP,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.X_DOWN,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.Y_UP,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.Y_DOWN,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.XY_ESC_RET,(uint)JudgeFuncItem.ONCE},

			{(uint)JobIdItem.BINO,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FRONT,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.DSC,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.REAR,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BF,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FR,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BR,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BFR,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.DB,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.LAMP_ON_OFF,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.LAMP_UP,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.LAMP_DOWN,(uint)JudgeFuncItem.RNG_CONT},

			{(uint)JobIdItem.REVO_CW,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_CCW,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_1,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_2,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_3,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_4,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_5,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_6,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.REVO_7,(uint)JudgeFuncItem.ONCE},

			{(uint)JobIdItem.COND_CW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_CCW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_3,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_5,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_6,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_7,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.COND_IO,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.FL1_CW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_CCW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_3,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_5,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL1_6,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.SH_FL1,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.FL2_CW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_CCW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_3,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_5,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.FL2_6,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.SH_FL2,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.EX_CW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_CCW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_3,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_5,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_6,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_7,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.EX_8,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.BA_CW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_CCW,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_3,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_5,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_6,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_7,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.BA_8,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.SH_DIA,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.SH_EPI,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.SH_EPIALL,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.SH_INTSL,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.INTSL_1,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_2,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_4,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_8,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_16,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_32,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_UP,(uint)JudgeFuncItem.MOVE_CONT},
			{(uint)JobIdItem.INTSL_Down,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.AS_UP,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.AS_Down,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.AS_PRESET,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.FS_UP,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.FS_Down,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.FS_PRESET,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.ND_UP,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.ND_Down,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.ND_PRESET,(uint)JudgeFuncItem.MOVE_CONT},

			{(uint)JobIdItem.RECALL_1,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_2,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_3,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_4,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_5,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_6,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_7,(uint)JudgeFuncItem.ONCE},
			{(uint)JobIdItem.RECALL_8,(uint)JudgeFuncItem.ONCE},

			{(uint)JobIdItem.ZOOM_UP,(uint)JudgeFuncItem.RNG_CONT},
			{(uint)JobIdItem.ZOOM_Down,(uint)JudgeFuncItem.RNG_CONT},

		};


        /// <summary>
        /// Device names for the full configuration. Position i is the device key i of FuncList and
        /// FuncJobIdList, from 0 "Non-function" to 22 "Optical Zoom". Each name is padded with
        /// spaces to 15 characters.
        /// </summary>
        public static readonly List<string> TargetDeviceList = new List<string>
		{
			 "Non-function   "
			,"Z Focus        "
			,"XY Stage       "
			,"Path           "

			,"DIA Lamp       "
			,"Objective      "
			,"Condenser      "
			,"Filter Turret  "

			,"FL Shutter     "

			,"Filter Turret2 "

			,"FL2 Shutter    "

			,"EX Wheel       "

			,"BA Wheel       "

			,"DIA Shutter    "
			,"EPI Shutter    "

			,"EPI ALL Shutter"

			,"INTSL Shutter  "
			,"Intensilight   "

			,"Aperture Stop  "
			,"DIA Field Stop "
			,"ND Wheel       "

			,"MODE           "

			,"Optical Zoom   "

		};

		/// <summary>
		/// Ni_U device names, positions 0 to 11, matching the keys of FuncListForNiU and
		/// FuncJobIdListForNiU.
		/// </summary>
		public static readonly List<string> TargetDeviceListForNiU = new List<string>
		{
			 "Non-function   "
			,"Path           "

			,"DIA Lamp       "
			,"Objective      "
			,"Filter Turret  "

			,"FL Shutter     "
			
			,"DIA Shutter    "
			,"EPI Shutter    "

			,"EPI ALL Shutter"

			,"INTSL Shutter  "
			,"Intensilight   "

			,"MODE           "

		};

		/// <summary>
		/// Ci_E device names, positions 0 to 4: none, path, lamp, objective and condenser.
		/// </summary>
		public static readonly List<string> TargetDeviceListForCiE = new List<string>
		{
			 "Non-function   "
			,"Path           "

			,"DIA Lamp       "
			,"Objective      "
			,"Condenser      "

		};

		/// <summary>
		/// Ci_Lplus device names, positions 0 to 2: none, path and lamp.
		/// </summary>
		public static readonly List<string> TargetDeviceListForCiLplus = new List<string>
		{
			 "Non-function   "
			,"Path           "

			,"DIA Lamp       "

		};

		// targeted dev with active func name
		public static readonly Dictionary<int, List<string>> FuncList = new Dictionary<int, List<string>>
		{
			{ 0 , new List<string>{"-------------"}}
		   ,{ 1 , new List<string>{"Z Move +     ",
									"Z Move -     ",
									"Escape/Return"}}
		   ,{ 2 , new List<string>{"X Move +     ",
									"X Move -     ",
									"Y Move +     ",
									"Y Move -     ",
									"Escape/Return"}}
		   ,{ 3 , new List<string>{"FRONT        ",
									"BINO         ",
									"REAR         ",
									"BINO/FRONT ",
									"FRONT/REAR ",
									"BINO/REAR  ",
									"B/F/R"        }}

		   ,{ 4 , new List<string>{"ON/OFF      ",
									"Up",
									"Down"    }}

		   ,{ 5 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Set Address 7",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 6 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Set Address 7",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 7 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Clockwise",
									"Counter-Clockwise"}}
		   ,{ 8 , new List<string>{"Open/Close"}}

		   ,{ 9 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Clockwise",
									"Counter-Clockwise"}}
		   ,{ 10, new List<string>{"Open/Close"}}

		   ,{ 11, new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Set Address 7",
                                    "Set Address 8",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 12, new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
                                    "Set Address 7",
                                    "Set Address 8",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 13, new List<string>{"Open/Close"}}

		   ,{ 14, new List<string>{"Open/Close"}}

		   ,{ 15, new List<string>{"Open/Close"}}

		   ,{ 16, new List<string>{"Open/Close"}}

		   ,{ 17, new List<string>{"ND1",
									"ND2",
									"ND4",
									"ND8",
									"ND16",
									"ND32",
									"Up",
									"Down",
								   }}

		   ,{ 18, new List<string>{"Open       ",
									"Close      ",
									"Preset     " }}

		   ,{ 19, new List<string>{"Open       ",
									"Close      ",
									"Preset     " }}

		   ,{ 20, new List<string>{"Open       ",
									"Close      ",
									"Preset     " }}

		   ,{ 21, new List<string>{"Recall MODE1",
									"Recall MODE2",
									"Recall MODE3",
									"Recall MODE4",
									"Recall MODE5",
									"Recall MODE6",
									"Recall MODE7",
									"Recall MODE8"}}

		   ,{ 22, new List<string>{"Up       ",
									"Down      "}}

		};

		/// <summary>
		/// Ni_U function labels per device key. They follow the order of FuncJobIdListForNiU under
		/// the same key; for instance, under key 10 the labels ND1 to ND32 stand beside INTSL_1 to
		/// INTSL_32.
		/// </summary>
		public static readonly Dictionary<int, List<string>> FuncListForNiU = new Dictionary<int, List<string>>
		{
			{ 0 , new List<string>{"-------------"}}

		   ,{ 1 , new List<string>{"FRONT        ",
									"BINO         ",
									"REAR         ",
									"BINO/FRONT ",
									"FRONT/REAR ",
									"BINO/REAR  ",
									"B/F/R"        }}

		   ,{ 2 , new List<string>{"ON/OFF      ",
									"Up",
									"Down"    }}

		   ,{ 3 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Set Address 7",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 4 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 5 , new List<string>{"Open/Close"}}
		   ,{ 6 , new List<string>{"Open/Close"}}
		   ,{ 7 , new List<string>{"Open/Close"}}
		   ,{ 8 , new List<string>{"Open/Close"}}
		   ,{ 9 , new List<string>{"Open/Close"}}

		   ,{ 10, new List<string>{"ND1",
									"ND2",
									"ND4",
									"ND8",
									"ND16",
									"ND32",
									"Up",
									"Down",
								   }}

		   ,{ 11, new List<string>{"Recall MODE1",
									"Recall MODE2",
									"Recall MODE3",
									"Recall MODE4",
									"Recall MODE5",
									"Recall MODE6",
									"Recall MODE7",
									"Recall MODE8"}}
		};

		/// <summary>
		/// Ci_E labels. Under key 1 "DSC/BINO" stands beside DB, and under key 4 "In/Out" stands
		/// beside COND_IO.
		/// </summary>
		public static readonly Dictionary<int, List<string>> FuncListForCiE = new Dictionary<int, List<string>>
		{
			{ 0 , new List<string>{"-------------"}}

		   ,{ 1 , new List<string>{"DSC        ",
									"BINO         ",
									"DSC/BINO"}}

		   ,{ 2 , new List<string>{"ON/OFF      ",
									"Up",
									"Down"    }}

		   ,{ 3 , new List<string>{"Set Address 1",
									"Set Address 2",
									"Set Address 3",
									"Set Address 4",
									"Set Address 5",
									"Set Address 6",
									"Clockwise",
									"Counter-Clockwise"}}

		   ,{ 4 , new List<string>{"In/Out      "}}

		};

		/// <summary>
		/// Ci_Lplus labels for the path and lamp devices, in the order of FuncJobIdListForCiLplus.
		/// </summary>
		public static readonly Dictionary<int, List<string>> FuncListForCiLplus = new Dictionary<int, List<string>>
		{
			{ 0 , new List<string>{"-------------"}}

		   ,{ 1 , new List<string>{"DSC        ",
									"BINO         ",
									"DSC/BINO"}}

		   ,{ 2 , new List<string>{"ON/OFF      ",
									"Up",
									"Down"    }}

		};

		// targeted dev. with active func job ID
		public static readonly Dictionary<uint, List<uint>> FuncJobIdList = new Dictionary<uint, List<uint>>
		{
			{ 0,new List<uint>{(uint)JobIdItem.NULL}}

		   ,{ 1,new List<uint>{(uint)JobIdItem.Z_UP,
								(uint)JobIdItem.Z_DOWN,
								(uint)JobIdItem.Z_ESC_RET,}}

		   ,{ 2,new List<uint>{(uint)JobIdItem.X_UP,
								(uint)JobIdItem.X_DOWN,
								(uint)JobIdItem.Y_UP,
								(uint)JobIdItem.Y_DOWN,
								(uint)JobIdItem.XY_ESC_RET,}}

		   ,{ 3,new List<uint>{(uint)JobIdItem.FRONT,
								(uint)JobIdItem.BINO,
								(uint)JobIdItem.REAR,
								(uint)JobIdItem.BF,
								(uint)JobIdItem.FR,
								(uint)JobIdItem.BR,
								(uint)JobIdItem.BFR}}
		   ,{ 4 , new List<uint>{(uint)JobIdItem.LAMP_ON_OFF,
                       (uint)JobIdItem.LAMP_UP,
                       (uint)JobIdItem.LAMP_DOWN}}

		   ,{ 5 , new List<uint>{(uint)JobIdItem.REVO_1,
						(uint)JobIdItem.REVO_2,
						(uint)JobIdItem.REVO_3,
						(uint)JobIdItem.REVO_4,
						(uint)JobIdItem.REVO_5,
						(uint)JobIdItem.REVO_6,
						(uint)JobIdItem.REVO_7,
						(uint)JobIdItem.REVO_CW,
						(uint)JobIdItem.REVO_CCW}}

		   ,{ 6 , new List<uint>{(uint)JobIdItem.COND_1,
						(uint)JobIdItem.COND_2,
						(uint)JobIdItem.COND_3,
						(uint)JobIdItem.COND_4,
						(uint)JobIdItem.COND_5,
						(uint)JobIdItem.COND_6,
						(uint)JobIdItem.COND_7,
						(uint)JobIdItem.COND_CW,
						(uint)JobIdItem.COND_CCW}}

		   ,{ 7 , new List<uint>{(uint)JobIdItem.FL1_1,
						(uint)JobIdItem.FL1_2,
						(uint)JobIdItem.FL1_3,
						(uint)JobIdItem.FL1_4,
						(uint)JobIdItem.FL1_5,
						(uint)JobIdItem.FL1_6,
						(uint)JobIdItem.FL1_CW,
						(uint)JobIdItem.FL1_CCW,
						(uint)JobIdItem.SH_FL1}}

		   ,{ 8 , new List<uint>{(uint)JobIdItem.SH_FL1}}

		   ,{ 9 , new List<uint>{(uint)JobIdItem.FL2_1,
						(uint)JobIdItem.FL2_2,
						(uint)JobIdItem.FL2_3,
						(uint)JobIdItem.FL2_4,
						(uint)JobIdItem.FL2_5,
						(uint)JobIdItem.FL2_6,
						(uint)JobIdItem.FL2_CW,
						(uint)JobIdItem.FL2_CCW}}

		   ,{ 10, new List<uint>{(uint)JobIdItem.SH_FL2}}

		   ,{ 11, new List<uint>{(uint)JobIdItem.EX_1,
						(uint)JobIdItem.EX_2,
						(uint)JobIdItem.EX_3,
						(uint)JobIdItem.EX_4,
						(uint)JobIdItem.EX_5,
						(uint)JobIdItem.EX_6,
						(uint)JobIdItem.EX_7,
						(uint)JobIdItem.EX_8,
						(uint)JobIdItem.EX_CW,
						(uint)JobIdItem.EX_CCW}}

		   ,{ 12, new List<uint>{(uint)JobIdItem.BA_1,
						(uint)JobIdItem.BA_2,
						(uint)JobIdItem.BA_3,
						(uint)JobIdItem.BA_4,
						(uint)JobIdItem.BA_5,
						(uint)JobIdItem.BA_6,
						(uint)JobIdItem.BA_7,
						(uint)JobIdItem.BA_8,
						(uint)JobIdItem.BA_CW,
						(uint)JobIdItem.BA_CCW}}

		  ,{ 13, new List<uint>{(uint)JobIdItem.SH_DIA}}

		  ,{ 14, new List<uint>{(uint)JobIdItem.SH_EPI}}

		  ,{ 15, new List<uint>{(uint)JobIdItem.SH_EPIALL}}

		  ,{ 16, new List<uint>{(uint)JobIdItem.SH_INTSL}}

		  ,{ 17, new List<uint>{(uint)JobIdItem.INTSL_1,
								(uint)JobIdItem.INTSL_2,
								(uint)JobIdItem.INTSL_4,
								(uint)JobIdItem.INTSL_8,
								(uint)JobIdItem.INTSL_16,
								(uint)JobIdItem.INTSL_32,
								(uint)JobIdItem.INTSL_UP,
								(uint)JobIdItem.INTSL_Down}}

		  ,{ 18, new List<uint>{(uint)JobIdItem.AS_UP,
								(uint)JobIdItem.AS_Down,
								(uint)JobIdItem.AS_PRESET}}

		  ,{ 19, new List<uint>{(uint)JobIdItem.FS_UP,
								(uint)JobIdItem.FS_Down,
								(uint)JobIdItem.FS_PRESET}}

		  ,{ 20, new List<uint>{(uint)JobIdItem.ND_UP,
								(uint)JobIdItem.ND_Down,
								(uint)JobIdItem.ND_PRESET}}

		  ,{ 21, new List<uint>{(uint)JobIdItem.RECALL_1,
								(uint)JobIdItem.RECALL_2,
								(uint)JobIdItem.RECALL_3,
								(uint)JobIdItem.RECALL_4,
								(uint)JobIdItem.RECALL_5,
								(uint)JobIdItem.RECALL_6,
								(uint)JobIdItem.RECALL_7,
								(uint)JobIdItem.RECALL_8}}
		  ,{ 22, new List<uint>{(uint)JobIdItem.ZOOM_UP,
								(uint)JobIdItem.ZOOM_Down}}
		};

		/// <summary>
		/// Ni_U job IDs per device key. Key 4 holds the six turret addresses and the two rotations;
		/// the FL1 shutter is under key 5 on its own.
		/// </summary>
		public static readonly Dictionary<uint, List<uint>> FuncJobIdListForNiU = new Dictionary<uint, List<uint>>
		{
			{ 0,new List<uint>{(uint)JobIdItem.NULL}}

		   ,{ 1,new List<uint>{
								(uint)JobIdItem.FRONT,
								(uint)JobIdItem.BINO,
								(uint)JobIdItem.REAR,
								(uint)JobIdItem.BF,
								(uint)JobIdItem.FR,
								(uint)JobIdItem.BR,
								(uint)JobIdItem.BFR}}
		   ,{ 2 , new List<uint>{(uint)JobIdItem.LAMP_ON_OFF,
                       (uint)JobIdItem.LAMP_UP,
                       (uint)JobIdItem.LAMP_DOWN}}

		   ,{ 3 , new List<uint>{(uint)JobIdItem.REVO_1,
						(uint)JobIdItem.REVO_2,
						(uint)JobIdItem.REVO_3,
						(uint)JobIdItem.REVO_4,
						(uint)JobIdItem.REVO_5,
						(uint)JobIdItem.REVO_6,
						(uint)JobIdItem.REVO_7,
						(uint)JobIdItem.REVO_CW,
						(uint)JobIdItem.REVO_CCW}}

		   ,{ 4 , new List<uint>{(uint)JobIdItem.FL1_1,
						(uint)JobIdItem.FL1_2,
						(uint)JobIdItem.FL1_3,
						(uint)JobIdItem.FL1_4,
						(uint)JobIdItem.FL1_5,
						(uint)JobIdItem.FL1_6,
						(uint)JobIdItem.FL1_CW,
						(uint)JobIdItem.FL1_CCW}}

		   ,{ 5 , new List<uint>{(uint)JobIdItem.SH_FL1}}

		  ,{ 6, new List<uint>{(uint)JobIdItem.SH_DIA}}

		  ,{ 7, new List<uint>{(uint)JobIdItem.SH_EPI}}

		  ,{ 8, new List<uint>{(uint)JobIdItem.SH_EPIALL}}

		  ,{ 9, new List<uint>{(uint)JobIdItem.SH_INTSL}}

		  ,{ 10, new List<uint>{(uint)JobIdItem.INTSL_1,
								(uint)JobIdItem.INTSL_2,
								(uint)JobIdItem.INTSL_4,
								(uint)JobIdItem.INTSL_8,
								(uint)JobIdItem.INTSL_16,
								(uint)JobIdItem.INTSL_32,
								(uint)JobIdItem.INTSL_UP,
								(uint)JobIdItem.INTSL_Down}}

		  ,{ 11, new List<uint>{(uint)JobIdItem.RECALL_1,
								(uint)JobIdItem.RECALL_2,
								(uint)JobIdItem.RECALL_3,
								(uint)JobIdItem.RECALL_4,
								(uint)JobIdItem.RECALL_5,
								(uint)JobIdItem.RECALL_6,
								(uint)JobIdItem.RECALL_7,
								(uint)JobIdItem.RECALL_8}}
		};

		/// <summary>
		/// Ci_E job IDs per device key. The objective list stops at REVO_6, matching the six
		/// address labels in FuncListForCiE.
		/// </summary>
		public static readonly Dictionary<uint, List<uint>> FuncJobIdListForCiE = new Dictionary<uint, List<uint>>
		{
			{ 0,new List<uint>{(uint)JobIdItem.NULL}}

		   ,{ 1,new List<uint>{
								(uint)JobIdItem.DSC,
								(uint)JobIdItem.BINO,
								(uint)JobIdItem.DB}}
		   ,{ 2 , new List<uint>{(uint)JobIdItem.LAMP_ON_OFF,
                       (uint)JobIdItem.LAMP_UP,
                       (uint)JobIdItem.LAMP_DOWN}}

		   ,{ 3 , new List<uint>{(uint)JobIdItem.REVO_1,
						(uint)JobIdItem.REVO_2,
						(uint)JobIdItem.REVO_3,
						(uint)JobIdItem.REVO_4,
						(uint)JobIdItem.REVO_5,
						(uint)JobIdItem.REVO_6,
						(uint)JobIdItem.REVO_CW,
						(uint)JobIdItem.REVO_CCW}}

		   ,{ 4 , new List<uint>{(uint)JobIdItem.COND_IO}}

		};

		/// <summary>
		/// Ci_Lplus job IDs: the path jobs under key 1 and the lamp jobs under key 2.
		/// </summary>
		public static readonly Dictionary<uint, List<uint>> FuncJobIdListForCiLplus = new Dictionary<uint, List<uint>>
		{
			{ 0,new List<uint>{(uint)JobIdItem.NULL}}

		   ,{ 1,new List<uint>{
								(uint)JobIdItem.DSC,
								(uint)JobIdItem.BINO,
								(uint)JobIdItem.DB}}
		   ,{ 2 , new List<uint>{(uint)JobIdItem.LAMP_ON_OFF,
                       (uint)JobIdItem.LAMP_UP,
                       (uint)JobIdItem.LAMP_DOWN}}

		};


		/// <summary>
		/// The numbers are stored in the key settings and are used as keys of every table above, so
		/// renumbering a member changes the meaning of values already saved. RunFunc computes
		/// positions as offsets within a group, so each numbered run (for example REVO_1 to REVO_7
		/// as 51 to 57) must stay consecutive.
		/// </summary>
		public enum JobIdItem
		{
			/// <summary>
			/// Zero is the unbound value: it is the placeholder Init writes before loading, it has
			/// behavior 0, and RunFunc ignores it.
			/// </summary>
			NULL				=0,

			/// <summary>
			/// Z focus jobs, 11 to 13. Each device group starts a new block of ten.
			/// </summary>
			Z_UP				=11,
			Z_DOWN				=12,
			Z_ESC_RET			=13,

			X_UP				=21,
			X_DOWN				=22,
			Y_UP				=23,
			Y_DOWN				=24,
			XY_ESC_RET			=25,


			/// <summary>
			/// Light path jobs. RunFunc gives DSC the same action as FRONT and gives DB the same
			/// action as BF.
			/// </summary>
			BINO				=31,
			FRONT				=32,
			REAR				=33,
			BF				=34,
			FR				=35,
			BR				=36,
			BFR				=37,
			DSC				=38,
			DB				=39,

			LAMP_ON_OFF		=41,
			LAMP_UP			=42,
			LAMP_DOWN		=43,


			/// <summary>
			/// Revolver addresses 51 to 57. RunFunc subtracts REVO_1 and adds one to get the
			/// address.
			/// </summary>
			REVO_1			=51,
			REVO_2			=52,
			REVO_3			=53,
			REVO_4			=54,
			REVO_5			=55,
			REVO_6			=56,
			REVO_7			=57,
            REVO_CW			=58,
			REVO_CCW		=59,


			/// <summary>
			/// Condenser addresses 61 to 67, rotations 68 and 69, and the In/Out toggle at 70.
			/// </summary>
			COND_1			=61,
			COND_2			=62,
			COND_3			=63,
			COND_4			=64,
			COND_5			=65,
			COND_6			=66,
			COND_7			=67,
			COND_CW			=68,
			COND_CCW		=69,
			COND_IO			=70,

			/// <summary>
			/// First turret addresses 71 to 76 and rotations 77 and 78; its shutter follows at 79.
			/// </summary>
			FL1_1			=71,
			FL1_2			=72,
			FL1_3			=73,
			FL1_4			=74,
			FL1_5			=75,
			FL1_6			=76,
			FL1_CW			=77,
			FL1_CCW			=78,

			SH_FL1			=79,

			FL2_1			=91,
			FL2_2			=92,
			FL2_3			=93,
			FL2_4			=94,
			FL2_5			=95,
			FL2_6			=96,
			FL2_CW			=97,
			FL2_CCW			=98,

			SH_FL2			=99,

			EX_1			=111,
			EX_2			=112,
			EX_3			=113,
			EX_4			=114,
			EX_5			=115,
			EX_6			=116,
			EX_7			=117,
			EX_8			=118,
			EX_CW			=119,
			EX_CCW			=120,


			BA_1			=121,
			BA_2			=122,
			BA_3			=123,
			BA_4			=124,
			BA_5			=125,
			BA_6			=126,
			BA_7			=127,
			BA_8			=128,
			BA_CW			=129,
			BA_CCW			=130,

			SH_DIA			=131,

			SH_EPI			=141,

			SH_EPIALL		=151,

			SH_INTSL		=161,

			/// <summary>
			/// Six consecutive values, 171 to 176. RunFunc turns them into positions 1 to 6 by
			/// order, whatever number the name carries.
			/// </summary>
			INTSL_1			=171,
			INTSL_2			=172,
			INTSL_4			=173,
			INTSL_8			=174,
			INTSL_16		=175,
			INTSL_32		=176,
			INTSL_UP		=177,
			INTSL_Down		=178,

			/// <summary>
			/// Aperture stop up, down and preset. FS and ND use the same three-member pattern at
			/// 191 and 201.
			/// </summary>
			AS_UP			=181,
			AS_Down			=182,
            AS_PRESET       =183,


            FS_UP			=191,
			FS_Down			=192,
            FS_PRESET       =193,

            ND_UP = 201,
			ND_Down			=202,
            ND_PRESET       =203,

            /// <summary>
            /// Recall jobs 211 to 218 appear in the tables; RunFunc has no case for them.
            /// </summary>
            RECALL_1		=211,
			RECALL_2		=212,
			RECALL_3		=213,
			RECALL_4		=214,
			RECALL_5		=215,
			RECALL_6		=216,
			RECALL_7		=217,
			RECALL_8		=218,

			/// <summary>
			/// Optical zoom up and down, 221 and 222. Their behavior is RNG_CONT, and the held step
			/// in RunFunc is two steps.
			/// </summary>
			ZOOM_UP = 221,
			ZOOM_Down = 222,

		};
		#endregion
	}
}

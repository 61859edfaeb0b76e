using TorraTix.Common;
using System;
using System.Text;
using System.Collections.Generic;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Intensilight.
    /// </summary>
    class Intensilight : AccessoryBase
    {
        /// <summary>
        /// Intensilight.
        /// </summary>
        internal static Intensilight Instance { get { return poInstance; } }
        /// <summary>
        /// Intensilight instance.
        /// </summary>
        private static readonly Intensilight poInstance = new Intensilight();
        /// <summary>
        /// Item list of INTS shutter quantity.
        /// </summary>
        private List<Item> poINTSQuantityList = new List<Item>();
        /// <summary>
        /// Constructor of Intensilight.
        /// </summary>
        private Intensilight()
        {
            // initialize the item list.
            InitializeQuantityList();
        }
        #region "Properties"
        /// <summary>
        /// Gets whether INTS was mounted as a accessary.
        /// This value is depends on SystemSetting.
        /// </summary>
        public bool IsMounted
        {
            get 
            {
                // The mount state comes from SystemSetting through slot 22 of AccessoryName.
                return SystemSetting.Instance.GetMountStatus(
                    SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Intensilight]);
            }
        }
        /// <summary>
        /// Receives the max number of acceptable numerical values as the Intensilight position physically.
        /// </summary>
        public int RangePhysUpper
        {
            get
            {              
                int Min = 0;
                int Max = 0;
                // Each range property makes its own controller call, and each returns 0 if that
                // call fails.
                int iRet = SolreZoControl.GetIntensilPosRangePhys(out Min, out Max);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetIntensilPosRangePhys Upper:" + Max.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetIntensilPosRangePhys Result:" + iRet.ToString());
                }
                return Max;
            }
        }
        /// <summary>
        /// Receives the Min number of acceptable numerical values as the Intensilight position physically.
        /// </summary>
        public int RangePhysLower
        {
            get
            {
                int Min = 0;
                int Max = 0;
                int iRet = SolreZoControl.GetIntensilPosRangePhys(out Min, out Max);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetIntensilPosRangePhys Lower:" + Min.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetIntensilPosRangePhys Result:" + iRet.ToString());
                }
                return Min;
            }
        }
        /// <summary>
        /// Gets and sets the connect/disconnect status of the shutter function.
        /// </summary>
        /// <remarks>SetIntensilightShutter may return following values.</remarks>
        /// <code>
        /// 1. Success                              :0
        /// 2. Accept error                         :-10011
        /// 3. Unauthorized operation error         :-11001
        /// 4. Serial communication does not start  :-11005
        /// 5. No response                          :-11011
        /// 6. Read/Write time out                  :-11019
        /// 7. Accessory not connected              :-13014
        /// 8. NR error                             :-13015
        /// 9. Difference value error               :-13016
        /// </code>
        public bool IsOpen
        {
            get
            {
                int Shutter = 0;
                // IsOpen and IsOn both read and write the same controller shutter value, so the
                // two properties always agree.
                int iRet = SolreZoControl.GetIntensilightShutter(out Shutter);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetIntensilightShutter OnOff:" + Shutter.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetIntensilightShutter Result:" + iRet.ToString());
                }
                bool bRet;
                // Any nonzero shutter value reads as true, and a failed read reads as false.
                if (Shutter == 0)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }
                return bRet;
            }
            set
            {
                int On_OffNum = 0;
                // True is sent as 1 and false as 0.
                if (value)
                {
                    On_OffNum = 1;
                }
                else
                {
                    On_OffNum = 0;
                }

                int iRet = SolreZoControl.SetIntensilightShutter(On_OffNum);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "SetIntensilightShutter OnOff:" + On_OffNum.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "SetIntensilightShutter Result:" + iRet.ToString());
                }
            }
        }
        /// <summary>
        /// Gets and sets the On/Off function status of the shutter.
        /// </summary>
        /// <remarks>SetIntensilightShutter may return following values.</remarks>
        /// <code>
        /// 1. Success                              :0
        /// 2. Accept error                         :-10011
        /// 3. Unauthorized operation error         :-11001
        /// 4. Serial communication does not start  :-11005
        /// 5. No response                          :-11011
        /// 6. Read/Write time out                  :-11019
        /// 7. Accessory not connected              :-13014
        /// 8. NR error                             :-13015
        /// 9. Difference value error               :-13016
        /// </code>
        public bool IsOn
        {            
            get
            {
                int iOnOff = 0;
                int iRet = SolreZoControl.GetIntensilightShutter(out iOnOff);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetIntensilightShutter OnOff:" + iOnOff.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetIntensilightShutter Result:" + iRet.ToString());
                }
                // This getter maps the value the same way as IsOpen: 0 means false and anything
                // else means true.
                if(0 == iOnOff)
                {
                    return false;
                }
                return true;
            }
            set
            {
                int On_OffNum = 0;
                if(value)
                {
                    On_OffNum = 1;
                }
                else
                {
                    On_OffNum = 0;
                }

                int iRet = SolreZoControl.SetIntensilightShutter(On_OffNum);
                if(0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "SetIntensilightShutter OnOff:" + On_OffNum.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "SetIntensilightShutter Result:" + iRet.ToString());
                }
            }
        }
        /// <summary>
        /// Receives the firmware version.
        /// </summary>
        public string Version
        {
            get
            {
                // The capacity of 256 matches the buffer length passed to GetMicVersion; the two
                // must change together.
                StringBuilder sbVer = new StringBuilder(256);
                // Arguments 7 and 0 select which unit's version is read.
                int iRet = SolreZoControl.GetMicVersion(7, 0, 256, sbVer);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetVersion StrVer:" + sbVer.ToString() + " Result:" + iRet.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetVersion Result:" + iRet.ToString());
                }
                // On failure the builder is returned as it stands, which is empty unless the call
                // wrote into it.
                return sbVer.ToString();
            }
        }
        /// <summary>
        /// Gets and sets the intensitlight ND filter settings.
        /// </summary>
        /// <remarks>SetIntensilightPos may return following values.</remarks>
        /// <code>
        /// 1. Success                              :0
        /// 2. Accept error                         :-10011
        /// 3. Unauthorized operation error         :-11001
        /// 4. Serial communication does not start  :-11005
        /// 5. No response                          :-11011
        /// 6. Read/Write time out                  :-11019
        /// 7. Accessory not connected              :-13014
        /// 8. NR error                             :-13015
        /// 9. Difference value error               :-13016
        /// </code>
        public int Position
        {
            get
            {
                int Index = 0;                
                // On failure Index stays 0 and is returned as the position.
                int iRet = SolreZoControl.GetIntensilightPos(out Index);
                if(0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetIntensilightPos position:" + Index.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetIntensilightPos Result:" + iRet.ToString());
                }
                return Index;
            }
            set
            {
                // The value goes to the controller without a range check against RangePhysLower or
                // RangePhysUpper.
                int iRet = SolreZoControl.SetIntensilightPos(value);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "SetIntensilightPos value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "SetIntensilightPos Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region "Method"
        /// <summary>
        /// Gets the array of INTS filter quantity and index.
        /// </summary>
        public string[] GetINTSQuantityListWithIndex()
        {
            // If the item list is not initialized, the item list is initialized. 
            if (poINTSQuantityList.Count == 0)
            {
                // initialize the item list.
                InitializeQuantityList();
            }
            // Return the string array of INTS quantity and its index. 
            return WrapperUtil.GetItemNameListWithIndex(poINTSQuantityList);
        }
        /// <summary>
        /// Changes the light adjustment level of nist to left on UI screen.
        /// </summary>
        public void Clockwise()
        {
            // Steps the ND level by +1 relative to the current position.
            int iRet = SolreZoControl.SetRelativeIntensilightPos(1);
            if (0 == iRet)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                    "SetRelativeIntensilightPos Result:" + iRet.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                    "SetRelativeIntensilightPos Result:" + iRet.ToString());
            }
        }
        /// <summary>
        /// Changes the light adjustment level of NisT to right on UI screen.
        /// </summary>
        public void CounterClockwise()
        {
            // Steps the ND level by -1 relative to the current position.
            int iRet = SolreZoControl.SetRelativeIntensilightPos(-1);
            if (0 == iRet)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                    "SetRelativeIntensilightPos Result:" + iRet.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                    "SetRelativeIntensilightPos Result:" + iRet.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Initializes the item list of INTS shutter quantity information.
        /// </summary>
        private void InitializeQuantityList()
        {
            // clear the item list.
            poINTSQuantityList.Clear();
            // Store the item information in order whose code and index are matched each other into the item list.
            int i;
            // Each item gets index and code i + 1, so the numbering starts at 1. For example, the
            // third entry of Const.INTSQuantity gets index 3 and code 3.
            int iItemCount = Const.INTSQuantity.Count;
            // The list is refilled from scratch each time; if Const.INTSQuantity is empty, the
            // list stays empty and is rebuilt on every later request.
            for (i = 0; i < iItemCount; i++)
            {
                string strItemName = Const.INTSQuantity[i];
                Item Items = new Item((i + 1), (i + 1), strItemName);
                poINTSQuantityList.Add(Items);
            }
        }
    }
}

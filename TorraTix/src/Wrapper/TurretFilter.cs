/*
 * Wraps the SolreZoControl filter-turret calls for two turrets, FL1 and FL2, and logs each call's
 * integer error code. Failures are written to the error log rather than thrown. Mount checks go to
 * SystemSetting. The shutter, position, speed, control-mode and range properties query or set the
 * device on each access. ReceiveFL1Status and ReceiveFL2Status rebuild a cached list per turret,
 * holding position, cube code and DBFilter name, and the name, code and list getters read only
 * that cache. The Regist methods write cube codes back, either with one call per item or with one
 * array call whose length comes from the upper range.
 */
using TorraTix.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// フィルターターレットの値を管理するクラス
    /// </summary>
    internal class TurretFilter : AccessoryBase
    {
        /// <summary>
        /// Shared instance, created once when the type is initialized. The constructor is still
        /// public, so other instances can exist, each with its own pair of cached lists.
        /// </summary>
        private static readonly TurretFilter poInstance = new TurretFilter();

        public TurretFilter()
        {
        }

        /// <summary>
        /// このクラスのインスタンスを提供します。
        /// </summary>
        public static TurretFilter Instance
        {
            // Always returns the same object, so callers that go through Instance share one set of
            // cached turret lists.
            get { return TurretFilter.poInstance; }
        }

        /// <summary>
        /// フィルターユニットが装着されているかを取得します。
        /// </summary>
        public bool FL1IsMounted
        {
            // Mount state comes from SystemSetting, looked up by the accessory name stored at the
            // Turret1 slot of AccessoryName. The device is not queried here.
            get { return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Turret1]); }
        }

        /// <summary>
        /// フィルターユニットが装着されているかを取得します。
        /// </summary>
        public bool FL2IsMounted
        {
            // Same lookup as FL1IsMounted, using the Turret2 slot of AccessoryName.
            get { return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Turret2]); }
        }

        /// <summary>
        /// フィルターユニットのシャッターの開閉状態を取得します・
        /// </summary>
        public bool FL1IsOpen
        {
            // Queries the device on every read; nothing is cached between reads.
            get
            {
                int liStatus = 0;
                bool lbStatus;
                // A nonzero error code is only logged. The getter still goes on to use whatever
                // liStatus holds after the call, so callers cannot tell a failed read from a
                // closed shutter.
                int liErrCode = SolreZoControl.GetFilterTurrest1Shutter(out liStatus);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurrest1Shutter status:" + liStatus);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurrest1Shutter Result:" + liErrCode);
                }

                // Any nonzero status counts as open. For example, a status of 1 or 2 reads as
                // true, and only 0 reads as false.
                if (liStatus == 0)
                {
                    lbStatus = false;
                }
                else
                {
                    lbStatus = true;
                }

                return lbStatus;
            }
            set
            {
                int liStatus = 0;
                // Maps true to 1 and false to 0, the only two values this setter ever sends to the
                // device.
                if (!value)
                {
                    liStatus = 0;
                }
                else
                {
                    liStatus = 1;
                }

                // A setter cannot return a result, so a failed write shows up only as an error log
                // line.
                int liErrCode = SolreZoControl.SetFilterTurrest1Shutter(liStatus);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurrest1Shutter status:" + liStatus);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurrest1Shutter Result:" + liErrCode);
                }
            }
        }

        /// <summary>
        /// フィルターユニットのシャッターの開閉状態を取得します・
        /// </summary>
        public bool FL2IsOpen
        {
            // Same read pattern as FL1IsOpen, but against turret 2's shutter.
            get
            {
                int liStatus = 0;
                bool lbStatus;
                // On a nonzero error code the value is still used below; only the log line
                // differs.
                int liErrCode = SolreZoControl.GetFilterTurrest2Shutter(out liStatus);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurrest2Shutter status:" + liStatus);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurrest2Shutter Result:" + liErrCode);
                }
                // Any nonzero device status is reported as open.
                if (liStatus == 0)
                {
                    lbStatus = false;
                }
                else
                {
                    lbStatus = true;
                }
                return lbStatus;
            }
            set
            {
                // true becomes 1 and false becomes 0 before the call.
                int liStatus = 0;
                if (!value)
                {
                    liStatus = 0;
                }
                else
                {
                    liStatus = 1;
                }

                // As with FL1IsOpen, a failed write is visible only in the error log.
                int liErrCode = SolreZoControl.SetFilterTurrest2Shutter(liStatus);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurrest2Shutter status:" + liStatus);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurrest2Shutter Result:" + liErrCode);
                }
            }
        }

        /// <summary>
        /// フィルターユニットの現在位置を取得します。
        /// </summary>
        public int FL1Position
        {
            // Reads the current position directly from the device on each access.
            get
            {
                int liPos = 0;
                // The position is returned even when the error code is nonzero, so a failed read
                // is indistinguishable from a real position apart from the log.
                int liErrCode = SolreZoControl.GetFilterTurret1Pos(out liPos);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret1Pos position:" + liPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret1Pos Result:" + liErrCode);
                }

                return liPos;
            }
            set
            {
                // The value is passed to the device without checking it against FL1RangePhysLower
                // and FL1RangePhysUpper. Any range enforcement is left to SolreZoControl.
                int liErrCode = SolreZoControl.SetFilterTurret1Pos(value);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurret1Pos value:" + value);
                }
                else
                {
                    // The error line also records the requested value, so a rejected position can
                    // be traced.
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurret1Pos Result:" + liErrCode + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// フィルターユニットの現在位置を取得します。
        /// </summary>
        public int FL2Position
        {
            get
            {
                int liPos = 0;
                // Same behaviour as FL1Position: the value is returned whatever the error code.
                int liErrCode = SolreZoControl.GetFilterTurret2Pos(out liPos);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret2Pos position:" + liPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret2Pos Result:" + liErrCode);
                }

                return liPos;
            }
            set
            {
                // Unchecked value, as for turret 1; the device call decides whether it is
                // accepted.
                int liErrCode = SolreZoControl.SetFilterTurret2Pos(value);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurret2Pos value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurret2Pos Result:" + liErrCode + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// フィルターユニットのシャッター着脱状態を取得します。
        /// </summary>
        public bool FL1ShutterIsMounted
        {
            // Shutter mounting is tracked separately from turret mounting, under the
            // Turret1Shutter slot of AccessoryName.
            get { return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Turret1Shutter]); }
        }

        /// <summary>
        /// フィルターユニットのシャッター着脱状態を取得します。
        /// </summary>
        public bool FL2ShutterIsMounted
        {
            // Turret 2 shutter mount state, looked up the same way through SystemSetting.
            get { return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Turret2Shutter]); }
        }

        public string[] GetFL1NameListWithIndex()
        {
            // Formats the cached list, so the result is empty until ReceiveFL1Status has filled
            // poFL1List.
            return WrapperUtil.GetItemNameListWithIndex(this.poFL1List);
        }

        public string[] GetFL2NameListWithIndex()
        {
            // Reads the cached turret 2 list; call ReceiveFL2Status first to get current data.
            return WrapperUtil.GetItemNameListWithIndex(this.poFL2List);
        }

        /// <summary>
        /// 装置からフィルターターレットの情報を読み込みます
        /// </summary>
        public void ReceiveFL1Status()
        {
            // Clears and refills poFL1List from the device. The cache-based getters only reflect
            // the hardware after this has been called.
            this.ReadTurret1Status();
        }

        /// <summary>
        /// 装置からフィルターターレットの情報を読み込みます
        /// </summary>
        public void ReceiveFL2Status()
        {
            // Refills poFL2List; the turret 2 name, code and list getters depend on this having
            // run.
            this.ReadTurret2Status();
        }

        /// <summary>
        /// フィルターターレット1のリストを返します。
        /// </summary>
        public List<Item> GetFL1List()
        {
            // Returns a new list, so adding to or removing from the result leaves poFL1List
            // unchanged.
            return new List<Item>(this.poFL1List);
        }


        /// <summary>
        /// フィルターターレット2のリストを返します。
        /// </summary>
        public List<Item> GetFL2List()
        {
            // Copy of the turret 2 cache; changes to the returned list do not alter poFL2List.
            return new List<Item>(this.poFL2List);
        }

        /// <summary>
        /// フィルターター1のリストをインデックス：NAMEのフォーマットで取得します。
        /// </summary>
        public string[] GetFL1IndexList()
        {
            // Produces the same strings as GetFL1NameListWithIndex. Both format each Item's Index
            // and Name through Const.FORMAT_WITH_INDEX.
            return this.GetFilterNameWithIndexFromFilterInfoList(this.poFL1List);
        }

        /// <summary>
        /// フィルターター2のリストをインデックス：NAMEのフォーマットで取得します。
        /// </summary>
        public string[] GetFL2IndexList()
        {
            // Same formatting as GetFL2NameListWithIndex, applied to the cached turret 2 list.
            return this.GetFilterNameWithIndexFromFilterInfoList(this.poFL2List);
        }


        /// <summary>
        /// ターレット2　指定ポジションの名称を返す。
        /// </summary>
        public string GetFL2Name(int aiIndex)
        {
            // aiIndex is a position in the cached list, not Item.Index. With a range of 1 to 6,
            // position 0 holds the item whose Index is 1. Positions at or past the end return an
            // empty string.
            if (poFL2List.Count <= aiIndex)
            {
                return string.Empty;
            }

            return poFL2List[aiIndex].Name;
        }

        /// <summary>
        /// ターレット1　指定ポジションの名称を返す。
        /// </summary>
        public string GetFL1Name(int aiIndex)
        {
            // Same rule as GetFL2Name: a list position, with the empty string returned for
            // positions at or past Count.
            if (poFL1List.Count <= aiIndex)
            {
                return string.Empty;
            }

            return poFL1List[aiIndex].Name;
        }

        /// <summary>
        /// ターレット1　位置に対するコードを返します
        /// </summary>
        public int GetFL1Code(int aiIndex)
        {
            // Out-of-range positions on either side return -1 as a "no code" value. As with the
            // name getters, aiIndex is a list position, not the physical turret index.
            if (this.poFL1List.Count <= aiIndex || aiIndex < 0)
            {
                return -1;
            }

            return this.poFL1List[aiIndex].Code;
        }

        /// <summary>
        /// ターレット2　位置に対するコードを返します
        /// </summary>
        public int GetFL2Code(int aiIndex)
        {
            // Returns -1 for negative positions or positions at or past Count; otherwise the
            // cached code at that list position.
            if (this.poFL2List.Count <= aiIndex || aiIndex < 0)
            {
                return -1;
            }

            return this.poFL2List[aiIndex].Code;
        }

        /// <summary>
        /// フィルター情報を更新します。
        /// </summary>
        /// <returns>全て正常のときTrue それ以外はfalse</returns>
        public bool RegistFL1Data(List<Item> aiFilterInfo)
        {
            bool lbStatus = true;

            // Each item is written with its own device call using its Index and Code. A failure
            // does not stop the loop, so the later items are still sent and the result becomes
            // false. An empty list returns true without any device call.
            foreach (Item info in aiFilterInfo)
            {
                int liErrCode = SolreZoControl.SetTurret1FLCube(info.Index, info.Code);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetTurret1FLCube Index:" + info.Index + " Code:" + info.Code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetTurret1FLCube Index:" + info.Index + " Code:" + info.Code + " Result:" + liErrCode);
                    // Remembers the failure but keeps going, so one bad position does not block
                    // the others.
                    lbStatus = false;
                }
            }

            return lbStatus;
        }

        /// <summary>
        /// フィルター情報を更新します。
        /// </summary>
        /// <returns>全て正常のときTrue それ以外はfalse</returns>
        public bool RegistFL2Data(List<Item> aiFilterInfo)
        {
            bool lbStatus = true;

            // Per-item writes for turret 2. The result is false if any call fails, and true for an
            // empty list.
            foreach (Item info in aiFilterInfo)
            {
                int liErrCode = SolreZoControl.SetTurret2FLCube(info.Index, info.Code);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetTurret2FLCube Index:" + info.Index + " Code:" + info.Code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetTurret2FLCube Index:" + info.Index + " Code:" + info.Code + " Result:" + liErrCode);
                    // Marks the overall result as failed while still attempting the remaining
                    // items.
                    lbStatus = false;
                }
            }

            return lbStatus;
        }

        /// <summary>
        /// フィルター情報を更新します。
        /// </summary>
        /// <returns>全て正常のときTrue それ以外はfalse</returns>
        public bool RegistFL1DataAll(List<Item> aiFilterInfo)
        {
            
            bool lbStatus = true;
            // The array length comes from the device's upper range, not from aiFilterInfo.Count,
            // and the codes are read by list position from 0. For example, an upper bound of 6
            // copies the codes at positions 0 to 5, so the list must hold at least that many
            // items.
            int liLength = FL1RangePhysUpper;
            int[] liCodeArray = new int[liLength];

            for( int i=0;i< liLength;i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiFilterInfo[i].Code);
                // Only Code is taken from each item; its Index is ignored, so the list order alone
                // decides which slot each code fills.
                liCodeArray[i] =aiFilterInfo[i].Code;
            }

            // Allocates an unmanaged block of int size times length, for example 4 × 6 = 24 bytes.
            // The codes are copied into it, and the pointer plus the count go to SetFLCube1 in a
            // single call. The index at 0 assumes liLength is at least 1.
            System.IntPtr pInt = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(liCodeArray[0]) * liLength);
            System.Runtime.InteropServices.Marshal.Copy(liCodeArray, 0, pInt, liLength);
            // Unlike RegistFL1Data, this sends all positions in one device call, so there is one
            // error code for the whole set.
            int liErrCode = SolreZoControl.SetFLCube1(liLength, pInt);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFLCube1 Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFLCube1 Result:" + liErrCode);
                lbStatus = false;
            }


            return lbStatus;
        }

        /// <summary>
        /// フィルター情報を更新します。
        /// </summary>
        /// <returns>全て正常のときTrue それ以外はfalse</returns>
        public bool RegistFL2DataAll(List<Item> aiFilterInfo)
        {
            
            bool lbStatus = true;
            // Length again comes from the device's upper range for turret 2, and aiFilterInfo is
            // read by position from 0 up to that count.
            int liLength = FL2RangePhysUpper;
            int[] liCodeArray = new int[liLength];

            for (int i = 0; i < liLength; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiFilterInfo[i].Code);
                liCodeArray[i] = aiFilterInfo[i].Code;
            }

            // Int-sized slots, one per position, are filled by Marshal.Copy and handed to
            // SetFLCube2 together with the count.
            System.IntPtr pInt = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(liCodeArray[0]) * liLength);
            System.Runtime.InteropServices.Marshal.Copy(liCodeArray, 0, pInt, liLength);
            int liErrCode = SolreZoControl.SetFLCube2(liLength, pInt);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFLCube2 Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFLCube2 Result:" + liErrCode);
                lbStatus = false;
            }


            return lbStatus;
        }

        /// <summary>
        /// フィルターターレット１が自動制御されているかどうかを調べます。
        /// </summary>
        public bool FL1IsAuto
        {
            get
            {
                int liControl;
                // Queries the turret's control mode on every read.
                int liErrCode = SolreZoControl.GetFilterTurret1Control(out liControl);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret1Control Result:" + liErrCode + " Contorol:" + liControl);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret1Control Result:" + liErrCode + " Contorol:" + liControl);
                }

                // Any nonzero control value is reported as automatic and zero as manual. The check
                // runs even after a failed call.
                if (liControl != 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// フィルターターレット２が自動制御されているかどうかを調べます。
        /// </summary>
        public bool FL2IsAuto
        {
            get
            {
                int liControl;
                // Same control-mode query as FL1IsAuto, for turret 2.
                int liErrCode = SolreZoControl.GetFilterTurret2Control(out liControl);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret2Control Result:" + liErrCode + " Contorol:" + liControl);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret2Control Result:" + liErrCode + " Contorol:" + liControl);
                }

                // A nonzero control value means automatic, whatever the error code was.
                if (liControl != 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// フィルター情報の名称だけをリストにして返します。
        /// </summary>
        private string[] GetFilterNameFromFilterInfoList(List<FilterInfo> aoTarget)
        {
            // Overload for FilterInfo lists; it returns only the names, in list order.
            return aoTarget.Select(info => info.Name).ToArray();
        }

        /// <summary>
        /// フィルター情報の名称だけをリストにして返します。
        /// </summary>
        private string[] GetFilterNameFromFilterInfoList(List<Item> aoTarget)
        {
            // Item overload; it returns the names in list order with no index prefix.
            return aoTarget.Select(info => info.Name).ToArray();
        }

        /// <summary>
        /// フィルター情報の名称だけをリストにして返します。
        /// </summary>
        private string[] GetFilterNameWithIndexFromFilterInfoList(List<FilterInfo> aoTarget)
        {
            // Builds one entry per FilterInfo by formatting its Index and Name through
            // Const.FORMAT_WITH_INDEX, preserving list order.
            List<string> name = new List<string>();
            foreach (FilterInfo info in aoTarget)
            {
                name.Add(string.Format(Const.FORMAT_WITH_INDEX, info.Index, info.Name));
            }

            return name.ToArray();
        }

        /// <summary>
        /// フィルター情報の名称だけをリストにして返します。
        /// </summary>
        private string[] GetFilterNameWithIndexFromFilterInfoList(List<Item> aoTarget)
        {
            // Item version used by GetFL1IndexList and GetFL2IndexList. It gives the same format
            // as WrapperUtil.GetItemNameListWithIndex.
            List<string> name = new List<string>();
            foreach (Item info in aoTarget)
            {
                name.Add(string.Format(Const.FORMAT_WITH_INDEX, info.Index, info.Name));
            }

            return name.ToArray();
        }

        /// <summary>
        /// Filled only by ReadTurret1Status and ReadTurret2Status, with one Item per physical
        /// position from the lower bound to the upper bound inclusive. They start out empty.
        /// </summary>
        private List<Item> poFL1List = new List<Item>();
        private List<Item> poFL2List = new List<Item>();

        #region ターレット処理

        /// <summary>
        /// ターレット1製品上の範囲
        /// </summary>
        public int FL1RangePhysUpper
        {
            get
            {
                int liUpper, liLower;

                // Both bounds come from one device call, but FL1RangePhysUpper and
                // FL1RangePhysLower each make their own call. Reading both bounds therefore
                // queries the device twice.
                int liErrCode = SolreZoControl.GetFilterTurret1RangePhys(out liLower, out liUpper);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret1RangePhys Lower:" + liLower + " Upper:" + liUpper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret1RangePhys Result:" + liErrCode);
                }

                // Returned even on error, in which case it is whatever the call left in the out
                // variable.
                return liUpper;
            }
        }

        /// <summary>
        /// ターレット1製品下の範囲
        /// </summary>
        public int FL1RangePhysLower
        {
            get
            {
                int liUpper, liLower;

                // Same device call as FL1RangePhysUpper; only the lower bound is returned.
                int liErrCode = SolreZoControl.GetFilterTurret1RangePhys(out liLower, out liUpper);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret1RangePhys Lower:" + liLower + " Upper:" + liUpper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret1RangePhys Result:" + liErrCode);
                }

                return liLower;
            }
        }

        /// <summary>
        /// ターレット2製品上の範囲
        /// </summary>
        public int FL2RangePhysUpper
        {
            get
            {
                int liUpper, liLower;

                // Turret 2 range query; this property returns just the upper bound.
                int liErrCode = SolreZoControl.GetFilterTurret2RangePhys(out liLower, out liUpper);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret2RangePhys Lower:" + liLower + " Upper:" + liUpper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret2RangePhys Result:" + liErrCode);
                }

                return liUpper;
            }
        }

        /// <summary>
        /// FL2製品範囲下限
        /// </summary>
        public int FL2RangePhysLower
        {
            get
            {
                int liUpper, liLower;

                // Separate device call from FL2RangePhysUpper; the lower bound is returned even if
                // the call failed.
                int liErrCode = SolreZoControl.GetFilterTurret2RangePhys(out liLower, out liUpper);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret2RangePhys Lower:" + liLower + " Upper:" + liUpper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret2RangePhys Result:" + liErrCode);
                }

                return liLower;
            }
        }

        /// <summary>
        /// ターレット1速度設定
        /// </summary>
        public int FL1Speed
        {
            get
            {
                int liSpeed = 0;

                // Reads the speed from the device on each access; a failed read still returns
                // liSpeed.
                int liErrCode = SolreZoControl.GetFilterTurret1Speed(out liSpeed);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret1Speed Speed:" + liSpeed);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret1Speed Result:" + liErrCode);
                }

                return liSpeed;
            }

            set
            {
                // The write result decides which log line is written. The speed is also read back
                // straight after the write.
                int liErrCode = SolreZoControl.SetFilterTurret1Speed(value);
                int liSpeed = 0;
                SolreZoControl.GetFilterTurret1Speed(out liSpeed);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurret1Speed value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurret1Speed Result:" + liErrCode + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// ターレット2速度設定
        /// </summary>
        public int FL2Speed
        {
            get
            {
                int liSpeed = 0;

                // Turret 2 speed read; the error code only affects the log category.
                int liErrCode = SolreZoControl.GetFilterTurret2Speed(out liSpeed);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetFilterTurret2Speed Speed:" + liSpeed);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetFilterTurret2Speed Result:" + liErrCode);
                }

                return liSpeed;
            }

            set
            {
                // Unlike FL1Speed, this setter performs only the write, with no read-back.
                int liErrCode = SolreZoControl.SetFilterTurret2Speed(value);

                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetFilterTurret2Speed value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetFilterTurret2Speed Result:" + liErrCode + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// ターレット１　正回転
        /// </summary>
        public void FL1Clockwise()
        {
            // Asks for a relative move of +1 position; FL1CounterClockwise passes -1 instead. The
            // method does not wait for the move or confirm the result.
            int liErrCode = SolreZoControl.SetRelativeFilterTurret1Pos(1);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeFilterTurret1Pos Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeFilterTurret1Pos Result:" + liErrCode);
            }
        }

        /// <summary>
        /// ターレット１　逆回転
        /// </summary>
        public void FL1CounterClockwise()
        {
            // Relative move of -1, the opposite direction to FL1Clockwise.
            int liErrCode = SolreZoControl.SetRelativeFilterTurret1Pos(-1);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeFilterTurret1Pos Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeFilterTurret1Pos Result:" + liErrCode);
            }
        }

        /// <summary>
        /// ターレット２　正回転
        /// </summary>
        public void FL2Clockwise()
        {
            // Relative move of +1 on turret 2; failure is logged only.
            int liErrCode = SolreZoControl.SetRelativeFilterTurret2Pos(1);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeFilterTurret2Pos Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeFilterTurret2Pos Result:" + liErrCode);
            }
        }

        /// <summary>
        /// ターレット２　逆回転
        /// </summary>
        public void FL2CounterClockwise()
        {
            // Relative move of -1 on turret 2.
            int liErrCode = SolreZoControl.SetRelativeFilterTurret2Pos(-1);

            if (liErrCode == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeFilterTurret2Pos Result:" + liErrCode);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeFilterTurret2Pos Result:" + liErrCode);
            }
        }

        #endregion

        #region Read

        /// <summary>
        /// Rebuilds the turret 1 cache by reading the cube code at each physical position in the
        /// device's range.
        /// </summary>
        private void ReadTurret1Status()
        {
            // Names come from DBFilter.GetName per code.

            int liLower = FL1RangePhysLower;
            // The bounds are read through the properties, each of which makes its own device call.
            int liUpper = FL1RangePhysUpper;
            // Clearing first keeps repeated Receive calls from appending duplicate positions.
            this.poFL1List.Clear();
            // Inclusive loop. A range of 1 to 6 yields six items with Index 1 to 6, stored at list
            // positions 0 to 5.
            for (int i = liLower; i <= liUpper; i++)
            {
                int liCode = 0;
                int liErrCode = SolreZoControl.GetTurret1FLCube(i, out liCode);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetTurret1FLCube Code:" + liCode);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetTurret1FLCube Result:" + liErrCode);
                    // A failed read is stored as code 0, so the position still gets an entry and
                    // the list stays aligned with the range.
                    liCode = 0;
                }

                // Each item is built from the physical position, the code and the name DBFilter
                // gives for that code, including code 0 after a failed read.
                Item loItem = new Item(i, liCode, DBFilter.Instance.GetName(liCode));
                this.poFL1List.Add(loItem);
            }
        }

        /// <summary>
        /// Turret 2 counterpart of ReadTurret1Status: it clears poFL2List and refills it from the
        /// device.
        /// </summary>
        private void ReadTurret2Status()
        {
            int liLower = FL2RangePhysLower;
            int liUpper = FL2RangePhysUpper;
            this.poFL2List.Clear();
            // Inclusive from lower to upper bound, one item per position.
            for (int i = liLower; i <= liUpper; i++)
            {
                int liCode = 0;
                int liErrCode = SolreZoControl.GetTurret2FLCube(i, out liCode);
                if (liErrCode == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetTurret2FLCube Code:" + liCode);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetTurret2FLCube Result:" + liErrCode);
                    // Failed reads fall back to code 0, so no position is skipped.
                    liCode = 0;
                }

                // The name is looked up in DBFilter by code, the same way as for turret 1.
                Item loItem = new Item(i, liCode, DBFilter.Instance.GetName(liCode));
                this.poFL2List.Add(loItem);
            }
        }
        #endregion


    }
}

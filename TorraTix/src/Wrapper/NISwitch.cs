/*
 * Keeps one shared copy of the switch settings for three groups (front, right and left) and moves
 * them to and from the device layer through TorraTix.Common.SolreZoControl. Each group is a list
 * of SwitchInfo built from a fixed ID table. The Get...FromFirm methods clear a list, read one
 * enable value for the group and read one job ID per table entry. The default methods rebuild the
 * same lists with default job IDs and keep the stored enable value. Callers edit entries in memory
 * with the SetNiSwitchSettings methods, then send everything back with SetNiSwitchSettingsForFirm.
 * Every device call goes through a private wrapper that logs the call with its result code, at
 * debug level on 0 and error level otherwise.
 */
using TorraTix.Common;
using System.Collections.Generic;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// SWé¢é Oáµ½ã¹ã¯ã©ã¹
    /// </summary>
    internal class NiSwitch:AccessoryBase
    {
        /// <summary>SWã¹ãå¤æç¨åºå®å¤IDãµã¤ãº</summary>
        public static int[] NIFRONT_SWID = new int[14] {
            5, 6, 7, 8, 9, 10, 
            3, 1, 14,  2,
            4, 11, 12, 13 };
        /// <summary>SWã¹ãå¤æç¨åºå®å¤ID(ä¸èSW)</summary>
        public static int[] NIFRONT_NORMALSWID = new int[6] {
                    3, 14, 
                    4, 11, 12, 13 };
        /// <summary>SWã¹ãå¤æç¨åºå®å¤IDCW,CCW</summary>
        public static int[] NIFRONT_CWCCWSWID = new int[2] {1, 2 };

        /// <summary>SWã¹ãå¤æç¨åºå®å¤IDãµã¤ãº</summary>
        public static int[] NIRIGHT_SWID = new int[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>SWã¹ãå¤æç¨åºå®å¤ID(èª­è¾¼å°ç¨)</summary>
        public static int[] NIRIGHT_READONLY = new int[3] { 2, 4, 7 };

        /// <summary>
        /// Left group table with four IDs, in the order the left list is built, so
        /// LeftSwitchList[0] is switch 1 after a load.
        /// </summary>
        public static int[] NILEFT_SWID = new int[4] { 1, 2, 3, 4 };
        /// <summary>
        /// Single-ID subset of NILEFT_SWID, set up the same way as NIRIGHT_READONLY is for the
        /// right group.
        /// </summary>
        public static int[] NILEFT_READONLY = new int[1] { 2 };

        /// <summary>
        /// Plain flags behind FrontEnable, LeftEnable and RightEnable. They are separate from the
        /// integer Enabled values held in the SwitchInfo lists, and the methods here that read or
        /// write the device's enable state use the list values, not these flags.
        /// </summary>
        private bool pbFrontEnable;
        private bool pbLeftEnable;
        private bool pbRightEnable;

        /// <summary>ãã­ã±ãã£ãªãã¸ã§ã¯ã</summary>
        private List<SwitchInfo> poFrontSwitchList = new List<SwitchInfo>();
        /// <summary>ãã­ã±ãã£ãªãã¸ã§ã¯ã</summary>
        private List<SwitchInfo> poLeftSwitchList = new List<SwitchInfo>();
        /// <summary>ãã­ã±ãã£ãªãã¸ã§ã¯ã</summary>
        private List<SwitchInfo> poRightSwitchList = new List<SwitchInfo>();

        #region === å¤é¨å¬éãã­ã±ãã£ ===

        /// <summary>
        /// The getter hands out the live list, so edits made through it change what
        /// SetNiSwitchSettingsForFirm sends. A list given to the setter must be non-empty before
        /// the default or write methods run, because they read element 0, and its order decides
        /// whose Enabled value is written.
        /// </summary>
        internal List<SwitchInfo> FrontSwitchList
        {
            get { return poFrontSwitchList; }
            set { poFrontSwitchList = value; }
        }

        /// <summary>
        /// Same rules as FrontSwitchList: live list, must be non-empty before the default or write
        /// methods run, and element 0 carries the enable value that gets written.
        /// </summary>
        internal List<SwitchInfo> LeftSwitchList
        {
            get { return poLeftSwitchList; }
            set { poLeftSwitchList = value; }
        }

        /// <summary>
        /// Same rules as FrontSwitchList for the right group; after a load, element 0 is switch 1.
        /// </summary>
        internal List<SwitchInfo> RightSwitchList
        {
            get { return poRightSwitchList; }
            set { poRightSwitchList = value; }
        }

        #endregion

        #region === ã³ã³ã¹ãã©ã¯ã¿ ===

        /// <summary>
        /// ã³ã³ã¹ãã©ã¯ã¿
        /// </summary>
        private NiSwitch() : base() { }

        /// <summary>åä¸ã¤ã³ã¹ã¿ã³ã¹ã®åå¾</summary>
        public static NiSwitch Instance { get { return poInstance; } }

        #endregion

        #region === ã¡ã½ãã ===

        public bool FrontEnable
        {
            get { return pbFrontEnable; }
            set { pbFrontEnable = value; }
        }

        public bool LeftEnable
        {
            get { return pbLeftEnable; }
            set { pbLeftEnable = value; }
        }

        public bool RightEnable
        {
            get { return pbRightEnable; }
            set { pbRightEnable = value; }
        }

        #region NI-SWè¨­å®ã®åå¾
        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ãç¾å¨å¤å¤æ°åå¾ï¼åæå¤ï¼
        /// ï¼å¼ã³åºãå ï¼GetNiSwitchSettingsFrontFromFirm,GetNiSwitchSettingsLeftFromFirm,GetNiSwitchSettingsRightFromFirm
        /// </summary>
        public void GetNiSwitchSettingsFromFirm()
        {
            //ãã­ã³ãã¢SW
            GetNiSwitchSettingsFrontFromFirm();

            //å³å´åãæ¿ãSW
            GetNiSwitchSettingsRightFromFirm();

            //å·¦å´åãæ¿ãSW
            GetNiSwitchSettingsLeftFromFirm();
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ãç¾å¨å¤å¤æ°åå¾ï¼åæå¤ï¼ãã­ã³ãã¢ï¼
        /// ï¼NiControl_GetMainSWEnableå¼ã³åºãï¼
        /// NiControl_GetMainSWFunctionå¼ã³åºãï¼
        /// iOutEnable         0:ç¡å¹ 1:æå¹
        /// iSWID              SWç³»çªå·
        /// iOutJobID          æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·
        /// </summary>
        public void GetNiSwitchSettingsFrontFromFirm()
        {
            // Clearing first means that after each call the list holds exactly one entry per ID in
            // NIFRONT_SWID (14 entries) in table order, rather than adding to earlier results.
            this.poFrontSwitchList.Clear();
            int iEnable = 0;
            // The group enable state is read once and copied into every entry. The result code is
            // only logged, so on failure whatever value the call leaves in iEnable is stored.
            this.NiControl_GetMainSWEnableFront(out iEnable);
            for (int index = 0; index < NIFRONT_SWID.Length; index++)
            {
                int iSwid = NIFRONT_SWID[index];
                int iOutJobID = -1;
                // One device read per ID. Its result code is not checked, so an entry is added
                // even when the read failed.
                this.NiControl_GetMainSWFunctionFront(iSwid, out iOutJobID); ;
                // At index 0 the table gives ID 5, so FrontSwitchList[0] is switch 5. That entry's
                // Enabled is the one SetNiSwitchSettingsForFirm later writes for the whole front
                // group.
                this.poFrontSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ãç¾å¨å¤å¤æ°åå¾ï¼åæå¤ï¼å³
        /// ï¼NiControl_GetMainSWEnableå¼ã³åºãï¼
        /// NiControl_GetMainSWFunctionå¼ã³åºãï¼
        /// iOutEnable         0:ç¡å¹ 1:æå¹
        /// iSWID              SWç³»çªå·
        /// iOutJobID          æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·
        /// </summary>
        public void GetNiSwitchSettingsRightFromFirm()
        {
            // Rebuilds the right list from scratch: 8 entries for IDs 1 to 8 in table order, all
            // sharing the one enable value read below.
            this.poRightSwitchList.Clear();
            int iEnable = 0;
            this.NiControl_GetMainSWEnableRight(out iEnable);
            for (int index = 0; index < NIRIGHT_SWID.Length; index++)
            {
                int iSwid = NIRIGHT_SWID[index];
                int iOutJobID = -1;
                // The result code is only logged, so a failed read still produces an entry.
                this.NiControl_GetMainSWFunctionRight(iSwid, out iOutJobID); ;
                this.poRightSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ãç¾å¨å¤å¤æ°åå¾ï¼åæå¤ï¼å·¦
        /// ï¼NiControl_GetMainSWEnableå¼ã³åºãï¼
        /// NiControl_GetMainSWFunctionå¼ã³åºãï¼
        /// iOutEnable         0:ç¡å¹ 1:æå¹
        /// iSWID              SWç³»çªå·
        /// iOutJobID          æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·
        /// </summary>
        public void GetNiSwitchSettingsLeftFromFirm()
        {
            // Rebuilds the left list from scratch: 4 entries for IDs 1 to 4, each holding the
            // single enable value read on the next line.
            this.poLeftSwitchList.Clear();
            int iEnable = 0;
            this.NiControl_GetMainSWEnableLeft(out iEnable);
            for (int index = 0; index < NILEFT_SWID.Length; index++)
            {
                int iSwid = NILEFT_SWID[index];
                int iOutJobID = -1;
                // As in the other groups, a failed read is only logged and the entry is still
                // added.
                this.NiControl_GetMainSWFunctionLeft(iSwid, out iOutJobID); ;
                this.poLeftSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }
        }
        #endregion

        #region NI-SWãã©ã«ãè¨­å®ã®åå¾
        /// <summary>
        /// ãã­ã±ãã£ï¼å¨è¨­å®ï¼ãã©ã³ãã§ã¼ã¸ããã©ã«ãå¤ãåæãã¦åå¾
        /// </summary>
        public void GetNiSwitchDefaultSettingsFromFirm()
        {
            //ãã­ã³ãã¢SW
            GetNiSwitchDefaultSettingsFrontFromFirm();
            //å³å´åãæ¿ãSW
            GetNiSwitchDefaultSettingsRightFromFirm();
            //å·¦å´åãæ¿ãSW
            GetNiSwitchDefaultSettingsLeftFromFirm();
        }

        /// <summary>
        /// ãã­ã±ãã£ï¼å¨è¨­å®ï¼ãã©ã³ãã§ã¼ã¸ããã©ã«ãå¤ãåæãã¦åå¾(ãã­ã³ãã¢SW)
        /// </summary>
        public void GetNiSwitchDefaultSettingsFrontFromFirm()
        {
            //NiControl_GetMainSWDefaultå¼ã³åºãï¼

            int iEnable = this.poFrontSwitchList[0].Enabled;
            // Entry 0's Enabled was saved just above, so the rebuilt list keeps the current enable
            // state and only the job IDs change to defaults. That read needs a non-empty list. If
            // the front list was never loaded, it throws ArgumentOutOfRangeException before this
            // clear, and the list is left as it was.
            this.poFrontSwitchList.Clear();
            for (int index = 0; index < NIFRONT_SWID.Length; index++)
            {
                int iSwid = NIFRONT_SWID[index];
                int iOutJobID = -1;
                // Fetches the default job ID for each switch instead of its current one. The
                // result code is only logged, so the entry is added either way.
                this.NiControl_GetMainSWDefaultFront(iSwid, out iOutJobID); ;
                this.poFrontSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }
        }

        /// <summary>
        /// ãã­ã±ãã£ï¼å¨è¨­å®ï¼ãã©ã³ãã§ã¼ã¸ããã©ã«ãå¤ãåæãã¦åå¾(å³å´åãæ¿ãSW)
        /// </summary>
        public void GetNiSwitchDefaultSettingsRightFromFirm()
        {
            //NiControl_GetMainSWDefaultå¼ã³åºãï¼

            int iEnable = this.poRightSwitchList[0].Enabled;
            // Same pattern as the front defaults: entry 0's enable value was captured before
            // clearing, so the right list must already hold at least one entry.
            this.poRightSwitchList.Clear();
            for (int index = 0; index < NIRIGHT_SWID.Length; index++)
            {
                int iSwid = NIRIGHT_SWID[index];
                int iOutJobID = -1;
                this.NiControl_GetMainSWDefaultRight(iSwid, out iOutJobID); ;
                this.poRightSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }

        }

        /// <summary>
        /// ãã­ã±ãã£ï¼å¨è¨­å®ï¼ãã©ã³ãã§ã¼ã¸ããã©ã«ãå¤ãåæãã¦åå¾(å·¦å´åãæ¿ãSW)
        /// </summary>
        public void GetNiSwitchDefaultSettingsLeftFromFirm()
        {
            //NiControl_GetMainSWDefaultå¼ã³åºãï¼

            int iEnable = this.poLeftSwitchList[0].Enabled;
            // Same pattern for the left group. An empty list throws on the read above and is left
            // unchanged.
            this.poLeftSwitchList.Clear();
            for (int index = 0; index < NILEFT_SWID.Length; index++)
            {
                int iSwid = NILEFT_SWID[index];
                int iOutJobID = -1;
                this.NiControl_GetMainSWDefaultLeft(iSwid, out iOutJobID); ;
                this.poLeftSwitchList.Add(new SwitchInfo(iSwid, iOutJobID, iEnable));
            }

        }
        #endregion

        /// <summary>
        /// SWãã©ã³ãã®è¨­å®ãå¤æ´
        /// </summary>
        /// <param name="swid">SW No.</param>
        /// <param name="jobid">JOB No.</param>
        public void SetNiSwitchSettingsFront(int swid, int jobid, int enabled)
        {
            // Linear search by SwitchID: the first matching entry is updated, then the loop stops.
            // An ID not in the list changes nothing and reports nothing. For example, swid 3 sits
            // at index 6 of the front table (5, 6, 7, 8, 9, 10, 3, ...), so that entry receives
            // jobid and enabled.
            for (int index = 0; index < poFrontSwitchList.Count; index++)
            {
                if (poFrontSwitchList[index].SwitchID == swid)
                {
                    poFrontSwitchList[index].JobID = jobid;
                    // Enabled is stored on each entry, but SetNiSwitchSettingsForFirm writes only
                    // entry 0's value for the group. In the front list that is switch 5, so
                    // changing swid 3's enabled does not reach the device.
                    poFrontSwitchList[index].Enabled = enabled;
                    break;
                }
            }
        }

        /// <summary>
        /// Right-group counterpart. Entry 0 is switch 1, so only a call with swid 1 changes the
        /// enable value that gets written.
        /// </summary>
        public void SetNiSwitchSettingsRight(int swid, int jobid, int enabled)
        {
            for (int index = 0; index < poRightSwitchList.Count; index++)
            {
                if (poRightSwitchList[index].SwitchID == swid)
                {
                    poRightSwitchList[index].JobID = jobid;
                    poRightSwitchList[index].Enabled = enabled;
                    break;
                }
            }
        }

        /// <summary>
        /// Left-group counterpart with the same rule: only swid 1, entry 0, changes the written
        /// enable value.
        /// </summary>
        public void SetNiSwitchSettingsLeft(int swid, int jobid, int enabled)
        {
            for (int index = 0; index < poLeftSwitchList.Count; index++)
            {
                if (poLeftSwitchList[index].SwitchID == swid)
                {
                    poLeftSwitchList[index].JobID = jobid;
                    poLeftSwitchList[index].Enabled = enabled;
                    break;
                }
            }
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ãæå®å¤ã«è¨­å®
        /// ï¼NiControl_GetMainSWEnableå¼ã³åºãï¼
        ///  ãã­ã±ãã£ãªãã¸ã§ã¯ãã«ã»ãã¨ããæå¹ã»ç¡å¹ã®è¨­å®ã®ã¿è§¦ãï¼
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        /// </summary>
        public int SetNiSwitchSettingsForFirm()
        {
            // iReturn starts at 0 and turns to -1 on the first nonzero result, then never goes
            // back. Every call still runs, so a failure does not stop the remaining writes.
            int iReturn = 0;

            // Job IDs are written first, group by group (front, right, left) and in list order
            // within each group.
            foreach (SwitchInfo info in poFrontSwitchList)
            {
                // For example, if the results are 0, 0, 5, 0, iReturn becomes -1 at the third call
                // and stays -1. The device's own nonzero code is not passed on, only -1.
                iReturn = ((NiControl_SetMainSWFunctionFront(info.SwitchID, info.JobID) == 0) ? iReturn : -1);
            }
            foreach (SwitchInfo info in poRightSwitchList)
            {
                iReturn = ((NiControl_SetMainSWFunctionRight(info.SwitchID, info.JobID) == 0) ? iReturn : -1);
            }
            foreach (SwitchInfo info in poLeftSwitchList)
            {
                iReturn = ((NiControl_SetMainSWFunctionLeft(info.SwitchID, info.JobID) == 0) ? iReturn : -1);
            }
            // Enable states are written after all job IDs, one per group, taken from entry 0. An
            // empty list throws here after the job ID writes have already been sent.
            iReturn = ((NiControl_SetMainSWEnableFront(poFrontSwitchList[0].Enabled) == 0) ? iReturn : -1);
            iReturn = ((NiControl_SetMainSWEnableRight(poRightSwitchList[0].Enabled) == 0) ? iReturn : -1);
            iReturn = ((NiControl_SetMainSWEnableLeft(poLeftSwitchList[0].Enabled) == 0) ? iReturn : -1);
            // 0 only if every function write and every enable write returned 0.
            return iReturn;
        }

        /// <summary>
        /// NI-SWã®è¨­å®å¤æ´ç¶æãåæå¤ãç¾å¨å¤ã«è¨­å®
        /// ï¼NiControl_UpdateInternalDataMainSWå¼ã³åºãï¼
        /// </summary>
        public void UpdateSwitchData()
        {
            // The refresh call runs before the re-read so that the lists are loaded after the
            // update step. Its result code is only logged, and the re-read happens even if it
            // failed.
            NiControl_UpdateInternalDataMainSW();

            // Reloads all three groups. The list objects stay the same, but their entries are new
            // SwitchInfo objects, so SwitchInfo references a caller kept from before no longer
            // belong to the lists.
            this.GetNiSwitchSettingsFromFirm();
        }

        #endregion

        #region === ãè¡¨ç¤ºãNI Tool ã¢ã¯ã»ã¹é¢æ° ===

        #region === ãè¡¨ç¤ºãAPIã®ã©ãããå¼æ°å½¢å¼ ===

        /// <summary>
        /// NI-SWãã©ã³ãæå¹çÆç¡å¹ãç¶æå¤
        /// </summary>
        /// <param name="iOutEnable">åç¶æ</param>
        /// <returns></returns>
        private int NiControl_GetMainSWEnableFront(out int iOutEnable)
        {
            // Each wrapper follows this pattern: make the device call, format the arguments (out
            // values included, as they stand after the call) with the result code, log it, and
            // return the code unchanged.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWEnableFront(out iOutEnable);
            string sentence = string.Format("GetMainSWEnableFront({0}) Result:{1}", iOutEnable, iRet);
            // A result of 0 counts as success and is logged at debug level. Any other value is
            // logged at error level, and the caller decides what to do with it.
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWã¹ãå¤æç¨åºå®å¤å¤
        /// </summary>
        /// <param name="iSWID">SWã¹ãå¤æç¨åºå®å¤</param>
        /// <param name="iOutJobID">Jobæ©è½ã®No</param>
        /// <returns></returns>
        private int NiControl_GetMainSWFunctionFront(int iSWID, out int iOutJobID)
        {
            // The log line holds the switch ID, the job ID left in the out parameter and the
            // result code, in that order.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWFunctionFront(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWFunctionFront({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;

        }

        /// <summary>
        /// NI-SWãã©ã³ãæå¹çÆç¡å¹ãç¶æå¤
        /// </summary>
        /// <param name="iOutEnable">åç¶æ</param>
        /// <returns></returns>
        private int NiControl_GetMainSWEnableRight(out int iOutEnable)
        {
            // Right-group enable read, same logging and return pattern as the front one.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWEnableRight(out iOutEnable);
            string sentence = string.Format("GetMainSWEnableRight({0}) Result:{1}", iOutEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWã¹ãå¤æç¨åºå®å¤å¤
        /// </summary>
        /// <param name="iSWID">SWã¹ãå¤æç¨åºå®å¤</param>
        /// <param name="iOutJobID">Jobæ©è½ã®No</param>
        /// <returns></returns>
        private int NiControl_GetMainSWFunctionRight(int iSWID, out int iOutJobID)
        {
            // Right-group job ID read for one switch ID. The result is logged and returned as is.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWFunctionRight(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWFunctionRight({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;

        }

        /// <summary>
        /// NI-SWãã©ã³ãæå¹çÆç¡å¹ãç¶æå¤
        /// </summary>
        /// <param name="iOutEnable">åç¶æ</param>
        /// <returns></returns>
        private int NiControl_GetMainSWEnableLeft(out int iOutEnable)
        {
            // Left-group enable read, same pattern.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWEnableLeft(out iOutEnable);
            string sentence = string.Format("GetMainSWEnableLeft({0}) Result:{1}", iOutEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWã¹ãå¤æç¨åºå®å¤å¤
        /// </summary>
        /// <param name="iSWID">SWã¹ãå¤æç¨åºå®å¤</param>
        /// <param name="iOutJobID">Jobæ©è½ã®No</param>
        /// <returns></returns>
        private int NiControl_GetMainSWFunctionLeft(int iSWID, out int iOutJobID)
        {
            // Left-group job ID read for one switch ID. The result is logged and returned as is.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWFunctionLeft(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWFunctionLeft({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;

        }

        /// <summary>
        /// ã»ä¼ã¹ã¤ããæå¹çÆç¡å¹ãç¶æå¤
        /// </summary>
        /// <param name="iOutToggleEnable"></param>
        public int NiControl_GetToggleEnable(out int iOutToggleEnable)
        {
            // Public, unlike most wrappers here, so outside code calls it directly. The value it
            // reads is not stored in any field of this class.
            int iRet = TorraTix.Common.SolreZoControl.GetToggleEnable(out iOutToggleEnable);
            string sentence = string.Format("GetToggleEnable({0}) Result:{1}", iOutToggleEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// ã»ä¼ã¹ã¤ãä½¿ç¨æ¹æ³
        /// </summary>
        /// <param name="iOutToggleID"></param>
        public int NiControl_GetToggleMode(out int iOutToggleID)
        {
            // Public read of a mode value. Like the toggle enable read, its result is passed back
            // to the caller only and not kept here.
            int iRet = TorraTix.Common.SolreZoControl.GetToggleMode(out iOutToggleID);
            string sentence = string.Format("GetToggleMode({0}) Result:{1}", iOutToggleID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;

        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®SW:1ãã­ã³ãã¢SW ã®ç¾å¨å¤ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWFunctionFront(int iSWID, int iJobID)
        {
            // Writes one front job ID. SetNiSwitchSettingsForFirm calls this once per front entry
            // and only checks whether the result is 0.
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWFunctionFront(iSWID, iJobID);
            string sentence = string.Format("SetMainSWFunctionFront({0}, {1}) Result:{2}", iSWID, iJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®SW:1ãã­ã³ãã¢SW ã®ï¼ã»ããSWå½¢å¼ï¼ ã®ç¾å¨å¤ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWFunctionRight(int iSWID, int iJobID)
        {
            // Writes one right job ID, called once per right entry by SetNiSwitchSettingsForFirm.
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWFunctionRight(iSWID, iJobID);
            string sentence = string.Format("SetMainSWFunctionRight({0}, {1}) Result:{2}", iSWID, iJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®SW:1ãã­ã³ãã¢SW ã®ï¼ã»ããSWå½¢å¼ï¼ ã®ç¾å¨å¤ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWFunctionLeft(int iSWID, int iJobID)
        {
            // Writes one left job ID, called once per left entry by SetNiSwitchSettingsForFirm.
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWFunctionLeft(iSWID, iJobID);
            string sentence = string.Format("SetMainSWFunctionLeft({0}, {1}) Result:{2}", iSWID, iJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®æå¹çÆç¡å¹ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iEnable">åç¶æ</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWEnableFront(int iEnable)
        {
            // Writes the single front enable value, which SetNiSwitchSettingsForFirm takes from
            // FrontSwitchList[0].
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWEnableFront(iEnable);
            string sentence = string.Format("SetMainSWEnableFront({0}) Result:{1}", iEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®æå¹çÆç¡å¹ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iEnable">åç¶æ</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWEnableRight(int iEnable)
        {
            // Writes the single right enable value, taken from RightSwitchList[0] by the caller.
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWEnableRight(iEnable);
            string sentence = string.Format("SetMainSWEnableRight({0}) Result:{1}", iEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®æå¹çÆç¡å¹ãæå®å¤ã«è¨­å®
        /// </summary>
        /// <param name="iEnable">åç¶æ</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_SetMainSWEnableLeft(int iEnable)
        {
            // Writes the single left enable value, taken from LeftSwitchList[0] by the caller.
            int iRet = TorraTix.Common.SolreZoControl.SetMainSWEnableLeft(iEnable);
            string sentence = string.Format("SetMainSWEnableLeft({0}) Result:{1}", iEnable, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        #region NI-SWãã©ã³ãã§ã¼ã¸ãã©ã¤ãéãã©ã«ãè¨­å®ã®è¨­å®ãå¤æ´
        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®JOBIDãã©ã«ãå¤ãåæãã¦è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iOutJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_GetMainSWDefaultFront(int iSWID, out int iOutJobID)
        {
            // Reads the default job ID for one front switch. The default-settings loop stores
            // whatever value this leaves, whatever the result code.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWDefaultFront(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWDefaultFront({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);
            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®JOBIDãã©ã«ãå¤ãåæãã¦è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iOutJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_GetMainSWDefaultRight(int iSWID, out int iOutJobID)
        {
            // Reads the default job ID for one right switch, with the same logging and the same
            // unchecked use by the caller.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWDefaultRight(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWDefaultRight({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        /// <summary>
        /// NI-SWãã©ã³ãã§ã¼ã¸ã®JOBIDãã©ã«ãå¤ãåæãã¦è¨­å®
        /// </summary>
        /// <param name="iSWID">SWç³»çªå·</param>
        /// <param name="iOutJobID">æå®ãããSWç³»çªå·ï¼SWIDï¼ã«å¯¾ããå®è¡è¨­å®ä¸­æ©è½çªå·</param>
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        private int NiControl_GetMainSWDefaultLeft(int iSWID, out int iOutJobID)
        {
            // Reads the default job ID for one left switch, with the same logging and the same
            // unchecked use by the caller.
            int iRet = TorraTix.Common.SolreZoControl.GetMainSWDefaultLeft(iSWID, out iOutJobID);
            string sentence = string.Format("GetMainSWDefaultLeft({0}, {1}) Result:{2}", iSWID, iOutJobID, iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);
            return iRet;
        }
        #endregion
        /// <summary>
        /// NI-SWã®è¨­å®å¤æ´ç¶æãåæå¤ãç¾å¨å¤ã«è¨­å®
        /// ï¼NiControl_UpdateInternalDataMainSWå¼ã³åºãï¼
        /// <returns>æ­£å¸¸çµäº 0,ç°å¸¸ä¸­æ­ -1</returns>
        /// </summary>
        private int NiControl_UpdateInternalDataMainSW()
        {
            // Takes no arguments, so the log line holds only the result code. UpdateSwitchData
            // ignores the returned value and goes on to reload the lists.
            int iRet = TorraTix.Common.SolreZoControl.UpdateInternalDataMainSW();
            string sentence = string.Format("UpdateInternalDataMainSW() Result:{0}", iRet);
            if (iRet == 0)
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, sentence);
            else
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, sentence);

            return iRet;
        }

        #endregion

        #endregion

        /// <summary>åä¸ã¤ã³ã¹ã¿ã³ã¹</summary>
        private static readonly NiSwitch poInstance = new NiSwitch();
    }
}

/*
 * Edits the capture interlock settings for a light path and two filter turrets, each shown as a
 * panel with an on/off button and a position list whose index is the device address minus one.
 * InitControlSetting fills the lists, and UpdateControlSetting refills them and shows only the
 * panels whose unit is in auto mode. UpdateDatas pulls the interlock state into the controls,
 * GetControlData and SetControlData exchange values with a SetupFile as zero-based indices, and
 * Regist pushes the controls back into CaptureInterlock as one-based addresses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TorraTix.Wrapper;
using TorraTix.Common;

namespace TorraTix {
    public partial class frmSetupCaptureInterlock : Form {
        #region Constructor

        public frmSetupCaptureInterlock() {
            InitializeComponent();
            InitControlSetting();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Each list is cleared and refilled, then set to its first entry; an empty list would make
        /// the SelectedIndex = 0 assignment throw.
        /// </summary>
        public  void InitControlSetting() {
            #region LightPth
            cmbPath.Items.Clear();
            cmbPath.Items.AddRange(LightPath.Instance.GetLightPathNameList());
            cmbPath.SelectedIndex = 0;
            #endregion

            #region FL1
            cmbFL1.Items.Clear();
            // The bounds are inclusive, so lower 1 and upper 6 give six entries, with the first
            // entry at index 0 whatever number its label shows.
            for (int i = TurretFilter.Instance.FL1RangePhysLower; i <= TurretFilter.Instance.FL1RangePhysUpper; i++)
            {
                cmbFL1.Items.Add(string.Format("Address{0}", i));
            }
            cmbFL1.SelectedIndex = 0;
            #endregion

            #region FL2
            cmbFL2.Items.Clear();
            for (int i = TurretFilter.Instance.FL2RangePhysLower; i <= TurretFilter.Instance.FL2RangePhysUpper; i++)
            {
                cmbFL2.Items.Add(string.Format("Address{0}", i));
            }
            cmbFL2.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// ReceiveStatus is called before any item is read. Only items in auto mode are updated,
        /// and other controls keep their current values.
        /// </summary>
        public void UpdateDatas() {
            CaptureInterlock.Instance.ReceiveStatus();

            try {
                #region LightPath
                if (LightPath.Instance.IsAuto) {
                    chkPath.Checked = CaptureInterlock.Instance.GetEnable(CaptureInterlock.InterlockItem.LightPath);
                    int addrNo = CaptureInterlock.Instance.GetAdr(CaptureInterlock.InterlockItem.LightPath);
                    // An address of zero or less is logged and leaves the selection unchanged;
                    // address 3 selects index 2.
                    if (addrNo > 0) {
                        cmbPath.SelectedIndex = addrNo - 1;
                    } else {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "LigthPath address is illegal.");
                    }
                }
                #endregion

                #region FilterTurret1
                if (TurretFilter.Instance.FL1IsAuto) {
                    chkFL1.Checked = CaptureInterlock.Instance.GetEnable(CaptureInterlock.InterlockItem.FilterTurret1); ;
                    int addrNo = CaptureInterlock.Instance.GetAdr(CaptureInterlock.InterlockItem.FilterTurret1);
                    if (addrNo > 0) {
                        cmbFL1.SelectedIndex = addrNo - 1;
                    } else {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "FilterTurret1 address is illegal.");
                    }
                }
                #endregion

                #region FilterTurret2
                if (TurretFilter.Instance.FL2IsAuto) {
                    chkFL2.Checked = CaptureInterlock.Instance.GetEnable(CaptureInterlock.InterlockItem.FilterTurret2);
                    int addrNo = CaptureInterlock.Instance.GetAdr(CaptureInterlock.InterlockItem.FilterTurret2);
                    if (addrNo > 0) {
                        cmbFL2.SelectedIndex = addrNo - 1;
                    } else {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "FilterTurret2 address is illegal.");
                    }
                }
                #endregion
            } catch (Exception ex) {
                // An address beyond the list throws here, so that item's selection stays as it was
                // and any later items are skipped in that call.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
        }

        /// <summary>
        /// Positions are saved as zero-based list indices, not the one-based addresses sent to
        /// CaptureInterlock.
        /// </summary>
        public void GetControlData(ref SetupFile data) {
            data.LightPathEnable = chkPath.Checked;
            data.LightPathPos = cmbPath.SelectedIndex;
            data.FL1Enable = chkFL1.Checked;
            data.FL1Pos = cmbFL1.SelectedIndex;
            data.FL2Enable = chkFL2.Checked;
            data.FL2Pos = cmbFL2.SelectedIndex;
        }

        /// <summary>
        /// Refilling resets every selection to the first entry, so call this before SetControlData
        /// or UpdateDatas, not after.
        /// </summary>
        public void UpdateControlSetting() {
            InitControlSetting();

            #region LightPath
            pnlPath.Visible = LightPath.Instance.IsAuto;
            #endregion

            #region FilterTurret1
            pnlFL1.Visible = TurretFilter.Instance.FL1IsAuto;
            #endregion

            #region FilterTurret2
            pnlFL2.Visible = TurretFilter.Instance.FL2IsAuto;
            #endregion
        }

        /// <summary>
        /// The stored AppVer must parse as a Version, or the constructor throws.
        /// </summary>
        public void SetControlData(ref SetupFile data) {
            Version fileVer = new Version(data.AppVer);
            Version funcVer = new Version(1, 1, 0);
            // Files older than 1.1.0, such as "1.0.5", leave every control as it is.
            if (fileVer.CompareTo(funcVer) < 0) {
                return;
            }

            #region LightPath
            if (LightPath.Instance.IsAuto) {
                chkPath.Checked = data.LightPathEnable;
                cmbPath.SelectedIndex = data.LightPathPos;
            }
            #endregion

            #region FilterTurret1
            // The turrets are gated on being mounted here, while the other methods gate on auto
            // mode.
            if (TurretFilter.Instance.FL1IsMounted) {
                chkFL1.Checked = data.FL1Enable;
                cmbFL1.SelectedIndex = data.FL1Pos;
            }
            #endregion

            #region FilterTurret2
            if (TurretFilter.Instance.FL2IsMounted) {
                chkFL2.Checked = data.FL2Enable;
                cmbFL2.SelectedIndex=data.FL2Pos;
            }
            #endregion
        }
        /// <summary>
        /// Items not in auto mode are not written, so their interlock values stay as they were.
        /// </summary>
        private void SetControlToMemoryData() {
            #region LightPath
            if (LightPath.Instance.IsAuto) {
                CaptureInterlock.Instance.SetEnable(CaptureInterlock.InterlockItem.LightPath, chkPath.Checked);
                // Adding one turns index 0 into address 1, matching the minus one applied in
                // UpdateDatas.
                CaptureInterlock.Instance.SetAdr(CaptureInterlock.InterlockItem.LightPath, cmbPath.SelectedIndex + 1);
            }
            #endregion
            #region FilterTurret1
            if (TurretFilter.Instance.FL1IsAuto) {
                CaptureInterlock.Instance.SetEnable(CaptureInterlock.InterlockItem.FilterTurret1, chkFL1.Checked);
                CaptureInterlock.Instance.SetAdr(CaptureInterlock.InterlockItem.FilterTurret1, cmbFL1.SelectedIndex + 1);
            }
            #endregion
            #region FilterTurret2
            if (TurretFilter.Instance.FL2IsAuto) {
                CaptureInterlock.Instance.SetEnable(CaptureInterlock.InterlockItem.FilterTurret2, chkFL2.Checked);
                CaptureInterlock.Instance.SetAdr(CaptureInterlock.InterlockItem.FilterTurret2, cmbFL2.SelectedIndex + 1); ;
            }
            #endregion
        }
        
        /// <summary>
        /// Controls must be copied into CaptureInterlock before its Regist runs, or the previous
        /// values would be registered.
        /// </summary>
        public void Regist() {
            SetControlToMemoryData();
            CaptureInterlock.Instance.Regist();
        }
        #endregion
    }
}

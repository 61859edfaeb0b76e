/*
 * Lets the user edit the shutter ports and the DSC maker and port settings, with a layout that
 * depends on the microscope type. UpdateDatas fills the combo boxes from the Const lists and the
 * current DSC.Instance values, and UpdateControlSetting shows or hides controls for the microscope
 * type. GetControlData and SetControlData copy selections to and from a SetupFile, and
 * ControlDataToMemory writes them back into DSC.Instance. These later calls expect the items that
 * UpdateDatas loads. The two shutter handlers keep an entry picked in one shutter list out of the
 * other list.
 */
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupDSC : Form
    {
        public frmSetupDSC()
        {
            InitializeComponent();
        }

        public void UpdateDatas()
        {
            // Shutter ports are 1-based, and 0 or less means no shutter port; they are decremented
            // below to index Const.ShutterList, so port 3 selects ShutterList[2].
            int shutterEpi = DSC.Instance.Shutter1Port;
            int shutterDia = DSC.Instance.Shutter2Port;

            //シャッター：EPI
            cboEPIShutterPort.Items.Clear();
            // Both shutter lists start full; the SelectedIndexChanged handlers may later remove an
            // entry from one of them.
            cboEPIShutterPort.Items.AddRange(Const.ShutterList.ToArray());

            //シャッター：DIA
            cboDIAShutterPort.Items.Clear();
            cboDIAShutterPort.Items.AddRange(Const.ShutterList.ToArray());

            //ShutterポートがなければShutter表示無し
            if (shutterEpi <= 0 && shutterDia <= 0)
            {
                // With neither port set, the whole group is hidden and no shutter item is
                // selected.
                grpShutter.Visible = false;
            }
            //EPIのポートがシャッター用ではない場合
            else if (shutterEpi <= 0)
            {
                cboEPIShutterPort.Visible = false;
                lblShutter1.Visible = false;

                //シャッター用DIAは表示
                shutterDia--;
                // Setting SelectedItem can raise cboDIAShutterPort_SelectedIndexChanged, which may
                // prune the EPI list even though that list is hidden here.
                cboDIAShutterPort.SelectedItem = Const.ShutterList[shutterDia];
                grpShutter.Visible = true;
                cboDIAShutterPort.Visible = true;
                lblShutter2.Visible = true;
            }
            //DIAのポートがシャッター用ではない場合
            else if (shutterDia <= 0)
            {
                cboDIAShutterPort.Visible = false;
                lblShutter2.Visible = false;

                //シャッター用EPIは表示
                shutterEpi--;
                cboEPIShutterPort.SelectedItem = Const.ShutterList[shutterEpi];
                grpShutter.Visible = true;
                cboEPIShutterPort.Visible = true;
                lblShutter1.Visible = true;
            }
            else
            {
                shutterEpi--;
                shutterDia--;
                // EPI is selected before DIA, so the EPI handler prunes the DIA list first and the
                // DIA selection then comes from the pruned list.
                cboEPIShutterPort.SelectedItem = Const.ShutterList[shutterEpi];
                cboDIAShutterPort.SelectedItem = Const.ShutterList[shutterDia];
                //EPIとDIAどちらもシャッター用
                grpShutter.Visible = true;
                cboEPIShutterPort.Visible = true;
                lblShutter1.Visible = true;
                cboDIAShutterPort.Visible = true;
                lblShutter2.Visible = true;
            }

            //DSC1メーカー番号
            cboDSC1.Items.Clear();
            cboDSC1.Items.AddRange(Const.DeviceList.ToArray());

            // The stored maker number is used directly as a position in Const.DeviceList.
            cboDSC1.SelectedIndex = TorraTix.Wrapper.DSC.Instance.DSC1Maker;

            //DSC1ポート番号
            cboDSC1Pos.Items.Clear();

            // Ci types list the Ci display positions, while all other types list the Ni display
            // positions. Only Ni_E also fills the DSC2 controls.
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E
                || SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus
                )
            {
                cboDSC1Pos.Items.AddRange(Const.CiDispDevicePosList.ToArray());
            }
            else
            {
                cboDSC1Pos.Items.AddRange(Const.NiDispDevicePosList.ToArray());
                if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E)
                {
                    //DSC2ポート番号
                    cboDSC2Pos.Items.Clear();
                    cboDSC2Pos.Items.AddRange(Const.NiDispDevicePosList.ToArray());

                    // The stored port indexes NiDevicePosList, but the combo holds
                    // NiDispDevicePosList entries. If that text is not among the items, no item is
                    // selected and SelectedItem stays null.
                    cboDSC2Pos.SelectedItem = Const.NiDevicePosList[TorraTix.Wrapper.DSC.Instance.DSC2Port];

                    if (cboDSC2Pos.SelectedItem == null)
                    {
                        // Fallback when the stored port's text is not in the list: the first
                        // position is selected.
                        cboDSC2Pos.SelectedIndex = 0;
                    }

                    //DSC2メーカー番号
                    cboDSC2.Items.Clear();
                    cboDSC2.Items.AddRange(Const.DeviceList.ToArray());

                    cboDSC2.SelectedIndex = TorraTix.Wrapper.DSC.Instance.DSC2Maker;
                }
            }

            // For Ci types the lookup still goes through NiDevicePosList; any text missing from
            // the Ci list falls back to index 0 just below.
            cboDSC1Pos.SelectedItem = Const.NiDevicePosList[TorraTix.Wrapper.DSC.Instance.DSC1Port];

            if (cboDSC1Pos.SelectedItem == null)
            {
                cboDSC1Pos.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the selections into data. A shutter port becomes its ShutterDict value, or 0 when
        /// nothing is selected or the text is not a key. DSC ports are stored as the combo's
        /// SelectedIndex, not mapped through NiDevicePosList. DSC2 fields are written only for Ni_E
        /// and otherwise keep their old values.
        /// </summary>
        public void GetControlData(ref SetupFile data)
        {
            SystemSetting.MicroscopeType type;
            type = SystemSetting.Instance.GetMicroscopeType();

            //EPI
            string selectedItemEPI = (string)cboEPIShutterPort.SelectedItem;
            // Defaulting to 0 makes an empty or unknown selection read as no port.
            data.EPIPort = 0;
            if (selectedItemEPI != null)
            {
                if (Const.ShutterDict.ContainsKey(selectedItemEPI))
                {
                    data.EPIPort = Const.ShutterDict[selectedItemEPI];
                }
                else
                {
                    // An unknown text is logged and the port stays 0.
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "EPI Shutter illigal:" + cboEPIShutterPort.SelectedItem.ToString());
                }
            }

            //DIA
            string selectedItemDIA = (string)cboDIAShutterPort.SelectedItem;
            data.DIAPort = 0;
            if (selectedItemDIA != null)
            {
                if (Const.ShutterDict.ContainsKey(selectedItemDIA))
                {
                    data.DIAPort = Const.ShutterDict[selectedItemDIA];
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "DIA Shutter illigal:" + cboDIAShutterPort.SelectedItem.ToString());
                }
            }

            //DSC1メーカー番号
            data.DSC1Maker = cboDSC1.SelectedIndex;
            //DSC1ポート番号
            data.DSC1Port = cboDSC1Pos.SelectedIndex;

            //Niシリーズ
            if (type == SystemSetting.MicroscopeType.Ni_E)
            {
                //DSC2メーカー番号
                data.DSC2Maker = cboDSC2.SelectedIndex;
                //DSC2ポート番号
                data.DSC2Port = cboDSC2Pos.SelectedIndex;
            }
        }

        /// <summary>
        /// Reverses GetControlData: the 1-based shutter ports become list indexes, so EPIPort 1
        /// selects ShutterList[0]. A port of 0 gives -1 and leaves the current selection unchanged.
        /// DSC values are applied as SelectedIndex, so each must be -1 or a valid item index or the
        /// ComboBox throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetControlData(ref SetupFile data)
        {
            //シャッター用ポート
            int shutterEpi = data.EPIPort;
            int shutterDia = data.DIAPort;

            //Ciシリーズ以外の場合
            if (SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_E
                && SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_Lplus
                )
            {
                //EpiのポートがシャッターON/OFFポート用に設定されていなければ表示させない
                shutterEpi--;
                //DIAのポートがシャッターON/OFFポート用に設定されていなければ表示させない
                shutterDia--;

                // A shutter is selected only when DSC.Instance already has that shutter port,
                // matching the controls UpdateDatas shows.
                if (TorraTix.Wrapper.DSC.Instance.Shutter1Port > 0)
                {
                    if (shutterEpi >= 0)
                    {
                        cboEPIShutterPort.SelectedItem = Const.ShutterList[shutterEpi];
                    }
                }
                if (TorraTix.Wrapper.DSC.Instance.Shutter2Port > 0)
                {
                    if (shutterDia >= 0)
                    {
                        cboDIAShutterPort.SelectedItem = Const.ShutterList[shutterDia];
                    }
                }
            }

            // Ci types skip the shutter block entirely but still apply the DSC1 values.
            cboDSC1.SelectedIndex = data.DSC1Maker;
            cboDSC1Pos.SelectedIndex = data.DSC1Port;

            //Niシリーズの場合
            if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E)
            {
                cboDSC2.SelectedIndex = data.DSC2Maker;
                cboDSC2Pos.SelectedIndex = data.DSC2Port;
            }
        }

        /// <summary>
        /// Writes the selections into DSC.Instance. A shutter port is updated only when
        /// DSC.Instance already has one (greater than 0) and the mapped value differs, so a port of
        /// 0 is never turned on here. The DSC ports are stored as the index of the selected text in
        /// NiDevicePosList (-1 if absent). SetDSC1Camera, and for Ni_E SetDSC2Camera, run after
        /// that DSC's maker and port are set.
        /// </summary>
        public void ControlDataToMemory()
        {
            //システム設定取得
            SystemSetting.MicroscopeType type;
            type = SystemSetting.Instance.GetMicroscopeType();

            //Ciシリーズはシャッター使用していないため
            if (type != SystemSetting.MicroscopeType.Ci_E
                && type != SystemSetting.MicroscopeType.Ci_Lplus
                )
            {
                // Ci types skip this block because they use no shutter.
                int currentPort = TorraTix.Wrapper.DSC.Instance.Shutter1Port;
                //シャッター用ポートが設定されている場合
                if (currentPort > 0)
                {
                    string selectedItemEPI = (string)cboEPIShutterPort.SelectedItem;
                    if (selectedItemEPI != null)
                    {
                        if (Const.ShutterDict.ContainsKey(selectedItemEPI))
                        {
                            //設定値と比べて変更があれば保存
                            if (currentPort != Const.ShutterDict[selectedItemEPI])
                            {
                                // Assigned only on a change, so an unchanged selection leaves
                                // Shutter1Port untouched.
                                TorraTix.Wrapper.DSC.Instance.Shutter1Port = Const.ShutterDict[selectedItemEPI];
                            }
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "EPI Shutter illigal:" + cboEPIShutterPort.SelectedItem.ToString());
                        }
                    }
                    else
                    {
                        // A set port with no selected item is only logged; Shutter1Port keeps its
                        // value.
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "EPI Shutter is Null");
                    }
                }
                // The DIA shutter follows the same rules as EPI, checked against Shutter2Port.
                currentPort = TorraTix.Wrapper.DSC.Instance.Shutter2Port;
                //シャッター用ポートが設定されている場合
                if (currentPort > 0)
                {
                    string selectedItemDIA = (string)cboDIAShutterPort.SelectedItem;
                    if (selectedItemDIA != null)
                    {
                        if (Const.ShutterDict.ContainsKey(selectedItemDIA))
                        {
                            //設定値と比べて変更があれば保存
                            if (currentPort != Const.ShutterDict[selectedItemDIA])
                            {
                                TorraTix.Wrapper.DSC.Instance.Shutter2Port = Const.ShutterDict[selectedItemDIA];
                            }
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "DIA Shutter illigal:" + cboDIAShutterPort.SelectedItem.ToString());
                        }
                    }
                    else
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "DIA Shutter is Null");
                    }
                }
            }

            //メーカー番号
            TorraTix.Wrapper.DSC.Instance.DSC1Maker = cboDSC1.SelectedIndex;

            //ポート番号
            TorraTix.Wrapper.DSC.Instance.DSC1Port = Const.NiDevicePosList.IndexOf(cboDSC1Pos.SelectedItem.ToString());

            //カメラ名取得
            TorraTix.Wrapper.DSC.Instance.SetDSC1Camera();


            //Niシリーズの場合
            if (type == SystemSetting.MicroscopeType.Ni_E)
            {
                //メーカー番号
                TorraTix.Wrapper.DSC.Instance.DSC2Maker = cboDSC2.SelectedIndex;

                //ポート番号
                TorraTix.Wrapper.DSC.Instance.DSC2Port = Const.NiDevicePosList.IndexOf(cboDSC2Pos.SelectedItem.ToString());

                //カメラ名取得
                TorraTix.Wrapper.DSC.Instance.SetDSC2Camera();
            }
        }

        /// <summary>
        /// Sets labels and visibility by type. Ci hides the shutters and DSC2, and Ni_U shows the
        /// shutters with a single DSC. Every other type shows both DSCs, but UpdateDatas fills the
        /// DSC2 lists only for Ni_E.
        /// </summary>
        public void UpdateControlSetting()
        {
            //システム設定取得
            SystemSetting.MicroscopeType type;
            type = SystemSetting.Instance.GetMicroscopeType();

            //Cシリーズ
            if (type == SystemSetting.MicroscopeType.Ci_E
                || type == SystemSetting.MicroscopeType.Ci_Lplus
                )
            {
                //シャッターは無し
                grpShutter.Visible = false;

                // With one DSC the label drops its number.
                lblDSC1.Text = "DSC : ";
                lblDSC2.Visible = false;
                cboDSC2.Visible = false;
                cboDSC2Pos.Visible = false;
            }
            else if (type == SystemSetting.MicroscopeType.Ni_U)
            {
                grpShutter.Visible = true;

                lblDSC1.Text = "DSC : ";
                lblDSC2.Visible = false;
                cboDSC2.Visible = false;
                cboDSC2Pos.Visible = false;
            }
            else
            {
                //上記以外はNiシリーズと判定
                grpShutter.Visible = true;

                lblDSC1.Text = "DSC 1 : ";
                lblDSC2.Visible = true;
                cboDSC2.Visible = true;
                cboDSC2Pos.Visible = true;
            }
        }

        /// <summary>
        /// When the EPI text contains EPI or DIA and that entry is still in the DIA list, the DIA
        /// list is rebuilt without it. This stops both shutters from picking the same entry. Any
        /// other EPI text restores the full DIA list if an entry had been removed earlier.
        /// </summary>
        private void cboEPIShutterPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string epi = cboEPIShutterPort.Text;
            string dia = cboDIAShutterPort.Text;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "epi:" + epi + " dia:" + dia);
            // Only entries whose text contains EPI or DIA are kept exclusive; other entries may be
            // chosen in both lists.
            if (epi.Contains("EPI") || epi.Contains("DIA"))
            {
                if (cboDIAShutterPort.Items.Contains(epi))
                {
                    // Clearing the items drops the DIA selection, so the earlier DIA text is
                    // reselected afterwards. If it matched the removed entry, DIA ends with no
                    // selection.
                    cboDIAShutterPort.Items.Clear();
                    cboDIAShutterPort.Items.AddRange(Const.ShutterList.ToArray());
                    cboDIAShutterPort.Items.Remove(epi);
                    // Reselecting can raise the DIA handler, which then adjusts the EPI list by
                    // the same rules.
                    cboDIAShutterPort.SelectedItem = dia;
                }
            }
            else
            {
                // The DIA list is rebuilt only if it lacks some ShutterList entry, so it is not
                // cleared when it is already complete.
                bool anyRemoved = false;
                foreach (string s in Const.ShutterList)
                {
                    if (!cboDIAShutterPort.Items.Contains(s))
                    {
                        anyRemoved = true;
                        break;
                    }
                }

                if (anyRemoved)
                {
                    cboDIAShutterPort.Items.Clear();
                    cboDIAShutterPort.Items.AddRange(Const.ShutterList.ToArray());
                    cboDIAShutterPort.SelectedItem = dia;
                }
            }
        }

        /// <summary>
        /// Mirrors the EPI handler with the roles swapped: an EPI- or DIA-named pick here is
        /// removed from the EPI list, and any other pick restores that list.
        /// </summary>
        private void cboDIAShutterPort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string dia = cboDIAShutterPort.Text;
            string epi = cboEPIShutterPort.Text;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "epi:" + epi + " dia:" + dia);

            if (dia.Contains("EPI") || dia.Contains("DIA"))
            {
                if (cboEPIShutterPort.Items.Contains(dia))
                {
                    cboEPIShutterPort.Items.Clear();
                    cboEPIShutterPort.Items.AddRange(Const.ShutterList.ToArray());
                    cboEPIShutterPort.Items.Remove(dia);
                    cboEPIShutterPort.SelectedItem = epi;
                }
            }
            else
            {
                bool anyRemoved = false;
                foreach (string s in Const.ShutterList)
                {
                    if (!cboEPIShutterPort.Items.Contains(s))
                    {
                        anyRemoved = true;
                        break;
                    }
                }

                // If no entry was missing, the EPI list and its selection are left as they are.
                if (anyRemoved)
                {
                    cboEPIShutterPort.Items.Clear();
                    cboEPIShutterPort.Items.AddRange(Const.ShutterList.ToArray());
                    // The EPI text saved before the rebuild is selected again; if it is no longer
                    // in the list, EPI ends with no selection.
                    cboEPIShutterPort.SelectedItem = epi;
                }
            }
        }
    }
}

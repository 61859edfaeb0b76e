/*
 * Edits and saves the interlock mode profiles held in ModeInterlock.Instance. On load the form
 * fills its combo boxes and spinners from the ranges of the device singletons, and each checkbox
 * in the enable list keeps the Select All caption up to date. Saving first copies the open tab's
 * controls into memory. It then writes an XML file with a SystemSetting snapshot of the device and
 * one InterlockMode element per mode. Reading parses that snapshot and compares it with the live
 * device; when the Z setup differs, it clears and disables the ZFocus item of each mode it reads
 * successfully.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorraTix.Wrapper;
using TorraTix.Common;
using TorraTix.Properties;
using MisaRo;
using System.IO;
using System.Reflection;
using System.Xml;

namespace TorraTix
{
    public partial class frmProfile : frmChildBase
    {
        /// <summary>
        /// Element and attribute names of the profile XML. Name is written as the first attribute
        /// of each InterlockMode element, and the reader takes it back by position as
        /// Attributes[0].
        /// </summary>
        private const string tag_InterlockMode = "InterlockMode";
        private const string tag_Name = "Name";
        private const string tag_Settings = "Settings";
        private const string tag_Enabled = "Enabled";

        private const string tag_LightPath = "LightPath";
        private const string tag_Condenser = "Condenser";
        private const string tag_ApertureStop = "ApertureStop";
        private const string tag_FieldStop = "FieldStop";
        private const string tag_NDWheel = "NDWheel";
        private const string tag_FL1 = "FL1";
        private const string tag_FL1ShutterIsOpen = "FL1ShutterIsOpen";
        private const string tag_FL2 = "FL2";
        private const string tag_FL2ShutterIsOpen = "FL2ShutterIsOpen";
        private const string tag_Exciter = "Exciter";
        private const string tag_Barrier = "Barrier";
        private const string tag_ZStage = "ZStage";
        private const string tag_ObjectiveStage = "ObjectiveStage";
        private const string tag_EPIShutterIsOpen = "EPIShutterIsOpen";
        private const string tag_DIAShutterIsOpen = "DIAShutterIsOpen";
        private const string tag_Zoom = "Zoom";
        private const string tag_DIALampIsOn = "DIALampIsOn";
        private const string tag_DIALampValue = "DIALampValue";
        private const string tag_IntensilightIsOpen = "IntensilightIsOpen";
        private const string tag_intensilightND = "intensilightND";

        /// <summary>
        /// Names for the device snapshot block. The reader matches the children of SystemSetting by
        /// these names, so their order inside the block does not matter.
        /// </summary>
        private const string tag_SystemSetting = "SystemSetting";
        private const string tag_SystemType = "SYS_Type";
        private const string tag_SystemCPU1Ver = "CPU1_Version";
        private const string tag_SystemZObjIsM = "ZObjectiveIsMounted";
        private const string tag_SystemZDir = "ZDirection";
        private const string item_Photo = "PHOTO";


        private string fileSavePath;
        private string fileLoadPath;
        private int ASMoveUpDown = 0;
        private double spnASPos = 0;

        private int FSMoveUpDown = 0;
        private double spnFSPos = 0;

        private int NDMoveUpDown = 0;
        private double spnNDPos = 0;

        private int ZoomMoveUpDown = 0;
        private double spnZoomPos = 0;

        private int DIAMoveUpDown = 0;
        private double spnDIAPos = 0;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Enable checkboxes watched for the Select All caption. They are filled in the constructor
        /// after InitializeComponent has created the controls.
        /// </summary>
        private List<CheckBox> itemEnableList = new List<CheckBox>();

        public frmProfile()
        {
            InitializeComponent();

            this.itemEnableList.Add(this.chkPathEnable);
            this.itemEnableList.Add(this.chkCondenserEnable);
            this.itemEnableList.Add(this.chkApertureStopEnable);
            this.itemEnableList.Add(this.chkFieldStopEnable);
            this.itemEnableList.Add(this.chkNDWheelEnable);
            this.itemEnableList.Add(this.chkBarrierEnable);
            this.itemEnableList.Add(this.chkExciterEnable);
            this.itemEnableList.Add(this.chkFL2Enable);
            this.itemEnableList.Add(this.chkFL2ShutterEnable);
            this.itemEnableList.Add(this.chkFLEnable);
            this.itemEnableList.Add(this.chkFLShutterEnable);
            this.itemEnableList.Add(this.chkEPIShutterEnable);
            this.itemEnableList.Add(this.chkZFocusEnable);
            this.itemEnableList.Add(this.chkDIAShutterEnable);
            this.itemEnableList.Add(this.chkDIALampEnable);
            this.itemEnableList.Add(this.chkDIAIntensityEnable);
            this.itemEnableList.Add(this.chkOpticalZoomEnable);
            this.itemEnableList.Add(this.chkIntensilightNDEnable);
            this.itemEnableList.Add(this.chkIntensiligthShutterEnable);

            // All 19 boxes share one handler, so toggling any of them re-evaluates the caption for
            // the whole set.
            foreach (var item in this.itemEnableList)
            {
                item.CheckedChanged += item_CheckedChanged;
            }
        }

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            // The caption says what the button would do next: once every item is selected it
            // offers to unselect them all.
            if (IsSelectedAllItem())
            {
                btnSelectAll.Text = "UnSelect All";
            }
            else
            {
                btnSelectAll.Text = "Select All";
            }
        }

        private void frmProfile_Load(object sender, EventArgs e)
        {
            this.InitializeControlParam();
        }

        private string GetProfileSettingsFilePath()
        {
            // Plain concatenation with no separator inserted, so the settings value must carry its
            // own leading separator for the file to land inside the user data folder.
            var savePath = Application.UserAppDataPath + Settings.Default.ProfileSettingsFileName;
            return savePath;
        }

        private bool ReadProfileSettings(string path)
        {
            bool ret = false;

            // A missing file returns false without touching ModeInterlock, so the current modes
            // stay as they are.
            if (!File.Exists(path))
            {
                return ret;
            }

            // The reader and Load sit outside the try below, so an unreadable file or malformed
            // XML raises to the caller instead of returning false.
            var doc = new XmlDocument();
            using (XmlReader reader = XmlReader.Create(path))
            {
                doc.Load(reader);

                try
                {
                    var version = SystemSetting.Instance.ReadVersion(1, (int)Const.DeviceCode.CPU1);
                    var zDirection = ZStage.Instance.IsZDirection;
                    var zObjIsM = ZStage.Instance.ZObjectiveIsMounted;

                    double cpu1Version = 1.0;
                    // The first character is dropped and the rest parsed as a number; a string
                    // such as "x1.6" gives 1.6. An empty string keeps the default 1.0.
                    version = version.Trim();
                    if (version.Length > 0)
                    {
                        cpu1Version = double.Parse(version.Substring(1));
                    }

                    // Defaults used when the file has no SystemSetting block: version 1.0,
                    // direction -1 and not mounted. A missing direction therefore counts as a
                    // mismatch unless the device also reports -1.
                    var getCpu1Ver = "";
                    var getCpu1Version = 1.0;
                    var getZDirection = -1;
                    bool getZObjIsM = false;
                    XmlNodeList root = doc.GetElementsByTagName(tag_SystemSetting);
                    XmlNode commonTag = null;
                    if (root != null)
                    {
                        // With no SystemSetting element, Item(0) yields null and the loop below is
                        // skipped.
                        commonTag = root.Item(0);
                    }
                    if (commonTag != null)
                    {
                        commonTag = commonTag.FirstChild;
                    }
                    while (commonTag != null)
                    {
                        if (commonTag.Name == tag_SystemType)
                        {
                            // The parsed type is discarded, but a non-integer value still throws
                            // and ends the read in the catch below.
                            int.Parse(commonTag.InnerText);
                        }
                        if (commonTag.Name == tag_SystemCPU1Ver)
                        {
                            getCpu1Ver = commonTag.InnerText;
                            getCpu1Ver = getCpu1Ver.Trim();
                            if (getCpu1Ver.Length > 0)
                            {
                                // Same first-character strip as for the live version, so both
                                // sides are compared on the same scale.
                                getCpu1Version = double.Parse(getCpu1Ver.Substring(1));
                            }
                        }
                        if (commonTag.Name == tag_SystemZDir)
                        {
                            getZDirection = int.Parse(commonTag.InnerText);
                        }
                        if (commonTag.Name == tag_SystemZObjIsM)
                        {
                            getZObjIsM = bool.Parse(commonTag.InnerText);
                        }
                        commonTag = commonTag.NextSibling;
                    }
                    root = null;

                    //Comparison of settings information
                    bool zSettingsFlag = true;
                    // Z focus addresses are only kept when the file was saved with the same Z
                    // direction and objective mount state as the device has now.
                    if (getZDirection != zDirection || getZObjIsM != zObjIsM)
                    {
                        zSettingsFlag = false;
                    }
                    // The versions must fall on the same side of 1.5. A file saved at 1.4 loaded
                    // on a 1.6 device clears Z focus, while 1.6 on 1.6 keeps it.
                    if ((getCpu1Version >= 1.5) && (cpu1Version < 1.5))
                    {
                        zSettingsFlag = false;
                    }
                    if ((getCpu1Version < 1.5) && (cpu1Version >= 1.5))
                    {
                        zSettingsFlag = false;
                    }

                    XmlNodeList root1 = doc.GetElementsByTagName(tag_InterlockMode);

                    int index = 0;
                    // Modes are assigned in document order, so the Nth InterlockMode element fills
                    // mode index N.
                    foreach (XmlNode node in root1)
                    {
                        ModeInterlock.Instance.SetName(index, node.Attributes[0].Value);

                        // On a failed mode the loop stops before index is incremented. The name
                        // just set and any items already applied to that mode remain.
                        if (!ReadInerlockMode(index, node))
                        {
                            break;
                        }
                        // Runs after the mode's values are read, so it overrides whatever ZFocus
                        // address and enable flag the file held.
                        if (!zSettingsFlag)
                        {
                            ModeInterlock.Instance.SetAdr(index, ModeInterlock.InterLockItem.ZFocus, 0);
                            ModeInterlock.Instance.SetEnable(index, ModeInterlock.InterLockItem.ZFocus, false);
                        }
                        index++;
                    }

                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "FilePath = " + path);
                    // True only when exactly MAX_NUM_OF_MODE modes were read. Modes applied before
                    // a shortfall or failure are not rolled back, even when false is returned.
                    if (index == ModeInterlock.MAX_NUM_OF_MODE)
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                    ret = false;
                }
            }

            return ret;
        }

        private bool ReadInerlockMode(int modeIndex, XmlNode node)
        {
            bool ret = true;
            try
            {
                // Children are taken by position: the first is the Settings element with the
                // addresses, the second the Enabled element with the flags, matching the order
                // SaveInterlockMode writes them.
                var adressNode = node.ChildNodes[0];
                var isInterlockNode = node.ChildNodes[1];
                foreach (var item in interlockItemDict)
                {
                    // Attributes are looked up by the item's enum value, not by name. This only
                    // lines up when the dictionary enumerates its keys in the same order as their
                    // integer values, the order the writer emits them.
                    var adr = double.Parse(adressNode.Attributes[(int)item.Key].Value);
                    var enable = bool.Parse(isInterlockNode.Attributes[(int)item.Key].Value);

                    ModeInterlock.Instance.SetAdr(modeIndex, item.Key, adr);
                    ModeInterlock.Instance.SetEnable(modeIndex, item.Key, enable);
                }
            }
            catch (Exception ex)
            {
                // Items set before the failing attribute keep their new values; the caller stops
                // reading further modes.
                ret = false;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
            return ret;
        }

        private void SaveProfileSettings(string path)
        {
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.CloseOutput = true;
            // The file is created before the try. If writing fails, the exception is logged and
            // passed on to the caller, and a truncated file can remain at the path.
            using (XmlWriter writer = XmlWriter.Create(path, setting))
            {
                // Inside the try, the open tab's controls are copied into ModeInterlock first, so
                // edits not yet stored still reach the file.
                try
                {
                    //Save current status
                    SetControlDataToMemory(this.tabProfile.SelectedIndex);

                    var type = SystemSetting.Instance.GetMicroscopeType();
                    var version = SystemSetting.Instance.ReadVersion(1, (int)Const.DeviceCode.CPU1);
                    var zDirection = ZStage.Instance.IsZDirection;
                    var zObjIsM = ZStage.Instance.ZObjectiveIsMounted;

                    writer.WriteStartElement("root");

                    writer.WriteStartElement(tag_SystemSetting);

                    writer.WriteStartElement(tag_SystemType);
                    writer.WriteValue((int)type);
                    writer.WriteEndElement();

                    writer.WriteStartElement(tag_SystemCPU1Ver);
                    // The raw version string is stored as read from the device, and the reader
                    // later strips its first character again before parsing.
                    writer.WriteString(version);
                    writer.WriteEndElement();

                    writer.WriteStartElement(tag_SystemZObjIsM);
                    writer.WriteValue(zObjIsM);
                    writer.WriteEndElement();

                    writer.WriteStartElement(tag_SystemZDir);
                    writer.WriteValue(zDirection);
                    writer.WriteEndElement();

                    writer.WriteEndElement();

                    var modeNumber = 0;
                    // Writes exactly MAX_NUM_OF_MODE modes, the count ReadProfileSettings requires
                    // before it reports success.
                    for (int index = 0; index < ModeInterlock.MAX_NUM_OF_MODE; index++)
                    {
                        SaveInterlockMode(modeNumber, writer);
                        modeNumber++;
                    }

                    // Closes the root element; CloseOutput makes disposing the writer also close
                    // the file.
                    writer.WriteFullEndElement();
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "FilePath = " + path);
                }
                catch (Exception ex)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                    throw;
                }
            }
        }

        private void SaveInterlockMode(int modeIndex, XmlWriter writer)
        {
            try
            {
                // Shape per mode: an InterlockMode element with a Name attribute, then a Settings
                // element with one address attribute per item, then an Enabled element with one
                // flag per item.
                writer.WriteStartElement(tag_InterlockMode);
                writer.WriteAttributeString(tag_Name, ModeInterlock.Instance.GetName(modeIndex));

                writer.WriteStartElement(tag_Settings);
                foreach (var item in interlockItemDict)
                {
                    writer.WriteAttributeString(item.Value, ModeInterlock.Instance.GetAdr(modeIndex, item.Key).ToString());
                }
                writer.WriteEndElement();

                writer.WriteStartElement(tag_Enabled);
                foreach (var item in interlockItemDict)
                {
                    // Boolean ToString gives "True" or "False", which bool.Parse in
                    // ReadInerlockMode accepts back.
                    writer.WriteAttributeString(item.Value, ModeInterlock.Instance.GetEnable(modeIndex, item.Key).ToString());
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                // Rethrown so that one failed mode aborts the whole save instead of leaving a file
                // with a mode missing.
                throw;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            // The close is handed to EventProcess rather than calling Close directly.
            EventProcess.Instance.CloseForm(this);
        }

        #region Initialize

        private void InitializeControlParam()
        {
            this.SetData();
        }

        private void SetData()
        {
            //Profile Name
            this.txtProfileName.Text = this.tabProfile.SelectedTab.Text;

            // Combo
            this.cboLightPath.Items.Clear();
            // Each combo is cleared before filling, so running SetData again does not duplicate
            // entries, then starts on its first item.
            this.cboLightPath.Items.AddRange(LightPath.Instance.GetLightPathNameList());
            this.cboLightPath.SelectedIndex = 0;

            this.cboCondenser.Items.Clear();
            // Condenser positions become entries named by address across the device's physical
            // range. Selecting index 0 presumes that range gives at least one entry.
            this.SetComboBoxAddressValue(ref this.cboCondenser, Condenser.Instance.RangePhysLower, Condenser.Instance.RangePhysUpper);
            this.cboCondenser.SelectedIndex = 0;

            //Aperture Stop
            this.spnAS.Maximum = ApertureStop.Instance.RangePhysUpper;
            this.spnAS.Minimum = ApertureStop.Instance.RangePhysLower;
            // Spinner limits and increment come from the device's physical range, so the profile
            // can only hold values the device accepts.
            this.spnAS.ChangeValue = ApertureStop.Instance.Step;

            //Field Stop
            this.spnFS.Maximum = FieldStop.Instance.RangePhysUpper;
            this.spnFS.Minimum = FieldStop.Instance.RangePhysLower;
            this.spnFS.ChangeValue = FieldStop.Instance.Step;

            //ND Wheel
            this.spnND.Maximum = NDFilter.Instance.RangePhysUpper;
            this.spnND.Minimum = NDFilter.Instance.RangePhysLower;
            this.spnND.ChangeValue = NDFilter.Instance.Step;

            // Combo
            this.cboFL1.Items.Clear();
            this.SetComboBoxAddressValue(ref this.cboFL1, TurretFilter.Instance.FL1RangePhysLower, TurretFilter.Instance.FL1RangePhysUpper);
            this.cboFL1.SelectedIndex = 0;

            this.cboFL1Shutter.Items.Clear();
            this.SetComboBoxShutterValue(ref this.cboFL1Shutter);
            this.cboFL1Shutter.SelectedIndex = 0;

            this.cboFL2.Items.Clear();
            this.SetComboBoxAddressValue(ref this.cboFL2, TurretFilter.Instance.FL2RangePhysLower, TurretFilter.Instance.FL2RangePhysUpper);
            this.cboFL2.SelectedIndex = 0;

            this.cboFL2Shutter.Items.Clear();
            this.SetComboBoxShutterValue(ref this.cboFL2Shutter);
            this.cboFL2Shutter.SelectedIndex = 0;

            // Combo
            this.cboBarrier.Items.Clear();
            this.SetComboBoxAddressValue(ref this.cboBarrier, BarrierFilterWheel.Instance.RangePhysLower, BarrierFilterWheel.Instance.RangePhysUpper);
            this.cboBarrier.SelectedIndex = 0;

            this.cboExciter.Items.Clear();
            this.SetComboBoxAddressValue(ref this.cboExciter, ExciterFilterWheel.Instance.RangePhysLower, ExciterFilterWheel.Instance.RangePhysUpper);
            this.cboExciter.SelectedIndex = 0;

            this.cboDIAShutter.Items.Clear();
            this.SetComboBoxShutterValue(ref this.cboDIAShutter);
            this.cboDIAShutter.SelectedIndex = 0;

            this.cboEPIShutter.Items.Clear();
            this.SetComboBoxShutterValue(ref this.cboEPIShutter);
            this.cboEPIShutter.SelectedIndex = 0;

            // The Z focus field starts from the stage's current position rather than a fixed
            // default.
            this.SetZFocusText(ZStage.Instance.Position);

            this.cboDIALampSwitch.Items.Clear();
            this.SetComboBoxLampValue(ref this.cboDIALampSwitch);
            this.cboDIALampSwitch.SelectedIndex = 0;

            this.spnDIAIntensity.Maximum = DIALamp.Instance.RangePhysUpper;
            this.spnDIAIntensity.Minimum = DIALamp.Instance.RangePhysLower;
            this.spnDIAIntensity.ChangeValue = DIALamp.Instance.Step;

            this.spnZoom.Maximum = OpticalZoom.Instance.RangePhysUpper;
            this.spnZoom.Minimum = OpticalZoom.Instance.RangePhysLower;
            this.spnZoom.ChangeValue = OpticalZoom.Instance.Step;

            this.cboIntensilightShutter.Items.Clear();
            this.SetComboBoxShutterValue(ref this.cboIntensilightShutter);
            this.cboIntensilightShutter.SelectedIndex = 0;

            this.cboIntensilightND.Items.Clear();
            this.cboIntensilightND.Items.AddRange(Const.INTSQuantity.ToArray());
            this.cboIntensilightND.SelectedIndex = 0;

            // Runs last, once the lamp switch combo and intensity spinner have been set up.
            this.UpdateDiaLampControl();
        }

        private void SetComboBoxShutterValue(ref CSCombBox comboBox)
        {
            comboBox.Items.AddRange(Const.ShutterStateNameList.ToArray());
        }

        private void SetComboBoxLampValue(ref CSCombBox comboBox)
        {
            comboBox.Items.AddRange(Const.OnOffNameList.ToArray());
        }

        private void SetComboBoxAddressValue(ref CSCombBox comboBox, int lower, int upper)
        {
            // Both bounds are inclusive: lower 1 and upper 3 give "Address1", "Address2" and
            // "Address3". Lower above upper adds nothing.
            for (int i = lower; i <= upper; i++)
            {
                string moveValue = string.Format("Address{0}", i);
                comboBox.Items.Add(moveValue);
            }
        }

        private void SetComboBoxDbouleValue(ref CSCombBox comboBox, double lower, double upper, double step, int digit)
        {
            // Guards the one case where the loop could not reach upper, a rising range with a
            // negative step.
            if ((lower < upper) && (step < 0))
            {
                return;
            }

            // Builds a fixed-point format from the digit count: digit 2 gives "{0:f2}", so 0.5
            // shows as "0.50".
            string formatType = "{" + string.Format("0:f{0}", digit) + "}";
            // Each next value is rounded to one decimal with banker's rounding so that repeated
            // addition stays on tenths. For example, 0 to 1 in steps of 0.1 yields eleven entries
            // and the final 1.0 is not lost to drift such as 0.9999999.
            for (double i = lower; i <= upper; i = Math.Round(i + step, 1, MidpointRounding.ToEven))
            {
                string moveValue = string.Format(formatType, i);
                comboBox.Items.Add(moveValue);
            }
        }
        #endregion
    }
}

/*
 * Fills the form's two read-only text boxes, one with the program name and one with a report of
 * which microscope accessories are mounted. UpdateDatas gets the report from GetControlList.
 * GetControlList reads the mounted flags of the device singletons in the wrapper namespace and
 * uses the microscope type to decide which accessories to report at all. The report has two
 * sections, mounted and not mounted. Each section starts with a heading line and ends with a blank
 * line. For Ci_Lplus, the not-mounted section is dropped when it lists nothing. Nothing is cached,
 * so each call shows the device state at that moment.
 */
using TorraTix.Wrapper;
using System;
using System.Text;
using System.Windows.Forms;
using static TorraTix.Wrapper.SystemSetting;

namespace TorraTix
{
    /// <summary>
    /// This form displays the execution results of Setup Tool Utility.
    /// </summary>
    public partial class frmSetupStatus : Form
    {
        private const string MOUNTED_ACCESSORY = "Mounted Accessories";
        private const string UNMOUNTED_ACCESSORY = "Not Mounted Accessories";
        /// <summary>
        /// Indents each accessory name by eight spaces under its section heading. Every entry line
        /// in both sections is built with this format.
        /// </summary>
        private const string FORMAT_MOUNTED_STATE_LIST = "        {0}";

        /// <summary>
        /// Holds only the display labels used as report entries. Nothing creates an instance of it,
        /// and each constant is passed to string.Format through FORMAT_MOUNTED_STATE_LIST.
        /// </summary>
        private class Accessories
        {
            public const string ZStage = "Z Stage Control";
            public const string ObjectiveZ = "Objective Z Control";
            public const string XYStage = "XY Stage Control";
            public const string Objective = "Objective Control";
            public const string Condenser = "Condenser Module Control";
            public const string FilterCube = "Filter Cube Control";
            public const string FilterCubeShutter = "Filter Cube Shutter Control";
            public const string FilterCube2 = "Filter Cube2 Control";
            public const string FilterCubeShutter2 = "Filter Cube2 Shutter Control";
            public const string ExciterWheel = "Exciter Filter Wheel Control";
            public const string BarrierWheel = "Barrier Filter Wheel Control";
            public const string LightPath = "LightPath Control";
            public const string EPIShutter = "EPI Shutter Control";
            public const string DIAShutter = "DIA Shutter Control";
            public const string AUXShutter = "AUX Shutter Control";
            public const string DSC = "DSC Control";
            public const string DSC2 = "DSC2 Control";
            public const string IntensiLight = "Intensilight Control";
            public const string DIALamp = "DIA Lamp Control";
            public const string DIAApertureStop = "DIA Aperture Stop Control";
            public const string DIAFieldStop = "DIA Field Stop Control";
            public const string Zoom = "Optical Zoom Control";
            public const string NDFileter = "ND Filter Control";
            public const string ErgoJoy = "Ergo/Joy Control";
        }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public frmSetupStatus()
        {
            // Creates txtSysName and txtSysInfo, which UpdateDatas writes to. The constructor does
            // not fill any data, so the text boxes stay empty until UpdateDatas is called.
            InitializeComponent();
        }

        #endregion Constructor

        #region Public Method

        /// <summary>
        /// Updates the value displayed on the screen.
        /// </summary>
        public void UpdateDatas()
        {
            // Set system name
            this.txtSysName.Text = SystemSetting.Instance.ProgramName;

            // These receive the two finished sections from GetControlList through its out
            // parameters.
            string tempMountedAccesory;
            string tempUnMountedAccessory;

            GetControlList(out tempMountedAccesory, out tempUnMountedAccessory);
            // The mounted section goes first and the not-mounted section is appended after it.
            // Because each section ends with an extra newline, a blank line separates them in the
            // multiline box.
            txtSysInfo.Text = tempMountedAccesory;
            txtSysInfo.Text += tempUnMountedAccessory;
        }

        #endregion Public Method

        #region Private Method

        /// <summary>
        /// Gets Mounted and UnMounted Accessory.
        /// </summary>
        /// <param name="MountedAccesory">Mounted Accessories</param>
        /// <param name="UnMountedAccesory">UnMounted Accessory</param>
        private void GetControlList(out string MountedAccesory, out string UnMountedAccesory)
        {
            // Each builder starts with exactly one line, its heading. The empty check at the end
            // depends on this count.
            StringBuilder mountedAccs = new StringBuilder();
            mountedAccs.AppendLine(MOUNTED_ACCESSORY);

            StringBuilder notMountedAccs = new StringBuilder();
            notMountedAccs.AppendLine(UNMOUNTED_ACCESSORY);

            //Microscope System Type
            MicroscopeType microscopeType = SystemSetting.Instance.GetMicroscopeType();

            // Like several later checks, this one has no else branch. An unmounted Z stage or
            // objective Z appears in neither section.
            if (ZStage.Instance.ZStageIsMounted)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.ZStage));
            }

            if (ZStage.Instance.ZObjectiveIsMounted)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.ObjectiveZ));
            }

            // Check XYStage
            if (XStage.Instance.IsMounted && YStage.Instance.IsMounted)
            {
                // The XY stage is listed as mounted only when both the X and the Y stage report
                // mounted. If only one of them does, the check falls to the else branch.
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.XYStage));
            }
            else
            {
                // On Ni_E a missing X or Y stage is reported as not mounted. For any other type
                // the XY stage is left out of the report.
                if (microscopeType == MicroscopeType.Ni_E)
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.XYStage));
                }
            }

            // Check Objective
            if (Objective.Instance.IsMounted)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Objective));
            }
            else
            {
                // The objective is checked for every microscope type, so it always lands in
                // exactly one of the two sections.
                notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Objective));
            }

            // Check Condenser
            switch (microscopeType)
            {
                // Ni_U and Ci_Lplus skip the condenser entirely. Every other type, including ones
                // not named here, lists it in one section or the other.
                case MicroscopeType.Ni_U:
                case MicroscopeType.Ci_Lplus:
                    break;
                default:
                    if (Condenser.Instance.IsMounted)
                    {
                        mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Condenser));
                    }
                    else
                    {
                        notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Condenser));
                    }
                    break;
            }

            // The first filter cube and its shutter are reported for every type except Ci_E and
            // Ci_Lplus.
            if (microscopeType != MicroscopeType.Ci_E && microscopeType != MicroscopeType.Ci_Lplus)
            {
                // Check FilterCube
                if (TurretFilter.Instance.FL1IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCube));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCube));
                }

                // Check FilterCubeShutter
                if (TurretFilter.Instance.FL1ShutterIsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCubeShutter));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCubeShutter));
                }
            }

            // This group is reported only on Ni_E. Within it, the second cube, its shutter, the
            // barrier wheel and the light path appear only when mounted, while the exciter wheel
            // always appears in one section.
            if (microscopeType == MicroscopeType.Ni_E)
            {
                // Check FilterCube2
                if (TurretFilter.Instance.FL2IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCube2));
                }

                // Check FilterCubeShutter2
                if (TurretFilter.Instance.FL2ShutterIsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.FilterCubeShutter2));
                }
                // Check ExciterWheel
                if (ExciterFilterWheel.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.ExciterWheel));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.ExciterWheel));
                }

                // Check Barrier
                if (BarrierFilterWheel.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.BarrierWheel));
                }

                // Check LightPath
                if (LightPath.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.LightPath));
                }
            }

            // Check EPIShutter
            if (EPIShutter.Instance.IsMounted)
            {
                // The three shutters are checked for every type but are listed only when mounted.
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.EPIShutter));
            }

            // Check DIAShutter
            if (DIAShutter.Instance.IsMounted)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIAShutter));
            }

            // Check AUXShutter
            if (AUXShutter.Instance.IsMounted)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.AUXShutter));
            }

            // Check DSC
            if (DSC.Instance.IsMountedDSC1)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DSC));
            }
            // The two DSC flags are checked independently, so DSC and DSC2 can both appear.
            if (DSC.Instance.IsMountedDSC2)
            {
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DSC2));
            }

            // Check Intensilight
            if (microscopeType != MicroscopeType.Ci_E && microscopeType != MicroscopeType.Ci_Lplus)
            {
                // The Intensilight uses the same Ci_E and Ci_Lplus exclusion as the filter cube
                // block. On every other type it always appears in one section.
                if (Intensilight.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.IntensiLight));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.IntensiLight));
                }
            }

            // Check DIALamp
            if (DIALamp.Instance.IsMounted)
            {
                // The DIA lamp is checked for every type and is always listed in one of the two
                // sections.
                mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIALamp));
            }
            else
            {
                notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIALamp));
            }

            // The stops, optical zoom, ND filter and Ergo/Joy entries are reported only on Ni_E.
            if (microscopeType == MicroscopeType.Ni_E)
            {
                // Check ApertureStop
                if (ApertureStop.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIAApertureStop));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIAApertureStop));
                }

                // Check FieldStop
                if (FieldStop.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIAFieldStop));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.DIAFieldStop));
                }

                // Check Zoom
                if (OpticalZoom.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Zoom));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.Zoom));
                }

                // Check ND Filter
                if (NDFilter.Instance.IsMounted)
                {
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.NDFileter));
                }
                else
                {
                    notMountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.NDFileter));
                }

                // Check Ergo/Joy
                if (ErgoSwitch.Instance.IsMounted || ErgoSwitch.Instance.IsJoyMounted)
                {
                    // A single entry covers both devices. It is listed if either the Ergo switch
                    // or the joystick reports mounted, and neither device is ever reported as not
                    // mounted.
                    mountedAccs.AppendLine(string.Format(FORMAT_MOUNTED_STATE_LIST, Accessories.ErgoJoy));
                }
            }
            // This trailing newline adds the blank line after each section. It is also the second
            // newline that the empty check below counts.
            mountedAccs.Append(Environment.NewLine);
            notMountedAccs.Append(Environment.NewLine);

            MountedAccesory = mountedAccs.ToString();
            UnMountedAccesory = notMountedAccs.ToString();

            // Ci-LPlus & There is nothing in Not Mounted Accessories
            int lineBreakCount = System.Text.RegularExpressions.Regex.Matches(UnMountedAccesory, Environment.NewLine).Count;
            // Only Ci_Lplus hides an empty not-mounted section. Other types still show the heading
            // with nothing under it.
            if (microscopeType == MicroscopeType.Ci_Lplus && lineBreakCount == 2)
            {
                // With an empty string here, UpdateDatas appends nothing after the mounted
                // section.
                UnMountedAccesory = string.Empty;
            }
        }

        #endregion Private Method
    }
}

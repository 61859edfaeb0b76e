using System;
using System.Reflection;
using System.Windows.Forms;

namespace TorraTix
{
    /// <summary>
    /// Version dialog.
    /// </summary>
    public partial class frmVersion : frmChildBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmVersion"/> class.
        /// </summary>
        public frmVersion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the VersionForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void VersionForm_Load(object sender, EventArgs e)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            
            // Appends to the designer text "TorraTix Version : V", so the string from
            // GetAppVersion is expected without a leading "V". Load runs once per form, so this
            // append is not repeated.
            lblVersion.Text += Common.Util.GetAppVersion();

            // copy right
            object[] customAttribute = myAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (customAttribute != null && customAttribute.Length > 0)
            {
                string copyright = ((AssemblyCopyrightAttribute)customAttribute[0]).Copyright;
                // Only the first attribute is used; inherit is false, so only this assembly's own
                // attribute counts.
                lblCopyright.Text = copyright + "\r\nAll rights reserved.";
            }

            // print text
            object[] customAttributes = myAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            // With no description attribute the designer placeholder stays visible.
            if (customAttributes != null && customAttributes.Length > 0)
            {
                string description = ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
                lblDescription.Text = description;
            }
        }

        /// <summary>
        /// Handles the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing goes through the shared event process rather than Close, so that object
            // decides how this child form is closed.
            Common.EventProcess.Instance.CloseForm(this);
        }
        
        /// <summary>
        /// Handles the VisibleChanged event of the frmVersion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmVersion_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hide as well as show, so the readings run only while
            // becoming visible; each show reads the hardware again instead of reusing the last
            // result.
            if (Visible)
            {
                // The label is cleared first because every block below appends to it; without this
                // a second showing would repeat the whole list after the design-time sample text.
                label1.Text = "";

                string version = null;

                Wrapper.SystemSetting.MicroscopeType mt = Wrapper.SystemSetting.Instance.GetMicroscopeType();

                // Ni-U reads its body through the first argument 2, while every other model uses
                // 1; the second argument selects the DeviceCode (CPU1, FPGA1, FPGA2 or SDK) in both
                // branches.
                if (mt != Wrapper.SystemSetting.MicroscopeType.Ni_U)
                {
                    // read H8 version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(1, (int)Common.Const.DeviceCode.CPU1);
                    // An empty string means no version was read, so the model heading and its CPU
                    // line are both left out and the dialog shows nothing for the body.
                    if (version.Length!=0)
                    {
                        // Any type that is neither Ni-U, Ni-E nor Ci-E is listed as "Ci-L plus".
                        if (mt == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                        {
                            label1.Text += "Ni-E" + Environment.NewLine;
                        }
                        else if (mt == Wrapper.SystemSetting.MicroscopeType.Ci_E)
                        { 
                            label1.Text += "Ci-E" + Environment.NewLine;
                        }
                        else
                        {
                            label1.Text += "Ci-L plus" + Environment.NewLine;
                        }
                        label1.Text += "      CPU1:" + version + Environment.NewLine;
                    }


                    // read FPGA version
                    if (mt == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                    {
                        version = Wrapper.SystemSetting.Instance.ReadVersion(1, (int)Common.Const.DeviceCode.FPGA1);
                        if (version.Length != 0)
                        {
                            label1.Text += "    FPGA1:V" + version + Environment.NewLine;
                        }
                        version = Wrapper.SystemSetting.Instance.ReadVersion(1, (int)Common.Const.DeviceCode.FPGA2);
                        if (version.Length != 0)
                        {
                            label1.Text += "    FPGA2:V" + version + Environment.NewLine;
                        }
                    }

                    //read Sdk version
                    // The SDK version goes to its own label, not the firmware list, and is written
                    // only when non-empty, so the design-time text stays if the read returns
                    // nothing.
                    version = Wrapper.SystemSetting.Instance.ReadVersion(1, (int)Common.Const.DeviceCode.SDK);
                    if (version.Length != 0)
                    {
                        if (mt==Wrapper.SystemSetting.MicroscopeType.Ni_E)
                        {
                            // Spaces are removed from the SDK string only, so a reading such as
                            // "1. 2 0" shows as "V1.20"; CPU and FPGA strings are shown as read.
                            lblSDK.Text = "NiSDK Version :V" + version.Replace(" ","") + Environment.NewLine;
                        }
                        else
                        {
                            lblSDK.Text = "CiSDK Version :V" + version.Replace(" ", "") + Environment.NewLine;
                        }
                    }

                }
                else
                {
                    //read H8  verion Ni-U

                    version = Wrapper.SystemSetting.Instance.ReadVersion(2, (int)Common.Const.DeviceCode.CPU1);
                    if (version.Length != 0)
                    {
                        label1.Text += "Ni-U" + Environment.NewLine;
                        label1.Text += "      CPU1:" + version + Environment.NewLine;
                    }

                    // read FPGA version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(2, (int)Common.Const.DeviceCode.FPGA1);
                    if (version.Length != 0)
                    {
                        label1.Text += "    FPGA1:V" + version + Environment.NewLine;
                    }

                    //read Sdk version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(2, (int)Common.Const.DeviceCode.SDK);
                    if (version.Length != 0)
                    {
                        lblSDK.Text = "NiSDK Version :V" + version.Replace(" ", "") + Environment.NewLine;
                    }

                }

                // The ergo unit is queried only on Ni-E.
                if (mt == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    // read ergo version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(6, (int)Common.Const.DeviceCode.CPU1);
                    if (version.Length != 0)
                    {
                        label1.Text += "Ergo" + Environment.NewLine;
                        label1.Text += "      CPU1:" + version + Environment.NewLine;
                    }

                }


                // Intensilight is queried on Ni-E and Ni-U, the models outside the two Ci types.
                if (mt != Wrapper.SystemSetting.MicroscopeType.Ci_E && mt != Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
                {
                    //read intensilight version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(7, (int)Common.Const.DeviceCode.CPU1);
                    if (version.Length != 0)
                    {
                        label1.Text += "Intensilight" + Environment.NewLine;
                        label1.Text += "      CPU1:" + version + Environment.NewLine;
                    }

                }


                // The joystick is queried only on Ni-E; accessories always follow the body lines,
                // in the order ergo, Intensilight, joystick.
                if (mt == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    //read joystick version
                    version = Wrapper.SystemSetting.Instance.ReadVersion(8, (int)Common.Const.DeviceCode.CPU1);
                    if (version.Length != 0)
                    {
                        label1.Text += "Joy Stick" + Environment.NewLine;
                        label1.Text += "      CPU1:" + version + Environment.NewLine;
                    }
                }

                   
               
            }
        }
    }
}

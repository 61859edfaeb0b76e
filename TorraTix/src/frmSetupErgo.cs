/*
 * Copies the ergo switch and knob settings between three places: the shared NiControls.Instance
 * object, a Wrapper.SetupFile value passed by ref, and this form's on/off buttons and speed lists.
 * UpdateDatas and SetControlData fill the controls, while ControlDataToMemory and GetControlData
 * read them back, storing each button as 1 or 0 and each speed as its list index.
 * InitializeControl must fill the speed lists before any SelectedIndex is set. The X and Y speeds
 * are kept equal when the user picks one; Z is set on its own.
 */
using System;
using System.Windows.Forms;

using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupErgo : Form
    {
        public frmSetupErgo()
        {
            InitializeComponent();
            InitializeControl();
        }

        private void InitializeControl()
        {
            cboErgoXKnobSpeed.Items.Clear();
            // All three lists hold the same SpeedList entries, so a stored speed index means the
            // same speed on every axis; setting SelectedIndex outside -1 to Count-1 throws
            // ArgumentOutOfRangeException.
            cboErgoXKnobSpeed.Items.AddRange(Const.SpeedList.ToArray());
            cboErgoYKnobSpeed.Items.Clear();
            cboErgoYKnobSpeed.Items.AddRange(Const.SpeedList.ToArray());
            cboErgoZKnobSpeed.Items.Clear();
            cboErgoZKnobSpeed.Items.AddRange(Const.SpeedList.ToArray());
        }

        public void UpdateDatas()
        {
            chkErgoLED.Checked = (NiControls.Instance.ErgoDisplay == 0) ? false : true;
            // Only an exact 1 turns the buzzer on here, while the other flags treat any nonzero
            // value as on; a stored 2 shows the LED on but the buzzer off.
            chkErgoBuzzer.Checked = (NiControls.Instance.ErgoBuzzerEnable == 1) ? true : false;
            cboErgoXKnobSpeed.SelectedIndex = NiControls.Instance.ErgoXKnobSpeed;
            cboErgoYKnobSpeed.SelectedIndex = NiControls.Instance.ErgoYKnobSpeed;
            cboErgoZKnobSpeed.SelectedIndex = NiControls.Instance.ErgoZKnobSpeed;
            chkErgoXKnobEnable.Checked = (NiControls.Instance.ErgoXKnobEnable == 0) ? false : true;
            chkErgoYKnobEnable.Checked = (NiControls.Instance.ErgoYKnobEnable == 0) ? false : true;
            chkErgoZKnobEnable.Checked = (NiControls.Instance.ErgoZKnobEnable == 0) ? false : true;
        }

        public void GetControlData(ref Wrapper.SetupFile data)
        {
            // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked.
            data.ErgoDisplay = Convert.ToInt32(chkErgoLED.Checked);
            data.ErgoBuzzerEnable = Convert.ToInt32(chkErgoBuzzer.Checked);
            // With no item selected, SelectedIndex is -1 and that is what gets stored.
            data.ErgoXKnobSpeed = cboErgoXKnobSpeed.SelectedIndex;
            data.ErgoYKnobSpeed = cboErgoYKnobSpeed.SelectedIndex;
            data.ErgoZKnobSpeed = cboErgoZKnobSpeed.SelectedIndex;
            data.ErgoXKnobEnable = Convert.ToInt32(chkErgoXKnobEnable.Checked);
            data.ErgoYKnobEnable = Convert.ToInt32(chkErgoYKnobEnable.Checked);
            data.ErgoZKnobEnable = Convert.ToInt32(chkErgoZKnobEnable.Checked);
        }

        public void SetControlData(ref Wrapper.SetupFile data)
        {
            chkErgoLED.Checked = (data.ErgoDisplay == 0) ? false : true;
            // This path treats any nonzero buzzer value as on.
            chkErgoBuzzer.Checked = (data.ErgoBuzzerEnable == 0) ? false : true;
            cboErgoXKnobSpeed.SelectedIndex = data.ErgoXKnobSpeed;
            cboErgoYKnobSpeed.SelectedIndex = data.ErgoYKnobSpeed;
            cboErgoZKnobSpeed.SelectedIndex = data.ErgoZKnobSpeed;
            chkErgoXKnobEnable.Checked = (data.ErgoXKnobEnable == 0) ? false : true;
            chkErgoYKnobEnable.Checked = (data.ErgoYKnobEnable == 0) ? false : true;
            chkErgoZKnobEnable.Checked = (data.ErgoZKnobEnable == 0) ? false : true;
        }

        public void ControlDataToMemory()
        {
            NiControls.Instance.ErgoDisplay = Convert.ToInt32(chkErgoLED.Checked);
            NiControls.Instance.ErgoBuzzerEnable = Convert.ToInt32(chkErgoBuzzer.Checked);
            NiControls.Instance.ErgoXKnobSpeed = cboErgoXKnobSpeed.SelectedIndex;
            NiControls.Instance.ErgoYKnobSpeed = cboErgoYKnobSpeed.SelectedIndex;
            NiControls.Instance.ErgoZKnobSpeed = cboErgoZKnobSpeed.SelectedIndex;
            NiControls.Instance.ErgoXKnobEnable = Convert.ToInt32(chkErgoXKnobEnable.Checked);
            NiControls.Instance.ErgoYKnobEnable = Convert.ToInt32(chkErgoYKnobEnable.Checked);
            NiControls.Instance.ErgoZKnobEnable = Convert.ToInt32(chkErgoZKnobEnable.Checked);
        }

        private void cboErgoXKnobSpeed_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user pick, not when SelectedIndex is set in
            // code, so this copy does not start the Y handler and the two handlers never loop.
            cboErgoYKnobSpeed.SelectedIndex = cboErgoXKnobSpeed.SelectedIndex;
        }

        private void cboErgoYKnobSpeed_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cboErgoXKnobSpeed.SelectedIndex = cboErgoYKnobSpeed.SelectedIndex;
        }
    }
}

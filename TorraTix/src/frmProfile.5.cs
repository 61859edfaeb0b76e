/*
 * Runs a profile editor form with eight tab pages, one profile per page, that the user can load,
 * save, rename and send. Switching tabs saves the page being left and loads the page being entered
 * through CGlobal, and Load and Receive walk every tab to rebuild the captions from the profile
 * name box. The zoom, ND, field stop, aperture stop and DIA intensity boxes share one pattern:
 * spinner clicks and arrow keys step the value by 0.1, key presses filter characters, and
 * validation resets out-of-range input to 0. The encasement image and the parent's
 * oData.Encasement are kept in step, copied from the image to the data before a send and from the
 * data to the image when the form is shown. Parent state is read through m_objParent cast to
 * frmMain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MisaRo;
using TorraTix.Common;
using MisaRo.Utility;

namespace TorraTix
{
    public partial class frmProfile : frmChildBase
    {
        /// <summary>
        /// A form's Owner is normally assigned only after the form is constructed. frmProfile_Load
        /// therefore repeats this assignment when m_objParent is still null.
        /// </summary>
        public frmProfile()
        {
            InitializeComponent();
            m_objParent = (frmMain)Owner;
        }
        #region event
        /// <summary>
        /// Prepares the form from the parent's state, loads every profile page, and then gives each
        /// tab a caption taken from the profile name box.
        /// </summary>
        private void frmProfile_Load(object sender, EventArgs e)
        {
            string strTmp;
            int i;
            int iCnt;

            // This catches the case where the constructor ran before Owner was set. Every line
            // below casts m_objParent to frmMain, so the field must be filled by this point.
            if (m_objParent == null)
            {
                m_objParent = (frmMain)Owner;
            }
            // The parent's nTabSelected chooses the starting tab. If this changes the index, the
            // tab events below fire and load that page.
            tabProfile.SelectedIndex = ((frmMain)m_objParent).nTabSelected;

            // The exciter and the two filter turret labels take their titles from the parent, not
            // from the designer text.
            lblExciter.Text = ((frmMain)m_objParent).tag_Ex_Title;
            lblTurretFilter1.Text = ((frmMain)m_objParent).tag_FL_Title1;
            lblTurretFilter2.Text = ((frmMain)m_objParent).tag_FL_Title2;

            ((frmMain)m_objParent).SetFunctionToCboKeyUpDown(this);

            
            // Data Check
            iCnt = tabProfile.TabCount;

            for (i = 0; i < iCnt; i++)
            {
                // Each page is loaded once, so each page's values have been applied before its
                // caption is built.
                CGlobal.LoadCtrlValue(tabProfile.TabPages[i]);
            }
            // The selected page is loaded again at the end so that its values are the ones applied
            // last.
            CGlobal.LoadCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
            
            // Selecting each tab in turn triggers the save and load handlers. Reading
            // txtProfileName after each selection gives the name shown for that page. When the
            // loop ends the last tab is selected, not the one chosen from nTabSelected.
            for (i = 0; i < iCnt; i++)
            {
                tabProfile.SelectedIndex = i;
                strTmp = txtProfileName.Text;
                // Cases 0 to 7 match the eight pages from the designer. A tab at any other index
                // keeps its current caption.
                switch (i)
                {
                    case 0:
                        // An empty name falls back to strPageName. For example, a name of "12"
                        // gives a caption of "12", and "" gives strPageName.
                        pageProfile1.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 1:
                        pageProfile2.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 2:
                        pageProfile3.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 3:
                        pageProfile4.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 4:
                        pageProfile5.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 5:
                        pageProfile6.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 6:
                        pageProfile7.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 7:
                        pageProfile8.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    default:
                        break;
                }
            }
        }

        #region Item Click Events
        /// <summary>
        /// Closes the form. No save is done here, so edits to the current page are kept only if
        /// they were saved earlier or saved by a tab switch.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads only the selected page, replacing any unsaved edits on it.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            CGlobal.LoadCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
        }

        /// <summary>
        /// Saves only the selected page. Other pages are saved when the user leaves them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CGlobal.SaveCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
        }
        #endregion

        /// <summary>
        /// Moves focus to the form itself when the tab control's TabIndexChanged event fires.
        /// </summary>
        private void tabProfile_TabIndexChanged(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// While Deselecting runs, SelectedIndex still points at the page being left. This call
        /// therefore saves the outgoing page before SelectedIndexChanged loads the new one.
        /// </summary>
        private void tabProfile_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            CGlobal.SaveCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
        }

        /// <summary>
        /// Runs after the index has moved, so this loads the page that was just entered. Together
        /// with Deselecting, this save-then-load pairing keeps each page's edits.
        /// </summary>
        private void tabProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            CGlobal.LoadCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
        }

        /// <summary>
        /// Rebuilds every tab caption with the same walk as frmProfile_Load, after first saving the
        /// current page.
        /// </summary>
        private void btnReceive_Click(object sender, System.EventArgs e)
        {
            string strTmp;
            int iCnt;
            int i;

            iCnt = tabProfile.TabCount;

            // The page on screen is saved before the captions are rebuilt. Each reselection in the next
            // loop fires Deselecting and SelectedIndexChanged, which save and reload the pages
            // again.
            CGlobal.SaveCtrlValue(tabProfile.TabPages[tabProfile.SelectedIndex]);
            
            // Each caption comes from txtProfileName once that tab is selected. An empty name
            // falls back to strPageName. The loop leaves the last tab selected.
            for (i = 0; i < iCnt; i++)
            {
                tabProfile.SelectedIndex = i;
                strTmp = txtProfileName.Text;
                switch (i)
                {
                    case 0:
                        pageProfile1.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 1:
                        pageProfile2.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 2:
                        pageProfile3.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 3:
                        pageProfile4.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 4:
                        pageProfile5.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 5:
                        pageProfile6.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 6:
                        pageProfile7.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    case 7:
                        pageProfile8.Text = (strTmp == "") ? strPageName : strTmp;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Restricts the profile name to digits. Backspace (8) and Enter (13) always pass through.
        /// Any other character is blocked unless it is a digit and the text holds at most 3
        /// characters, so the name reaches at most 4 digits. For example, "123" accepts a fourth
        /// digit, but "1234" blocks a fifth. The designer's MaxLength of 4 sets the same limit.
        /// </summary>
        private void txtProfileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9' || txtProfileName.TextLength > 3)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Toggles every item enable check box, but not chkAll, based on the button's current text,
        /// and then flips the text. The designer starts the text as "UnSelect All", so the first
        /// click clears all the boxes.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (btnSelectAll.Text == "Select All")
            {
                chkApertureStopEnable.Checked = true;
                chkBarrierEnable.Checked = true;
                chkCondenserEnable.Checked = true;
                chkDIALampEnable.Checked = true;
                chkDIAShutterEnable.Checked = true;
                chkEPIShutterEnable.Checked = true;
                chkExciterEnable.Checked = true;
                chkFieldStopEnable.Checked = true;
                chkFLEnable.Checked = true;
                chkFLShutterEnable.Checked = true;
                chkIntensiligthShutterEnable.Checked = true;
                chkIntensilightNDEnable.Checked = true;
                chkPathEnable.Checked = true;
                chkZFocusEnable.Checked = true;
                chkFL2Enable.Checked = true;
                chkFL2ShutterEnable.Checked = true;
                chkOpticalZoomEnable.Checked = true;
                chkNDWheelEnable.Checked = true;
                chkDIAIntensityEnable.Checked = true;

                btnSelectAll.Text = "UnSelect All";
            }
            else
            {
                chkApertureStopEnable.Checked = false;
                chkBarrierEnable.Checked = false;
                chkCondenserEnable.Checked = false;
                chkDIALampEnable.Checked = false;
                chkDIAShutterEnable.Checked = false;
                chkEPIShutterEnable.Checked = false;
                chkExciterEnable.Checked = false;
                chkFieldStopEnable.Checked = false;
                chkFLEnable.Checked = false;
                chkFLShutterEnable.Checked = false;
                chkIntensiligthShutterEnable.Checked = false;
                chkIntensilightNDEnable.Checked = false;
                chkPathEnable.Checked = false;
                chkZFocusEnable.Checked = false;
                chkFL2Enable.Checked = false;
                chkFL2ShutterEnable.Checked = false;
                chkOpticalZoomEnable.Checked = false;
                chkNDWheelEnable.Checked = false;
                chkDIAIntensityEnable.Checked = false;

                btnSelectAll.Text = "Select All";
            }
        }

        /// <summary>
        /// Syncs the encasement type into the parent's data before sending, so the send uses the
        /// image currently shown. When chkAll is checked, the "ProfileAll" send is used instead of
        /// "Profile".
        /// </summary>
        private void btnProfileSend_Click(object sender, EventArgs e)
        {
            EncasementChange();

            if (chkAll.Checked == true)
            {
                CGlobal.DataSend(this, "ProfileAll");
            }
            else
            {
                CGlobal.DataSend(this, "Profile");
            }
        }

        /// <summary>
        /// Maps the encasement image to a number by comparing object references: iNoneEncasementImg
        /// gives 0, iEpiIllimatorImage gives 1, and any other image gives 2. It writes to
        /// oData.Encasement only when the value differs.
        /// </summary>
        public void EncasementChange()
        {
            int iEncasementType;

            // get encasement type
            if (skinControl2.Image == iNoneEncasementImg)
            {
                iEncasementType = 0;      // Intensilight
            }
            else if (skinControl2.Image == iEpiIllimatorImage)
            {
                iEncasementType = 1;      // Epi-illimator
            }
            else
            {
                iEncasementType = 2;      // TL-illimator
            }

            // initialize encasement when changed
            if (((frmMain)m_objParent).oData.Encasement != iEncasementType)
            {
                ((frmMain)m_objParent).oData.Encasement = iEncasementType;
            }
        }
        #endregion



        /// <summary>
        /// Runs the reverse of EncasementChange when the form becomes visible, choosing the image
        /// from oData.Encasement. A value other than 0, 1 or 2 leaves the current image unchanged,
        /// and hiding the form does nothing.
        /// </summary>
        private void frmProfile_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                if (((frmMain)m_objParent).oData.Encasement == 0)
                {
                    //Intensilight
                    skinControl2.Image = iNoneEncasementImg;
                }
                else if (((frmMain)m_objParent).oData.Encasement == 1)
                {
                    //Epi-illimator
                    skinControl2.Image = iEpiIllimatorImage;
                }
                else if (((frmMain)m_objParent).oData.Encasement == 2)
                {
                    //TL-illimator
                    skinControl2.Image = iTLIllimatorImage;
                }
            }
        }

        /// <summary>
        /// ChangeImage on the sender runs only when the event reports no mouse button.
        /// </summary>
        private void skinPhoto_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
            {
                MisaRo.CtrlProperty.ChangeImage((PictureBox)sender);
            }

            // If the SkinControl reports unchecked at this point, the DIA intensity text is set to
            // 0.
            if (((SkinControl)sender).Checked == false)
            {
                txtDIAIntensity.Text = "0";
            }
        }

        /// <summary>
        /// Steps the zoom text by 0.1 on a spinner click. In Horizontal orientation a Value of 1
        /// adds and anything else subtracts. In vertical orientation the directions are reversed.
        /// No range check is made here, because txtZoom_Validating enforces the range. If the text
        /// does not parse, nothing changes.
        /// </summary>
        private void spnZoom_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            Double dbTmp;

            if (Double.TryParse(txtZoom.Text, out dbTmp))
            {
                if (spnZoom.Orientation == Orientation.Horizontal)
                {
                    if (spnZoom.Value == 1)
                    {
                        dbTmp += 0.1;
                    }
                    else
                    {
                        dbTmp -= 0.1;
                    }
                }
                else
                {
                    if (spnZoom.Value == 1)
                    {
                        dbTmp -= 0.1;
                    }
                    else
                    {
                        dbTmp += 0.1;
                    }
                }

                // The stepped value is normalised through Fn_OpticalZoomStr before it is written
                // back, giving the same format the validation and KeyDown handlers parse.
                txtZoom.Text = CGlobal.Fn_OpticalZoomStr(Convert.ToString(dbTmp));
            }
        }

        /// <summary>
        /// Blocks any character that is not a digit, a backspace or '.'. For a digit or '.', the
        /// result of DecimalCheck on the box decides whether the key is blocked. Backspace skips
        /// that check and is always accepted.
        /// </summary>
        private void txtZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = DecimalCheck(txtZoom);
                }
            }
        }

        /// <summary>
        /// Selects the whole text on entry, so typing replaces the value instead of appending to
        /// it.
        /// </summary>
        private void txtZoom_Enter(object sender, EventArgs e)
        {
            txtZoom.SelectAll();
        }

        /// <summary>
        /// Normalises the text, then checks it against the spinner's Minimum and Maximum, formatted
        /// the same way. Text that is out of range or does not parse cancels validation, which
        /// keeps focus in the box, and resets it to "0". With the designer range of 0 to 10, "12"
        /// becomes "0".
        /// </summary>
        private void txtZoom_Validating(object sender, CancelEventArgs e)
        {
            Double dbTemp = 0;

            if (Double.TryParse(txtZoom.Text, out dbTemp) == true)
            {
                txtZoom.Text = CGlobal.Fn_OpticalZoomStr(txtZoom.Text);

                if (Double.Parse(txtZoom.Text) > Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnZoom.Maximum))))
                {
                    e.Cancel = true;
                    txtZoom.Text = "0";
                }
                else if (Double.Parse(txtZoom.Text) < Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnZoom.Minimum))))
                {
                    e.Cancel = true;
                    txtZoom.Text = "0";
                }
            }
            else
            {
                e.Cancel = true;
                txtZoom.Text = "0";
            }
        }

        /// <summary>
        /// Arrow keys step the value by 0.1 inside the spinner's range. In vertical orientation
        /// Down adds and Up subtracts. In horizontal orientation the directions are reversed.
        /// Decimal keeps the 0.1 steps exact.
        /// </summary>
        private void txtZoom_KeyDown(object sender, KeyEventArgs e)
        {
            Decimal dcMax, dcMin;
            Decimal dcTmp;

            dcMax = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnZoom.Maximum)));
            dcMin = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnZoom.Minimum)));

            // Any key on parseable text rewrites the box with the normalised value, even when the
            // key is not an arrow. Text that does not parse is left alone.
            if (Decimal.TryParse(txtZoom.Text, out dcTmp))
            {
                dcTmp = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(txtZoom.Text));

                if (e.KeyCode == Keys.Down)
                {
                    if (spnZoom.Orientation == Orientation.Vertical)
                    {
                        // A step is applied only if the result stays in range, so the value never
                        // passes a limit. For example, 9.9 plus 0.1 gives 10.0, which is accepted
                        // with a maximum of 10. 10.0 plus 0.1 is refused and the value stays at
                        // 10.0.
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (spnZoom.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                }

                ((ExTextBox)sender).Text = Convert.ToString(dcTmp);
            }
        }

        /// <summary>
        /// Works the same as spnZoom_MouseChanged for the ND box: a 0.1 step, reversed when
        /// vertical, with no clamping until validation.
        /// </summary>
        private void spnND_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            Double dbTmp;

            if (Double.TryParse(txtND.Text, out dbTmp))
            {
                if (spnND.Orientation == Orientation.Horizontal)
                {
                    if (spnND.Value == 1)
                    {
                        dbTmp += 0.1;
                    }
                    else
                    {
                        dbTmp -= 0.1;
                    }
                }
                else
                {
                    if (spnND.Value == 1)
                    {
                        dbTmp -= 0.1;
                    }
                    else
                    {
                        dbTmp += 0.1;
                    }
                }

                txtND.Text = CGlobal.Fn_OpticalZoomStr(Convert.ToString(dbTmp));
            }
        }

        /// <summary>
        /// Applies the same character filter as txtZoom_KeyPress, with DecimalCheck applied to
        /// txtND.
        /// </summary>
        private void txtND_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = DecimalCheck(txtND);
                }
            }
        }

        private void txtND_Enter(object sender, EventArgs e)
        {
            txtND.SelectAll();
        }

        /// <summary>
        /// Validates the ND box against spnND's formatted limits. Text that is out of range or does
        /// not parse cancels validation and resets the box to "0".
        /// </summary>
        private void txtND_Validating(object sender, CancelEventArgs e)
        {
            Double dbTemp = 0;

            if (Double.TryParse(txtND.Text, out dbTemp) == true)
            {
                txtND.Text = CGlobal.Fn_OpticalZoomStr(txtND.Text);

                if (Double.Parse(txtND.Text) > Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnND.Maximum))))
                {
                    e.Cancel = true;
                    txtND.Text = "0";
                }
                else if (Double.Parse(txtND.Text) < Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnND.Minimum))))
                {
                    e.Cancel = true;
                    txtND.Text = "0";
                }
            }
            else
            {
                e.Cancel = true;
                txtND.Text = "0";
            }
        }

        /// <summary>
        /// Works the same as txtZoom_KeyDown, using spnND's orientation and limits.
        /// </summary>
        private void txtND_KeyDown(object sender, KeyEventArgs e)
        {
            Decimal dcMax, dcMin;
            Decimal dcTmp;

            dcMax = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnND.Maximum)));
            dcMin = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnND.Minimum)));

            if (Decimal.TryParse(txtND.Text, out dcTmp))
            {
                dcTmp = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(txtND.Text));

                if (e.KeyCode == Keys.Down)
                {
                    if (spnND.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (spnND.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                }

                ((ExTextBox)sender).Text = Convert.ToString(dcTmp);
            }
        }

        /// <summary>
        /// Steps the field stop text by 0.1 on a spinner click, in the same way as the zoom
        /// spinner.
        /// </summary>
        private void spnFS_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            Double dbTmp;

            if (Double.TryParse(txtFS.Text, out dbTmp))
            {
                if (spnFS.Orientation == Orientation.Horizontal)
                {
                    if (spnFS.Value == 1)
                    {
                        dbTmp += 0.1;
                    }
                    else
                    {
                        dbTmp -= 0.1;
                    }
                }
                else
                {
                    if (spnFS.Value == 1)
                    {
                        dbTmp -= 0.1;
                    }
                    else
                    {
                        dbTmp += 0.1;
                    }
                }

                txtFS.Text = CGlobal.Fn_OpticalZoomStr(Convert.ToString(dbTmp));
            }
        }

        /// <summary>
        /// Applies the same character filter as the zoom box. The designer also limits txtFS to 4
        /// characters.
        /// </summary>
        private void txtFS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = DecimalCheck(txtFS);
                }
            }
        }

        private void txtFS_Enter(object sender, EventArgs e)
        {
            txtFS.SelectAll();
        }

        /// <summary>
        /// Validates the field stop box against spnFS's formatted limits. A failure keeps focus in
        /// the box and resets it to "0".
        /// </summary>
        private void txtFS_Validating(object sender, CancelEventArgs e)
        {
            Double dbTemp = 0;

            if (Double.TryParse(txtFS.Text, out dbTemp) == true)
            {
                txtFS.Text = CGlobal.Fn_OpticalZoomStr(txtFS.Text);

                if (Double.Parse(txtFS.Text) > Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnFS.Maximum))))
                {
                    e.Cancel = true;
                    txtFS.Text = "0";
                }
                else if (Double.Parse(txtFS.Text) < Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnFS.Minimum))))
                {
                    e.Cancel = true;
                    txtFS.Text = "0";
                }
            }
            else
            {
                e.Cancel = true;
                txtFS.Text = "0";
            }
        }

        /// <summary>
        /// Works the same as txtZoom_KeyDown, using spnFS's orientation and limits.
        /// </summary>
        private void txtFS_KeyDown(object sender, KeyEventArgs e)
        {
            Decimal dcMax, dcMin;
            Decimal dcTmp;

            dcMax = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnFS.Maximum)));
            dcMin = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnFS.Minimum)));

            if (Decimal.TryParse(txtFS.Text, out dcTmp))
            {
                dcTmp = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(txtFS.Text));

                if (e.KeyCode == Keys.Down)
                {
                    if (spnFS.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (spnFS.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                }

                ((ExTextBox)sender).Text = Convert.ToString(dcTmp);
            }
        }

        /// <summary>
        /// Steps the aperture stop text by 0.1 on a spinner click, in the same way as the zoom
        /// spinner.
        /// </summary>
        private void spnAS_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            Double dbTmp;

            if (Double.TryParse(txtAS.Text, out dbTmp))
            {
                if (spnAS.Orientation == Orientation.Horizontal)
                {
                    if (spnAS.Value == 1)
                    {
                        dbTmp += 0.1;
                    }
                    else
                    {
                        dbTmp -= 0.1;
                    }
                }
                else
                {
                    if (spnAS.Value == 1)
                    {
                        dbTmp -= 0.1;
                    }
                    else
                    {
                        dbTmp += 0.1;
                    }
                }

                txtAS.Text = CGlobal.Fn_OpticalZoomStr(Convert.ToString(dbTmp));
            }
        }

        /// <summary>
        /// Applies the same character filter as the zoom box. The designer also limits txtAS to 4
        /// characters.
        /// </summary>
        private void txtAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = DecimalCheck(txtAS);
                }
            }
        }

        private void txtAS_Enter(object sender, EventArgs e)
        {
            txtAS.SelectAll();
        }

        /// <summary>
        /// Validates the aperture stop box against spnAS's formatted limits. A failure keeps focus
        /// in the box and resets it to "0".
        /// </summary>
        private void txtAS_Validating(object sender, CancelEventArgs e)
        {
            Double dbTemp = 0;

            if (Double.TryParse(txtAS.Text, out dbTemp) == true)
            {
                txtAS.Text = CGlobal.Fn_OpticalZoomStr(txtAS.Text);

                if (Double.Parse(txtAS.Text) > Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnAS.Maximum))))
                {
                    e.Cancel = true;
                    txtAS.Text = "0";
                }
                else if (Double.Parse(txtAS.Text) < Double.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnAS.Minimum))))
                {
                    e.Cancel = true;
                    txtAS.Text = "0";
                }
            }
            else
            {
                e.Cancel = true;
                txtAS.Text = "0";
            }
        }

        /// <summary>
        /// Works the same as txtZoom_KeyDown, using spnAS's orientation and limits.
        /// </summary>
        private void txtAS_KeyDown(object sender, KeyEventArgs e)
        {
            Decimal dcMax, dcMin;
            Decimal dcTmp;

            dcMax = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnAS.Maximum)));
            dcMin = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(Convert.ToString(spnAS.Minimum)));

            if (Decimal.TryParse(txtAS.Text, out dcTmp))
            {
                dcTmp = Decimal.Parse(CGlobal.Fn_OpticalZoomStr(txtAS.Text));

                if (e.KeyCode == Keys.Down)
                {
                    if (spnAS.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (spnAS.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp - 0.1m >= dcMin)
                        {
                            dcTmp -= 0.1m;
                        }
                    }
                    else
                    {
                        if (dcTmp + 0.1m <= dcMax)
                        {
                            dcTmp += 0.1m;
                        }
                    }
                }

                ((ExTextBox)sender).Text = Convert.ToString(dcTmp);
            }
        }

        /// <summary>
        /// Works like the other spinner handlers, but the sum is written back with Convert.ToString
        /// rather than Fn_OpticalZoomStr. The text therefore shows the double exactly as it
        /// converts.
        /// </summary>
        private void spnDIAIntensity_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            Double dbTmp;

            if (Double.TryParse(txtDIAIntensity.Text, out dbTmp))
            {
                if (spnDIAIntensity.Orientation == Orientation.Horizontal)
                {
                    if (spnDIAIntensity.Value == 1)
                    {
                        dbTmp += 0.1;
                    }
                    else
                    {
                        dbTmp -= 0.1;
                    }
                }
                else
                {
                    if (spnDIAIntensity.Value == 1)
                    {
                        dbTmp -= 0.1;
                    }
                    else
                    {
                        dbTmp += 0.1;
                    }
                }

                txtDIAIntensity.Text = Convert.ToString(dbTmp);
            }
        }

        /// <summary>
        /// Applies the same character filter as the other numeric boxes, with DecimalCheck applied
        /// to txtDIAIntensity.
        /// </summary>
        private void txtDIAIntensity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = DecimalCheck(txtDIAIntensity);
                }
            }
        }

        private void txtDIAIntensity_Enter(object sender, EventArgs e)
        {
            txtDIAIntensity.SelectAll();
        }

        /// <summary>
        /// Compares the raw parsed value with the spinner's Minimum and Maximum without normalising
        /// through Fn_OpticalZoomStr. Text that is out of range or does not parse cancels
        /// validation and resets the box to "0".
        /// </summary>
        private void txtDIAIntensity_Validating(object sender, CancelEventArgs e)
        {
            Double dbTemp = 0;

            if (Double.TryParse(txtDIAIntensity.Text, out dbTemp) == true)
            {
                if (Double.Parse(txtDIAIntensity.Text) > Double.Parse(Convert.ToString(spnDIAIntensity.Maximum)))
                {
                    e.Cancel = true;
                    txtDIAIntensity.Text = "0";
                }
                else if (Double.Parse(txtDIAIntensity.Text) < Double.Parse(Convert.ToString(spnDIAIntensity.Minimum)))
                {
                    e.Cancel = true;
                    txtDIAIntensity.Text = "0";
                }
            }
            else
            {
                e.Cancel = true;
                txtDIAIntensity.Text = "0";
            }
        }

        /// <summary>
        /// Steps the value by 0.1 on the arrow keys with the same direction and range rules as
        /// txtZoom_KeyDown. Here the arithmetic uses double instead of decimal, and the text is not
        /// normalised first.
        /// </summary>
        private void txtDIAIntensity_KeyDown(object sender, KeyEventArgs e)
        {
            double dcMax, dcMin;
            double dcTmp;

            dcMax = Double.Parse(Convert.ToString(spnDIAIntensity.Maximum));
            dcMin = Double.Parse(Convert.ToString(spnDIAIntensity.Minimum));

            if (Double.TryParse(txtDIAIntensity.Text, out dcTmp))
            {
                dcTmp = Double.Parse(txtDIAIntensity.Text);

                if (e.KeyCode == Keys.Down)
                {
                    if (spnDIAIntensity.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp + 0.1 <= dcMax)
                        {
                            dcTmp += 0.1;
                        }
                    }
                    else
                    {
                        if (dcTmp - 0.1 >= dcMin)
                        {
                            dcTmp -= 0.1;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (spnDIAIntensity.Orientation == Orientation.Vertical)
                    {
                        if (dcTmp - 0.1 >= dcMin)
                        {
                            dcTmp -= 0.1;
                        }
                    }
                    else
                    {
                        if (dcTmp + 0.1 <= dcMax)
                        {
                            dcTmp += 0.1;
                        }
                    }
                }

                ((ExTextBox)sender).Text = Convert.ToString(dcTmp);
            }
        }

        /// <summary>
        /// Reuses the parent's frmAdjustPos window, or creates a new one if the field is null or
        /// the form was disposed after closing. It then sets the window's target and button, places
        /// it near the cursor, and shows and focuses it.
        /// </summary>
        private void skinZStage_Click(object sender, EventArgs e)
        {
            if(((frmMain)m_objParent).oAdjustPos == null || ((frmMain)m_objParent).oAdjustPos.IsDisposed)
            {
                ((frmMain)m_objParent).oAdjustPos = new frmAdjustPos();
            }

            ((frmMain)m_objParent).oAdjustPos.m_iTarget = 4;
            ((frmMain)m_objParent).oAdjustPos.objBtn = skinZStage;
            ((frmMain)m_objParent).oAdjustPos.Top = Cursor.Position.Y - 20;
            ((frmMain)m_objParent).oAdjustPos.Left = 960;
            ((frmMain)m_objParent).oAdjustPos.Show();
            ((frmMain)m_objParent).oAdjustPos.Focus();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// Setup window. It holds the frmSetup* pages, shows one of them at a time in pnlPage and
    /// offers only the pages whose units the connected model has. Receive reads the microscope
    /// into the pages, Send writes the pages back, and Save/Load move all pages to and from a
    /// setup file. The custom pages ask it through SetupInstance whether an item is in use.
    /// </summary>
    public partial class frmSetup : frmChildBase
    {
        #region Members

        /// <summary>
        /// Each DB list ends with this many custom entries, the ones the custom pages edit and the
        /// setup file keeps.
        /// </summary>
        private const int NUM_OF_CUSTOM = 10;

        private const string RELEASE_MESSAGE = "Please release the setting to the address when changing/deleting it.";

        private static frmSetup poSetupInstance;

        private frmSetupMicroscope poFrmMicroscope = new frmSetupMicroscope();
        private frmSetupObjective poFrmObjective = new frmSetupObjective();
        private frmSetupCustomObjective poFrmCustomObjective = new frmSetupCustomObjective();
        /// <summary>Filter cube page of turret 1.</summary>
        private frmSetupFilterCube poFrmFilterCube1 = new frmSetupFilterCube();
        /// <summary>Filter cube page of turret 2.</summary>
        private frmSetupFilterCube poFrmFilterCube2 = new frmSetupFilterCube();
        private frmSetupCustomCube poFrmCustomCube = new frmSetupCustomCube();
        private frmSetupExFilter poFrmExFilter = new frmSetupExFilter();
        private frmSetupCustomExFilter poFrmCustomExFilter = new frmSetupCustomExFilter();
        private frmSetupBaFilter poFrmBaFilter = new frmSetupBaFilter();
        private frmSetupCustomBaFilter poFrmCustomBaFilter = new frmSetupCustomBaFilter();
        private frmSetupCustomItem poFrmCustomItem = new frmSetupCustomItem();
        private frmSetupCustomCondenser poFrmCustomCondenser = new frmSetupCustomCondenser();
        private frmSetupNosepieceInterlock poFrmNosepieceInterlock = new frmSetupNosepieceInterlock();
        private frmSetupCaptureInterlock poFrmCaptureInterlock = new frmSetupCaptureInterlock();
        private frmSetupKeyFunction poFrmKeyFunction = new frmSetupKeyFunction();
        private frmSetupDSC poFrmDSC = new frmSetupDSC();
        private frmSetupErgo poFrmErgo = new frmSetupErgo();
        private frmSetupToggle poFrmToggle = new frmSetupToggle();
        private frmSetupStatus poFrmStatus = new frmSetupStatus();

        /// <summary>
        /// The pages offered on the connected model, in the order of lstPage.
        /// </summary>
        private List<Form> poPageList = new List<Form>();

        /// <summary>The page shown in pnlPage.</summary>
        private Form poCurrentPage = null;

        /// <summary>
        /// DB lists shared by the pages. Their entries are the ones the DB wrappers hold, so a name
        /// edited on one page shows on every page that lists the item.
        /// </summary>
        private List<ObjectInfo> poDBObjectiveList;
        private List<FilterInfo> poDBFilterList;
        private List<Item> poDBExciterList;
        private List<Item> poDBDichroicList;
        private List<Item> poDBBarrierList;
        private List<Item> poDBCondenserList;

        #endregion

        #region Constructor

        public frmSetup()
        {
            InitializeComponent();

            poSetupInstance = this;

            // Every page is embedded once and only hidden or shown afterwards.
            foreach (Form page in new Form[] { poFrmMicroscope, poFrmObjective, poFrmCustomObjective, poFrmFilterCube1, poFrmFilterCube2,
                                               poFrmCustomCube, poFrmExFilter, poFrmCustomExFilter, poFrmBaFilter, poFrmCustomBaFilter,
                                               poFrmCustomItem, poFrmCustomCondenser, poFrmNosepieceInterlock, poFrmCaptureInterlock,
                                               poFrmKeyFunction, poFrmDSC, poFrmErgo, poFrmToggle, poFrmStatus })
            {
                page.TopLevel = false;
                page.FormBorderStyle = FormBorderStyle.None;
                page.Dock = DockStyle.Fill;
                page.Visible = false;
                this.pnlPage.Controls.Add(page);
            }

            // The main window leaves the hiding of this window to the window itself.
            this.FormHide += new FormHideEventHandler(this.frmSetup_FormHide);

            UpdateControlSetting();
        }

        #endregion

        #region Public method

        /// <summary>
        /// The window the custom pages ask through CheckFilter, CheckFilterCube, CheckCondenser and
        /// CheckObjective.
        /// </summary>
        public static frmSetup SetupInstance
        {
            get { return poSetupInstance; }
        }

        /// <summary>
        /// Lays the pages out for the connected model and offers only the pages of its units. The
        /// first page is shown; the data are read when the window is shown.
        /// </summary>
        public void UpdateControlSetting()
        {
            SystemSetting.MicroscopeType type = SystemSetting.Instance.GetMicroscopeType();
            // Ci-E and Ci-L plus have no filter or condenser DB (SystemSetting.ReadDB).
            bool isCi = (type == SystemSetting.MicroscopeType.Ci_E) || (type == SystemSetting.MicroscopeType.Ci_Lplus);
            bool isTurret = !isCi && (TurretFilter.Instance.FL1IsMounted || TurretFilter.Instance.FL2IsMounted);

            poFrmMicroscope.UpdateControlSetting();
            poFrmObjective.UpdateControlSetting();
            poFrmNosepieceInterlock.UpdateControlSetting();
            poFrmCaptureInterlock.UpdateControlSetting();
            poFrmDSC.UpdateControlSetting();
            poFrmKeyFunction.SetKeyboardFuncCategories();

            this.lstPage.Items.Clear();
            poPageList.Clear();
            AddPage("Microscope", poFrmMicroscope, true);
            AddPage("Objective", poFrmObjective, Objective.Instance.IsMounted);
            AddPage("Custom Objective", poFrmCustomObjective, Objective.Instance.IsMounted);
            AddPage("Filter Cube", poFrmFilterCube1, !isCi && TurretFilter.Instance.FL1IsMounted);
            AddPage("Filter Cube2", poFrmFilterCube2, !isCi && TurretFilter.Instance.FL2IsMounted);
            AddPage("Custom Filter Cube", poFrmCustomCube, isTurret);
            AddPage("EX Filter", poFrmExFilter, !isCi && ExciterFilterWheel.Instance.IsMounted);
            AddPage("Custom EX Filter", poFrmCustomExFilter, !isCi && ExciterFilterWheel.Instance.IsMounted);
            AddPage("BA Filter", poFrmBaFilter, !isCi && BarrierFilterWheel.Instance.IsMounted);
            AddPage("Custom BA Filter", poFrmCustomBaFilter, !isCi && BarrierFilterWheel.Instance.IsMounted);
            AddPage("Custom Item", poFrmCustomItem, isTurret);
            AddPage("Custom Condenser", poFrmCustomCondenser, !isCi && Condenser.Instance.IsMounted);
            // The nosepiece interlock is held for Ni-E, and on Ci for the condenser IN/OUT per
            // address only (NosepieceInterlock.ReceiveStatus).
            AddPage("Nosepiece Interlock", poFrmNosepieceInterlock, Objective.Instance.IsMounted && ((type == SystemSetting.MicroscopeType.Ni_E) || (isCi && Condenser.Instance.IsMounted)));
            AddPage("Capture Interlock", poFrmCaptureInterlock, LightPath.Instance.IsAuto || TurretFilter.Instance.FL1IsAuto || TurretFilter.Instance.FL2IsAuto);
            AddPage("Key Function", poFrmKeyFunction, true);
            AddPage("DSC", poFrmDSC, true);
            AddPage("Ergo", poFrmErgo, (type == SystemSetting.MicroscopeType.Ni_E) && ErgoSwitch.Instance.IsMounted);
            // The toggle patterns switch between nosepiece addresses, so they need a motorized
            // nosepiece.
            AddPage("Toggle", poFrmToggle, Objective.Instance.IsAuto);
            AddPage("System Status", poFrmStatus, true);

            // The page left by another model is not ended, its lists belong to that model.
            if (poCurrentPage != null)
            {
                poCurrentPage.Visible = false;
                poCurrentPage = null;
            }
            this.lstPage.SelectedIndex = 0;
        }

        /// <summary>
        /// Tells where a custom exciter ("Exciter"), dichroic mirror ("Dichro") or barrier
        /// ("Barrier") filter is in use: on the EX or BA wheel, or in a custom filter cube.
        /// </summary>
        /// <returns>The message, or an empty string when the item is not in use.</returns>
        public string CheckFilter(string Filter, int Code)
        {
            string message = "";
            string address;

            if (Filter == "Exciter" && IsOffered(poFrmExFilter))
            {
                // The EX page returns the addresses only.
                address = poFrmExFilter.CheckSetData(Code, true);
                if (address != "")
                {
                    message = "The Optional EX Filter Data cannot be changed/deleted because it is set to  the address " + address + " in EX Filter.\n";
                }
            }
            else if (Filter == "Barrier" && IsOffered(poFrmBaFilter))
            {
                address = poFrmBaFilter.CheckSetData(Code, false);
                if (address != "")
                {
                    message = "The Optional BA Filter Data cannot be changed/deleted because it is set to  the address " + address + " in BA Filter.\n";
                }
            }

            if (IsOffered(poFrmCustomCube))
            {
                // The custom cubes are the only cubes that use custom items.
                List<int> cubeNo = new List<int>();
                for (int i = 0; i < NUM_OF_CUSTOM; i++)
                {
                    FilterInfo cube = poDBFilterList[poDBFilterList.Count - NUM_OF_CUSTOM + i];
                    if ((Filter == "Exciter" && cube.ExciterCode == Code) || (Filter == "Dichro" && cube.DichroicCode == Code) || (Filter == "Barrier" && cube.BarrierCode == Code))
                    {
                        cubeNo.Add(i + 1);
                    }
                }
                if (cubeNo.Count != 0)
                {
                    message += "The Optional Data cannot be changed/deleted because it is set to the Optional Filter Cube " + string.Join(",", cubeNo) + ".\n";
                }
            }

            if (message != "")
            {
                message += RELEASE_MESSAGE;
            }
            return message;
        }

        /// <summary>
        /// Tells at which addresses of filter turret 1 and 2 a custom filter cube is set.
        /// </summary>
        /// <returns>The message, or an empty string when the cube is not in use.</returns>
        public string CheckFilterCube(int Code)
        {
            string message = "";
            if (IsOffered(poFrmFilterCube1))
            {
                message += poFrmFilterCube1.CheckSetData(Code, 1);
            }
            if (IsOffered(poFrmFilterCube2))
            {
                message += poFrmFilterCube2.CheckSetData(Code, 2);
            }

            if (message != "")
            {
                message += RELEASE_MESSAGE;
            }
            return KeepOffName(poFrmCustomCube, message);
        }

        /// <summary>
        /// Tells at which condenser addresses a custom condenser is set. No page assigns the
        /// condensers, so the addresses read from the condenser are checked.
        /// </summary>
        /// <returns>The message, or an empty string when the condenser is not in use.</returns>
        public string CheckCondenser(int Code)
        {
            List<int> address = new List<int>();
            foreach (Item condenser in Condenser.Instance.GetList())
            {
                if (condenser.Code == Code)
                {
                    address.Add(condenser.Index);
                }
            }

            if (address.Count == 0)
            {
                return "";
            }
            return "The Optional Condenser Data cannot be changed/deleted because it is set to  the address " + string.Join(",", address) + " in Condenser.\n" + RELEASE_MESSAGE;
        }

        /// <summary>
        /// Tells at which nosepiece addresses a custom objective is set.
        /// </summary>
        /// <returns>The message, or an empty string when the objective is not in use.</returns>
        public string CheckObjective(int Code)
        {
            if (!IsOffered(poFrmObjective))
            {
                return "";
            }
            return KeepOffName(poFrmCustomObjective, poFrmObjective.CheckSetData(Code));
        }

        #endregion

        #region Event handler

        /// <summary>
        /// The microscope is read every time the window is shown, so the pages never keep edits
        /// that were not sent.
        /// </summary>
        private void frmSetup_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                ReceiveDatas();
            }
        }

        /// <summary>
        /// Closing the window hides it, as Exit does.
        /// </summary>
        private void frmSetup_FormHide(object sender, EventArgs e)
        {
            ExitForm();
        }

        private void lstPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstPage.SelectedIndex == -1)
            {
                return;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Page:" + this.lstPage.SelectedItem.ToString());

            Form page = poPageList[this.lstPage.SelectedIndex];
            if (page == poCurrentPage)
            {
                return;
            }

            if (poCurrentPage != null)
            {
                EndEdit(poCurrentPage);
                poCurrentPage.Visible = false;
            }
            poCurrentPage = page;
            // A page entered after another page changed the shared lists shows them anew.
            if (this.Visible)
            {
                UpdateView(page);
            }
            page.Visible = true;
        }

        // 受信ボタン
        private void btnReceive_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            // Reading overwrites every page, so the user is asked first.
            if (MessageBox.Show(this, TorraTix.Properties.Resources.Message_Comfirm,
                                      TorraTix.Properties.Resources.Caption_Information,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) == DialogResult.No)
            {
                // The values stay, so the box whose check was skipped for Receive gets the focus
                // back and is checked when the focus leaves it.
                Control box = poFrmMicroscope.ValidatingControl ?? poFrmCustomObjective.ValidatingControl;
                ClearValidatingControl();
                if (box != null)
                {
                    box.Focus();
                }
                return;
            }
            ReceiveDatas();
        }

        // 送信ボタン
        private void btnSend_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            EndEdit(poCurrentPage);
            if (!CheckCustomData())
            {
                return;
            }

            bool result = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (delegate_Enable != null)
                {
                    delegate_Enable(false);
                }

                result = Regist();

                // The DIA lamp type may have changed.
                if (delegate_UpdateDatas != null)
                {
                    delegate_UpdateDatas();
                }
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.ToString());
                result = false;
            }
            finally
            {
                if (delegate_Enable != null)
                {
                    delegate_Enable(true);
                }
                this.Cursor = Cursors.Default;
            }

            if (result)
            {
                MessageBox.Show(this, "Setting Complete", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(this, "Setting failed", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 保存ボタン
        private void btnSave_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            if (this.dlgSave.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Save:" + this.dlgSave.FileName);

            EndEdit(poCurrentPage);
            SetupFile data = GetControlData();
            if (!new SetupFileAccess().SaveSetupData(this.dlgSave.FileName, ref data))
            {
                MessageBox.Show(this, "The setup file cannot be saved.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 読込ボタン
        private void btnLoad_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            if (this.dlgLoad.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Load:" + this.dlgLoad.FileName);

            SetupFile data;
            if (!new SetupFileAccess().LoadSetupData(this.dlgLoad.FileName, out data))
            {
                MessageBox.Show(this, "The setup file cannot be read.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The file fits only a microscope with the same units and address counts.
            SetupFile system = new SetupFile();
            SetSystemData(system);
            if (data.SystemName != system.SystemName || data.AccessoryMask != system.AccessoryMask
                || data.NumOfRevo != system.NumOfRevo || data.NumOfCondenser != system.NumOfCondenser
                || data.NumOfFL1 != system.NumOfFL1 || data.NumOfFL2 != system.NumOfFL2)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SystemName:" + data.SystemName + " Mask:" + data.AccessoryMask.ToString());
                MessageBox.Show(this, "The setup file does not match the connected microscope.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EndEdit(poCurrentPage);
            SetControlData(data);
        }

        // 終了ボタン
        private void btnExit_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            ExitForm();
        }

        #endregion

        #region Private method

        /// <summary>
        /// Adds the page to lstPage when the model has its units.
        /// </summary>
        private void AddPage(string name, Form page, bool isOffered)
        {
            if (isOffered)
            {
                poPageList.Add(page);
                this.lstPage.Items.Add(name);
            }
        }

        private bool IsOffered(Form page)
        {
            return poPageList.Contains(page);
        }

        /// <summary>
        /// The custom objective and cube pages ask from the Enter of their name box and, when the
        /// item is in use, show the message and move the focus to their tabs. Under Mono a click
        /// into the box goes on after that: it enters the box again (the message once more) and
        /// keeps the mouse captured for the box, so that every later click comes back to it. When
        /// the focus has left, the box is therefore disabled until the click has ended.
        /// </summary>
        private static string KeepOffName(Form page, string message)
        {
            Control name = page.ActiveControl;
            if (message != "")
            {
                EventHandler left = null;
                left = delegate
                {
                    name.Leave -= left;
                    name.Enabled = false;
                    name.BeginInvoke(new MethodInvoker(delegate
                    {
                        name.Capture = false;
                        name.Enabled = true;
                    }));
                };
                name.Leave += left;
            }
            return message;
        }

        /// <summary>
        /// Hides the window and gives the main window back the focus. A check a page left for
        /// Exit is dropped; the page is read again when the window is shown.
        /// </summary>
        private void ExitForm()
        {
            ClearValidatingControl();
            EventProcess.Instance.CloseForm(this);
            if (delegate_Activate != null)
            {
                delegate_Activate();
            }
        }

        /// <summary>
        /// The pages skip their range checks when the focus goes to Receive or Exit and name the
        /// box in ValidatingControl. Exit drops the values and Receive replaces them or, on No,
        /// gives the box the focus back, so the note is cleared.
        /// </summary>
        private void ClearValidatingControl()
        {
            poFrmMicroscope.ValidatingControl = null;
            poFrmCustomObjective.ValidatingControl = null;
        }

        /// <summary>
        /// Reads the microscope into every offered page, then shows the toggle repair message.
        /// </summary>
        private void ReceiveDatas()
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Receive");
            string toggleError = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClearValidatingControl();
                UpdateDatas();
                if (IsOffered(poFrmToggle))
                {
                    toggleError = poFrmToggle.GetToggleError();
                }
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            if (!string.IsNullOrEmpty(toggleError))
            {
                MessageBox.Show(this, toggleError, TorraTix.Properties.Resources.Caption_Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the custom DBs and the unit settings from the microscope and loads the pages.
        /// </summary>
        private void UpdateDatas()
        {
            SystemSetting.Instance.ReadCustom();

            poFrmMicroscope.UpdateDatas();

            if (IsOffered(poFrmObjective))
            {
                poDBObjectiveList = DBObjective.Instance.GetObjectiveList();
                Objective.Instance.GetStatus();
                poFrmObjective.GetDBData();
                poFrmObjective.UpdateDatas(poDBObjectiveList);
                poFrmCustomObjective.UpdateDatas(ref poDBObjectiveList);
            }

            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmExFilter))
            {
                poDBExciterList = DBExciterFilter.Instance.GetSystemList();
            }
            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmBaFilter))
            {
                poDBBarrierList = DBBarrierFilter.Instance.GetSystemList();
            }
            if (IsOffered(poFrmCustomCube))
            {
                poDBFilterList = DBFilter.Instance.GetSystemList();
                poDBDichroicList = DBDichroicMirror.Instance.GetSystemList();
                poFrmCustomCube.SetCustomCube(poDBFilterList, poDBExciterList, poDBDichroicList, poDBBarrierList);
                poFrmCustomItem.SetCustomItem(poDBExciterList, poDBDichroicList, poDBBarrierList);
            }
            if (IsOffered(poFrmFilterCube1))
            {
                TurretFilter.Instance.ReceiveFL1Status();
                poFrmFilterCube1.GetDBDataFL1();
                poFrmFilterCube1.UpdateFilterCube1ViewList(poDBFilterList);
            }
            if (IsOffered(poFrmFilterCube2))
            {
                TurretFilter.Instance.ReceiveFL2Status();
                poFrmFilterCube2.GetDBDataFL2();
                poFrmFilterCube2.UpdateFilterCube1ViewList(poDBFilterList);
            }
            if (IsOffered(poFrmExFilter))
            {
                ExciterFilterWheel.Instance.GetStatus();
                poFrmExFilter.GetDBData();
                poFrmExFilter.UpdateExciterViewList(poDBExciterList);
                poFrmCustomExFilter.SetCustomExFilter(ref poDBExciterList);
            }
            if (IsOffered(poFrmBaFilter))
            {
                BarrierFilterWheel.Instance.GetStatus();
                poFrmBaFilter.GetDBData();
                poFrmBaFilter.UpdateBarrierViewList(poDBBarrierList);
                poFrmCustomBaFilter.SetCustomBAFilter(ref poDBBarrierList);
            }
            if (IsOffered(poFrmCustomCondenser))
            {
                // The condenser addresses are what CheckCondenser looks at.
                Condenser.Instance.GetStatus();
                poDBCondenserList = DBCondenser.Instance.GetSystemList();
                poFrmCustomCondenser.SetCustomCondenser(ref poDBCondenserList);
            }

            if (IsOffered(poFrmNosepieceInterlock))
            {
                poFrmNosepieceInterlock.UpdateDatas();
            }
            if (IsOffered(poFrmCaptureInterlock))
            {
                poFrmCaptureInterlock.UpdateDatas();
            }
            poFrmKeyFunction.UpdateDatas();
            poFrmDSC.UpdateDatas();
            if (IsOffered(poFrmErgo))
            {
                poFrmErgo.UpdateDatas();
            }
            if (IsOffered(poFrmToggle))
            {
                poFrmToggle.UpdateDatas();
            }
            poFrmStatus.UpdateDatas();
        }

        /// <summary>
        /// Shows the shared lists anew on a page that lists items another page edits.
        /// </summary>
        private void UpdateView(Form page)
        {
            if (page == poFrmObjective)
            {
                poFrmObjective.UpdateNosepieceViewList(poDBObjectiveList);
            }
            else if (page == poFrmFilterCube1 || page == poFrmFilterCube2)
            {
                ((frmSetupFilterCube)page).UpdateFilterCube1ViewList(poDBFilterList);
            }
            else if (page == poFrmCustomCube)
            {
                poFrmCustomCube.SetCustomCube(poDBFilterList, poDBExciterList, poDBDichroicList, poDBBarrierList);
            }
            else if (page == poFrmExFilter)
            {
                poFrmExFilter.UpdateExciterViewList(poDBExciterList);
            }
            else if (page == poFrmBaFilter)
            {
                poFrmBaFilter.UpdateBarrierViewList(poDBBarrierList);
            }
            else if (page == poFrmCustomExFilter)
            {
                poFrmCustomExFilter.SetCustomExFilter(ref poDBExciterList);
            }
            else if (page == poFrmCustomBaFilter)
            {
                poFrmCustomBaFilter.SetCustomBAFilter(ref poDBBarrierList);
            }
            else if (page == poFrmCustomItem)
            {
                poFrmCustomItem.SetCustomItem(poDBExciterList, poDBDichroicList, poDBBarrierList);
            }
        }

        /// <summary>
        /// Takes the edits still held by the controls of a page into its lists: when the page is
        /// left, and for the page on view before the lists are checked, sent, saved or loaded.
        /// Pages not named here write every edit into their lists at once.
        /// </summary>
        private void EndEdit(Form page)
        {
            if (page == poFrmObjective)
            {
                poFrmObjective.EndEdit();
            }
            else if (page == poFrmCustomObjective)
            {
                poFrmCustomObjective.EndEdit();
            }
            else if (page == poFrmFilterCube1 || page == poFrmFilterCube2)
            {
                ((frmSetupFilterCube)page).UpdateFilterCubeList();
            }
            else if (page == poFrmCustomCube)
            {
                poFrmCustomCube.GetCustomCubeData(ref poDBFilterList);
            }
            else if (page == poFrmCustomExFilter)
            {
                poFrmCustomExFilter.EndEdit();
            }
            else if (page == poFrmCustomItem)
            {
                poFrmCustomItem.GetCustonItem(ref poDBExciterList, ref poDBDichroicList, ref poDBBarrierList);
            }
            else if (page == poFrmCustomCondenser)
            {
                poFrmCustomCondenser.EndEdit();
            }
            else if (page == poFrmNosepieceInterlock)
            {
                poFrmNosepieceInterlock.EndEdit();
            }
        }

        /// <summary>
        /// A custom item set to an address must have a name. Shows the first page where one has
        /// none.
        /// </summary>
        /// <returns>false when such an item is found</returns>
        private bool CheckCustomData()
        {
            Form page = null;
            if (IsOffered(poFrmObjective) && poFrmObjective.CheckCustomData(poDBObjectiveList))
            {
                page = poFrmObjective;
            }
            else if (IsOffered(poFrmFilterCube1) && poFrmFilterCube1.CheckCustomData(poDBFilterList))
            {
                page = poFrmFilterCube1;
            }
            else if (IsOffered(poFrmFilterCube2) && poFrmFilterCube2.CheckCustomData(poDBFilterList))
            {
                page = poFrmFilterCube2;
            }
            else if (IsOffered(poFrmExFilter) && poFrmExFilter.CheckCustomData(poDBExciterList))
            {
                page = poFrmExFilter;
            }
            else if (IsOffered(poFrmBaFilter) && poFrmBaFilter.CheckCustomData(poDBBarrierList))
            {
                page = poFrmBaFilter;
            }

            if (page == null)
            {
                return true;
            }

            int index = poPageList.IndexOf(page);
            this.lstPage.SelectedIndex = index;
            MessageBox.Show(this, "The Optional Data without a name is set to an address in " + this.lstPage.Items[index].ToString() + ".\n"
                                  + "Please input the name, or release the setting to the address.",
                            "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Sends every offered page to the microscope. The custom DBs go first, so the addresses
        /// sent after them may use the custom items.
        /// </summary>
        /// <returns>false when a unit refused its data</returns>
        private bool Regist()
        {
            bool result = true;

            poFrmMicroscope.Regist();

            if (IsOffered(poFrmCustomObjective))
            {
                result &= DBObjective.Instance.Regist(ref poDBObjectiveList);
            }
            if (IsOffered(poFrmCustomCondenser))
            {
                result &= poFrmCustomCondenser.Regist();
            }
            if (IsOffered(poFrmCustomItem))
            {
                result &= poFrmCustomItem.Regist(poDBExciterList, poDBDichroicList, poDBBarrierList);
            }
            if (IsOffered(poFrmCustomExFilter))
            {
                result &= poFrmCustomExFilter.Regist();
            }
            if (IsOffered(poFrmCustomBaFilter))
            {
                result &= poFrmCustomBaFilter.Regist();
            }
            if (IsOffered(poFrmCustomCube))
            {
                result &= poFrmCustomCube.Regist(poDBFilterList);
            }

            if (IsOffered(poFrmObjective))
            {
                result &= poFrmObjective.Regist();
            }
            if (IsOffered(poFrmFilterCube1))
            {
                result &= poFrmFilterCube1.RegistFL1();
            }
            if (IsOffered(poFrmFilterCube2))
            {
                result &= poFrmFilterCube2.RegistFL2();
            }
            if (IsOffered(poFrmExFilter))
            {
                result &= poFrmExFilter.Regist();
            }
            if (IsOffered(poFrmBaFilter))
            {
                result &= poFrmBaFilter.Regist();
            }

            if (IsOffered(poFrmNosepieceInterlock))
            {
                poFrmNosepieceInterlock.Regist();
            }
            if (IsOffered(poFrmCaptureInterlock))
            {
                poFrmCaptureInterlock.Regist();
            }
            poFrmKeyFunction.ControlToMemory();
            poFrmDSC.ControlDataToMemory();
            if (IsOffered(poFrmErgo))
            {
                poFrmErgo.ControlDataToMemory();
            }
            if (IsOffered(poFrmToggle))
            {
                poFrmToggle.SetDatatoMemory();
                result &= poFrmToggle.Regist();
            }

            return result;
        }

        /// <summary>
        /// The system the file is made on; Load compares it with the connected one.
        /// </summary>
        private void SetSystemData(SetupFile data)
        {
            data.SystemName = SystemSetting.Instance.ProgramName;
            data.AppVer = Util.GetAppVersion();
            data.AccessoryMask = SystemSetting.Instance.ConnnectedAccesoryMask;
            data.NumOfRevo = Objective.Instance.IsMounted ? Objective.Instance.RangePhysUpper : 0;
            data.NumOfCondenser = Condenser.Instance.IsMounted ? Condenser.Instance.RangePhysUpper : 0;
            data.NumOfFL1 = TurretFilter.Instance.FL1IsMounted ? TurretFilter.Instance.FL1RangePhysUpper : 0;
            data.NumOfFL2 = TurretFilter.Instance.FL2IsMounted ? TurretFilter.Instance.FL2RangePhysUpper : 0;
        }

        /// <summary>
        /// Collects every offered page into a setup file. Of each DB list only the custom entries
        /// are kept.
        /// </summary>
        private SetupFile GetControlData()
        {
            SetupFile data = new SetupFile();
            SetSystemData(data);

            poFrmMicroscope.GetControlData(ref data);
            if (IsOffered(poFrmObjective))
            {
                poFrmObjective.GetControlData(ref data.Nosepice);
                data.CustomNosepice = poDBObjectiveList.GetRange(poDBObjectiveList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
            }
            if (IsOffered(poFrmFilterCube1))
            {
                poFrmFilterCube1.GetListData(ref data.FLTurret1);
            }
            if (IsOffered(poFrmFilterCube2))
            {
                poFrmFilterCube2.GetListData(ref data.FLTurret2);
            }
            if (IsOffered(poFrmCustomCube))
            {
                data.CustomFilterCube = poDBFilterList.GetRange(poDBFilterList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
                data.CustomDichroicMirror = poDBDichroicList.GetRange(poDBDichroicList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
            }
            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmExFilter))
            {
                data.CustomExciterWheel = poDBExciterList.GetRange(poDBExciterList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
            }
            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmBaFilter))
            {
                data.CustomBarrierWheel = poDBBarrierList.GetRange(poDBBarrierList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
            }
            if (IsOffered(poFrmExFilter))
            {
                poFrmExFilter.GetListData(ref data.ExciterWheel);
            }
            if (IsOffered(poFrmBaFilter))
            {
                poFrmBaFilter.GetListData(ref data.BarrierWheel);
            }
            if (IsOffered(poFrmCustomCondenser))
            {
                data.CustomCondenser = poDBCondenserList.GetRange(poDBCondenserList.Count - NUM_OF_CUSTOM, NUM_OF_CUSTOM);
            }

            if (IsOffered(poFrmNosepieceInterlock))
            {
                poFrmNosepieceInterlock.GetControlData(ref data);
            }
            if (IsOffered(poFrmCaptureInterlock))
            {
                poFrmCaptureInterlock.GetControlData(ref data);
            }
            poFrmKeyFunction.GetControlData(ref data);
            poFrmDSC.GetControlData(ref data);
            if (IsOffered(poFrmErgo))
            {
                poFrmErgo.GetControlData(ref data);
            }
            if (IsOffered(poFrmToggle))
            {
                poFrmToggle.GetDatatoControl(ref data);
            }
            return data;
        }

        /// <summary>
        /// Loads a setup file into the offered pages. The custom entries of the file replace the
        /// values of the custom entries in the DB lists; nothing is sent until Send.
        /// </summary>
        private void SetControlData(SetupFile data)
        {
            poFrmMicroscope.SetControlData(ref data);

            if (IsOffered(poFrmObjective))
            {
                int offset = poDBObjectiveList.Count - data.CustomNosepice.Count;
                for (int i = 0; i < data.CustomNosepice.Count; i++)
                {
                    ObjectInfo source = data.CustomNosepice[i];
                    ObjectInfo target = poDBObjectiveList[offset + i];
                    target.Name = source.Name;
                    target.SeriesIndex = source.SeriesIndex;
                    target.TypeIndex = source.TypeIndex;
                    target.MethodIndex = source.MethodIndex;
                    target.MagIndex = source.MagIndex;
                    target.WD = source.WD;
                    target.WDMin = source.WDMin;
                    target.WDSeriesIndex = source.WDSeriesIndex;
                    target.NA = source.NA;
                    target.NAMin = source.NAMin;
                }
                poFrmObjective.UpdateDatas(poDBObjectiveList);
                poFrmObjective.SetListData(ref data.Nosepice);
                poFrmCustomObjective.UpdateDatas(ref poDBObjectiveList);
            }

            if (IsOffered(poFrmCustomCube))
            {
                int offset = poDBFilterList.Count - data.CustomFilterCube.Count;
                for (int i = 0; i < data.CustomFilterCube.Count; i++)
                {
                    FilterInfo source = data.CustomFilterCube[i];
                    FilterInfo target = poDBFilterList[offset + i];
                    target.Name = source.Name;
                    target.ExciterCode = source.ExciterCode;
                    target.DichroicCode = source.DichroicCode;
                    target.BarrierCode = source.BarrierCode;
                }
                SetCustomName(poDBDichroicList, data.CustomDichroicMirror);
            }
            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmExFilter))
            {
                SetCustomName(poDBExciterList, data.CustomExciterWheel);
            }
            if (IsOffered(poFrmCustomCube) || IsOffered(poFrmBaFilter))
            {
                SetCustomName(poDBBarrierList, data.CustomBarrierWheel);
            }
            if (IsOffered(poFrmCustomCondenser))
            {
                SetCustomName(poDBCondenserList, data.CustomCondenser);
                poFrmCustomCondenser.SetCustomCondenser(ref poDBCondenserList);
            }

            if (IsOffered(poFrmCustomCube))
            {
                poFrmCustomCube.SetCustomCube(poDBFilterList, poDBExciterList, poDBDichroicList, poDBBarrierList);
                poFrmCustomItem.SetCustomItem(poDBExciterList, poDBDichroicList, poDBBarrierList);
            }
            if (IsOffered(poFrmFilterCube1))
            {
                poFrmFilterCube1.SetListData(data.FLTurret1);
                poFrmFilterCube1.UpdateFilterCube1ViewList(poDBFilterList);
            }
            if (IsOffered(poFrmFilterCube2))
            {
                poFrmFilterCube2.SetListData(data.FLTurret2);
                poFrmFilterCube2.UpdateFilterCube1ViewList(poDBFilterList);
            }
            if (IsOffered(poFrmExFilter))
            {
                poFrmExFilter.SetListData(data.ExciterWheel);
                poFrmExFilter.UpdateExciterViewList(poDBExciterList);
                poFrmCustomExFilter.SetCustomExFilter(ref poDBExciterList);
            }
            if (IsOffered(poFrmBaFilter))
            {
                poFrmBaFilter.SetListData(data.BarrierWheel);
                poFrmBaFilter.UpdateBarrierViewList(poDBBarrierList);
                poFrmCustomBaFilter.SetCustomBAFilter(ref poDBBarrierList);
            }

            if (IsOffered(poFrmNosepieceInterlock))
            {
                poFrmNosepieceInterlock.SetControlData(ref data);
            }
            if (IsOffered(poFrmCaptureInterlock))
            {
                poFrmCaptureInterlock.SetControlData(ref data);
            }
            poFrmKeyFunction.SetControlData(ref data);
            poFrmDSC.SetControlData(ref data);
            if (IsOffered(poFrmErgo))
            {
                poFrmErgo.SetControlData(ref data);
            }
            if (IsOffered(poFrmToggle))
            {
                poFrmToggle.SetDatatoControl(ref data);
            }
        }

        /// <summary>
        /// Puts the names of the custom entries read from a file into the last entries of a DB
        /// list.
        /// </summary>
        private static void SetCustomName(List<Item> target, List<Item> source)
        {
            int offset = target.Count - source.Count;
            for (int i = 0; i < source.Count; i++)
            {
                target[offset + i].Name = source[i].Name;
            }
        }

        #endregion
    }
}

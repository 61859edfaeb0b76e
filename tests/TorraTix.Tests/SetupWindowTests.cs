/*
 * Opens the setup window from the shared main window and works it the way a user would. Pages are
 * edited on the window thread through fx.Ui. Buttons are pressed by calling their _Click handlers.
 * The results are then checked against the device singletons or the message box texts that were
 * shown. Run keeps a helper thread polling while an action runs, so that message boxes and file
 * dialogs, which block the window thread inside the action, get answered. Because every test
 * shares one window and one device, each test ends with Receive, a Load and Send, or restored
 * addresses, and then Exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Wrapper;
using Xunit;
using static TorraTix.Tests.MainWindowFixture;

namespace TorraTix.Tests
{
    /// <summary>
    /// The setup window opened from the main window's Setup button on the Ni-E, its pages edited
    /// as a user would, and its Send, Receive, Save and Load buttons.
    /// </summary>
    [Collection("MainWindow")]
    public class SetupWindowTests
    {
        /// <summary>
        /// The shared fixture. Controls belong to its thread, so every field read, field write or
        /// handler call on a form goes through fx.Ui.
        /// </summary>
        private readonly MainWindowFixture fx;

        /// <summary>
        /// xUnit passes in the one collection fixture, so every test here works on the same main
        /// window.
        /// </summary>
        public SetupWindowTests(MainWindowFixture fx)
        {
            this.fx = fx;
        }

        #region Helpers

        /// <summary>
        /// Runs an action on the window's thread while the message boxes it shows are answered
        /// (Yes or OK) and the file dialogs are given <paramref name="file"/>. Returns the texts of
        /// the message boxes.
        /// </summary>
        private List<string> Run(Action action, string file = null)
        {
            // Filled on the window thread by the posted passes. The lock guards it because the
            // list itself is created and read on the test thread.
            var shown = new List<string>();
            // Stop flag for the polling thread, set in the finally block. Volatile makes the write
            // visible to the other thread.
            bool done = false;
            var closer = new Thread(() =>
            {
                // Polls every 100 ms until the action has returned, so a dialog waits at most
                // about one period before it is answered.
                while (!Volatile.Read(ref done))
                {
                    Thread.Sleep(100);
                    // BeginInvoke posts the pass without waiting, so the poller keeps going. The
                    // pass runs when the window thread pumps messages, which a modal message box
                    // or file dialog does while the action is blocked in it.
                    fx.Main.BeginInvoke((Action)(() =>
                    {
                        // Copied with ToList because setting DialogResult closes a form, which
                        // changes OpenForms during the loop.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // Mono's message box form is matched by type name. A box whose
                            // DialogResult is no longer None has already been answered, so it is
                            // not counted or answered a second time.
                            if (form.GetType().Name == "MessageBoxForm" && form.DialogResult == DialogResult.None)
                            {
                                // msgbox_text is the private field in which Mono's message box
                                // keeps its text.
                                string text = Field<string>(form, "msgbox_text");
                                lock (shown) { shown.Add(text); }
                                // A box with any child control whose text contains "Yes" gets Yes.
                                // Any other box gets OK.
                                bool yesNo = form.Controls.Cast<Control>().Any(c => c.Text.Contains("Yes"));
                                form.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
                            }
                            else if (form.GetType().Name == "DialogForm" && form.Visible)
                            {
                                // A dialog titled "Save..." belongs to the setup window's dlgSave
                                // field, any other title to dlgLoad. The file name combo and the
                                // open/save button are private fields of the dialog's base type.
                                // The path is typed in and the button clicked, as a user would do.
                                object dialog = Field<object>(frmSetup.SetupInstance, form.Text.StartsWith("Save") ? "dlgSave" : "dlgLoad");
                                Type type = dialog.GetType().BaseType;
                                ((ComboBox)type.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                                ((Button)type.GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                            }
                        }
                    }));
                }
            });
            // A background thread, so a poller left running cannot keep the test process alive.
            closer.IsBackground = true;
            closer.Start();
            try
            {
                // Invoke returns only when the action has finished, including any modal dialogs it
                // opened.
                fx.Ui(action);
            }
            finally
            {
                // Inside finally, so the poller also stops when the action throws, for example
                // when an Assert inside it fails.
                Volatile.Write(ref done, true);
                closer.Join();
            }
            // The texts are in the order the boxes were found.
            return shown;
        }

        /// <summary>Opens Setup with the main window's button; the pages are read on opening.</summary>
        private frmSetup Open()
        {
            // Wrapped in Run so that any box shown while the pages are read on opening gets
            // answered. The window is then taken from frmSetup.SetupInstance.
            Run(() =>
            {
                Button setup = Field<Button>(fx.Main, "btnSetup");
                Handler(fx.Main, "btnSetup_Click", setup, EventArgs.Empty);
            });
            return frmSetup.SetupInstance;
        }

        /// <summary>Picks a page in the page list, as a click would (window thread).</summary>
        private static Form Page(frmSetup setup, string name)
        {
            // Setting SelectedIndex changes the page the way a click would, and poCurrentPage is
            // read after the change. A name that is not in the list gives IndexOf -1, which clears
            // the selection. Must run on the window thread.
            ListBox pages = Field<ListBox>(setup, "lstPage");
            pages.SelectedIndex = pages.Items.IndexOf(name);
            return Field<Form>(setup, "poCurrentPage");
        }

        /// <summary>
        /// Builds the handler name from the button's field name, for example "btnSend" gives
        /// btnSend_Click, and passes the button as sender.
        /// </summary>
        private static void Button(frmSetup setup, string name)
        {
            Handler(setup, name + "_Click", Field<Button>(setup, name), EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Saves, changes one value, loads it back, then checks that a file from another system is
        /// refused.
        /// </summary>
        [Fact]
        public void SaveAndLoadMoveThePagesThroughASetupFile()
        {
            frmSetup setup = Open();
            // A GUID in "N" format, 32 hex digits with no dashes, gives each run its own temporary
            // file.
            string file = Path.Combine(Path.GetTempPath(), "setup_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Run(() => Button(setup, "btnSave"), file);
                Assert.True(File.Exists(file));

                // Loading puts the saved values back into the pages; nothing is sent.
                int saved = fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoXKnobSpeed").SelectedIndex);
                // The knob speed has three choices, so (saved + 1) % 3 always differs from saved.
                // For example, 2 becomes 0.
                fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoXKnobSpeed").SelectedIndex = (saved + 1) % 3);
                // A matching file loads without any message box.
                List<string> shown = Run(() => Button(setup, "btnLoad"), file);
                Assert.Empty(shown);
                Assert.Equal(saved, fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoXKnobSpeed").SelectedIndex));

                // A file made on another system is refused.
                File.WriteAllText(file, File.ReadAllText(file).Replace("<SystemName>", "<SystemName>X"));
                // The Replace call put an X before the saved system name. The combo is moved off
                // the saved value again so that a refused load can be seen by the value staying
                // unchanged.
                fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoXKnobSpeed").SelectedIndex = (saved + 1) % 3);
                shown = Run(() => Button(setup, "btnLoad"), file);
                Assert.Equal(new[] { "The setup file does not match the connected microscope." }, shown);
                // The refusal leaves the pages as they were before the Load.
                Assert.Equal((saved + 1) % 3, fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoXKnobSpeed").SelectedIndex));
            }
            finally
            {
                // Receive puts the pages back to what the microscope holds, so edits do not leak
                // into the next test on the same window.
                File.Delete(file);
                Run(() => Button(setup, "btnReceive"));
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        /// <summary>
        /// Changes one thing on each page, sends, reads every device back, then checks that Receive
        /// shows the device's values again.
        /// </summary>
        [Fact]
        public void SendWritesEveryPageAndReceiveReadsTheMicroscopeBack()
        {
            frmSetup setup = Open();
            // The page list on this device holds 19 pages.
            Assert.Equal(19, fx.Ui(() => Field<ListBox>(setup, "lstPage").Items.Count));
            // Taken from the device before any change, for the check after Receive below.
            int ergoZ = NiControls.Instance.ErgoZKnobSpeed;
            string file = Path.Combine(Path.GetTempPath(), "setup_" + Guid.NewGuid().ToString("N") + ".xml");
            // The pages as they are now are saved first, so the finally block can load and send
            // them back.
            Run(() => Button(setup, "btnSave"), file);
            try
            {
                // One change on each page, made on its controls.
                fx.Ui(() => Field<ComboBox>(Page(setup, "Microscope"), "cboDisplay").SelectedIndex = 2);
                // Tab index 2 is the nosepiece position later read as GetNosepieceList()[2]. Moves
                // the selection to the next lens, wrapping, for example row 5 of 6 becomes row 0.
                // A row must already be selected, or SelectedIndices[0] throws. Returns the name
                // box text for the lens now picked.
                string objective = fx.Ui(() =>
                {
                    Form page = Page(setup, "Objective");
                    Field<TabControl>(page, "tabNosepiece").SelectedIndex = 2;
                    ListView lenses = Field<ListView>(page, "lvwObjInfo");
                    int row = (lenses.SelectedIndices[0] + 1) % lenses.Items.Count;
                    lenses.SelectedIndices.Clear();
                    lenses.Items[row].Selected = true;
                    return Field<Control>(page, "txtNosepieceName").Text;
                });
                // Browsing a series that does not hold position 4's lens leaves that lens set.
                string kept = Objective.Instance.GetNosepieceList()[3].Name;
                // Only the series is selected on tab 3, and no lens is picked.
                fx.Ui(() =>
                {
                    Form page = Page(setup, "Objective");
                    Field<TabControl>(page, "tabNosepiece").SelectedIndex = 3;
                    Field<ListBox>(page, "lstSeries").SelectedIndex = 3;
                });
                // The fifth cube, picked on tab 1, should arrive as GetFL1List()[1].
                string cube = fx.Ui(() =>
                {
                    Form page = Page(setup, "Filter Cube");
                    Field<TabControl>(page, "tabFilterCube1").SelectedIndex = 1;
                    ListView cubes = Field<ListView>(page, "lvwFL1Info");
                    cubes.SelectedIndices.Clear();
                    cubes.Items[4].Selected = true;
                    return cubes.Items[4].Text;
                });
                // Selects the tab, moves the list selection one item on with wrap-around, and
                // returns the new item. With no selection, (-1 + 1) % n gives 0, the first item.
                Func<string, string, string, int, string> pick = (name, tab, list, position) => fx.Ui(() =>
                {
                    Form page = Page(setup, name);
                    Field<TabControl>(page, tab).SelectedIndex = position;
                    ListBox filters = Field<ListBox>(page, list);
                    filters.SelectedIndex = (filters.SelectedIndex + 1) % filters.Items.Count;
                    return (string)filters.SelectedItem;
                });
                string ex = pick("EX Filter", "tabExSet", "lstSetEx", 1);
                string ba = pick("BA Filter", "tabBAFilter", "lstBAFilter", 2);
                // Tab 0 of the BA page lists only OPEN.
                Assert.Equal(new[] { "OPEN" }, fx.Ui(() =>
                {
                    Form page = Page(setup, "BA Filter");
                    Field<TabControl>(page, "tabBAFilter").SelectedIndex = 0;
                    return Field<ListBox>(page, "lstBAFilter").Items.Cast<string>().ToArray();
                }));
                // Row 9 of the condenser grid is named, and after Send it should be the last entry
                // of the system list.
                fx.Ui(() => Field<DataGridView>(Page(setup, "Custom Condenser"), "dgvConData")[0, 9].Value = "Cond X");
                // Moves the combo one item on, wrapping, and returns the new index. The assignment
                // expression itself yields that value.
                Func<string, string, int> next = (name, box) => fx.Ui(() =>
                {
                    ComboBox combo = Field<ComboBox>(Page(setup, name), box);
                    return combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
                });
                // Tab 1 is picked first, so the aperture change applies to nosepiece position 1,
                // the one read back below.
                fx.Ui(() => Field<TabControl>(Page(setup, "Nosepiece Interlock"), "tabNosepiece").SelectedIndex = 1);
                // The combo index is one below the address sent, for example index 2 is address 3.
                int apertureAddress = next("Nosepiece Interlock", "cboApertureStop") + 1;
                int captureAddress = next("Capture Interlock", "cmbFL1") + 1;
                // The maker is compared with the combo index as it is, with no offset.
                int dscMaker = next("DSC", "cboDSC1");
                // AUX is read back below as port 3.
                fx.Ui(() => Field<ComboBox>(Page(setup, "DSC"), "cboDIAShutterPort").SelectedItem = "AUX");
                // The category and function are set on F9's inner combos. The page's handlers are
                // called by hand, in the order a user's choices would raise them: category first.
                fx.Ui(() =>
                {
                    Form page = Page(setup, "Key Function");
                    var f9 = Field<MisaRo.KeyFuncCtrl>(page, "keyFncF9");
                    f9.Category.SelectedIndex = 1;
                    Handler(page, "keyFnc_CategorySelectedIndexChanged", f9, EventArgs.Empty);
                    f9.Function.SelectedIndex = 1;
                    Handler(page, "keyFnc_FunctionSelectedIndexChanged", f9, EventArgs.Empty);
                });
                fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoZKnobSpeed").SelectedIndex = 2);
                // Exactly one box, "Setting Complete", is expected.
                List<string> shown = Run(() => Button(setup, "btnSend"));

                // What the microscope holds now.
                Assert.Equal(new[] { "Setting Complete" }, shown);
                Assert.Equal(2, NiControls.Instance.MainDisplay);
                // Each GetStatus, Receive or ReadCustom call reads the device again before its
                // assert, so the asserts test what the microscope now holds.
                Objective.Instance.GetStatus();
                Assert.Equal(objective, Objective.Instance.GetNosepieceList()[2].Name);
                Assert.Equal(kept, Objective.Instance.GetNosepieceList()[3].Name);
                TurretFilter.Instance.ReceiveFL1Status();
                Assert.Equal(cube, TurretFilter.Instance.GetFL1List()[1].Name);
                ExciterFilterWheel.Instance.GetStatus();
                Assert.Equal(ex, ExciterFilterWheel.Instance.GetList()[1].Name);
                BarrierFilterWheel.Instance.GetStatus();
                Assert.Equal(ba, BarrierFilterWheel.Instance.GetList()[2].Name);
                SystemSetting.Instance.ReadCustom();
                Assert.Equal("Cond X", DBCondenser.Instance.GetSystemList().Last().Name);
                NosepieceInterlock.Instance.ReceiveStatus();
                Assert.Equal(apertureAddress, NosepieceInterlock.Instance.GettmpRevoInterlockAddress(1, NosepieceInterlock.NosepieceInterLockItem.ApertureStop));
                CaptureInterlock.Instance.ReceiveStatus();
                Assert.Equal(captureAddress, CaptureInterlock.Instance.GetAdr(CaptureInterlock.InterlockItem.FilterTurret1));
                Assert.Equal(dscMaker, DSC.Instance.DSC1Maker);
                Assert.Equal(3, DSC.Instance.Shutter2Port);
                Assert.Equal(2, NiControls.Instance.ErgoZKnobSpeed);
                // F9 now lowers Z by one step in the main window.
                ZStage.Instance.Position = 1000;
                fx.Settle();
                fx.Ui(() =>
                {
                    Handler(fx.Main, "frmMain_KeyDown", null, new KeyEventArgs(Keys.F9));
                    Handler(fx.Main, "frmMain_KeyUp", null, new KeyEventArgs(Keys.F9));
                });
                fx.Settle();
                Assert.Equal(1000 - ZStage.Instance.Step, ZStage.Instance.Position, 3);

                // What the microscope holds is shown again on Receive; System Status shows the system (93).
                NiControls.Instance.MainDisplay = 0;
                NiControls.Instance.ErgoZKnobSpeed = ergoZ;
                Run(() => Button(setup, "btnReceive"));
                Assert.Equal(0, fx.Ui(() => Field<ComboBox>(Page(setup, "Microscope"), "cboDisplay").SelectedIndex));
                Assert.Equal(ergoZ, fx.Ui(() => Field<ComboBox>(Page(setup, "Ergo"), "cboErgoZKnobSpeed").SelectedIndex));
                Assert.Equal(SystemSetting.Instance.ProgramName, fx.Ui(() => Field<Control>(Page(setup, "System Status"), "txtSysName").Text));
            }
            finally
            {
                // What the test sent is put back.
                Run(() => { Button(setup, "btnLoad"); Button(setup, "btnSend"); Button(setup, "btnExit"); }, file);
                File.Delete(file);
            }
        }

        /// <summary>
        /// A custom item that is in use can't be renamed, and an unnamed one that is set to an
        /// address blocks Send.
        /// </summary>
        [Fact]
        public void CustomItemsInUseAreNotChangedAndUnnamedOnesAreNotSent()
        {
            frmSetup setup = Open();
            try
            {
                // A cube named on the last custom tab is kept when the tab is left.
                Assert.Equal("My cube", fx.Ui(() =>
                {
                    // Tab 9 is the last custom cube. Switching to tab 0 makes the page store the
                    // name into its poDBFilterList.
                    Form cube = Page(setup, "Custom Filter Cube");
                    TabControl tabs = Field<TabControl>(cube, "tabOptionalCube");
                    tabs.SelectedIndex = 9;
                    Field<Control>(cube, "txtOptCubeName").Text = "My cube";
                    tabs.SelectedIndex = 0;
                    return Field<List<FilterInfo>>(cube, "poDBFilterList").Last().Name;
                }));

                // A custom EX filter named and set to address 3 of the EX wheel.
                fx.Ui(() =>
                {
                    // Row 0 is named, then picked on tab index 2 of the EX page, which is address
                    // 3.
                    Field<DataGridView>(Page(setup, "Custom EX Filter"), "dgvExData")[0, 0].Value = "My EX";
                    Form ex = Page(setup, "EX Filter");
                    Field<TabControl>(ex, "tabExSet").SelectedIndex = 2;
                    ListBox list = Field<ListBox>(ex, "lstSetEx");
                    list.SelectedIndex = list.Items.IndexOf("My EX");
                });
                // CheckFilter returns the in-use message text. The call with 301 expects an empty
                // string.
                Assert.Contains("address 3 in EX Filter", fx.Ui(() => setup.CheckFilter("Exciter", 300)));
                Assert.Equal("", fx.Ui(() => setup.CheckFilter("Exciter", 301)));

                // Its name can't be edited; another row can.
                bool begun = true;
                // Starts true, so the assert that follows can only pass if BeginEdit itself
                // returned false.
                List<string> shown = Run(() =>
                {
                    DataGridView grid = Field<DataGridView>(Page(setup, "Custom EX Filter"), "dgvExData");
                    grid.CurrentCell = grid[0, 0];
                    begun = grid.BeginEdit(true);
                });
                Assert.False(begun);
                Assert.Single(shown);
                Assert.StartsWith("The Optional EX Filter Data cannot be changed/deleted", shown[0]);

                // Unnamed again, while still set to the address, it stops Send.
                shown = Run(() =>
                {
                    // CancelEdit ends the refused edit before the name cell is cleared. Send then
                    // reports the unnamed item and turns the page list to the EX Filter page.
                    DataGridView grid = Field<DataGridView>(Page(setup, "Custom EX Filter"), "dgvExData");
                    grid.CancelEdit();
                    grid[0, 0].Value = null;
                    Button(setup, "btnSend");
                });
                Assert.Single(shown);
                Assert.StartsWith("The Optional Data without a name is set to an address in EX Filter.", shown[0]);
                Assert.Equal("EX Filter", fx.Ui(() => Field<ListBox>(setup, "lstPage").SelectedItem));
            }
            finally
            {
                Run(() => Button(setup, "btnReceive"));
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        /// <summary>
        /// The refusal box appears once for one click, and the text box does not keep the mouse
        /// captured afterwards.
        /// </summary>
        [Fact]
        public void AClickIntoTheNameOfAnObjectiveInUseShowsTheMessageOnceAndFreesTheMouse()
        {
            frmSetup setup = Open();
            try
            {
                // Custom objective 1 named and set to address 3 of the nosepiece.
                Control name = fx.Ui(() =>
                {
                    // Series 4 is picked on both pages, and lens row 0 is placed on tab index 2,
                    // which is address 3.
                    Form custom = Page(setup, "Custom Objective");
                    Field<Control>(custom, "txtOptObjName").Text = "MyObj1";
                    Field<ListBox>(custom, "lstObjSeries").SelectedIndex = 4;
                    Form page = Page(setup, "Objective");
                    Field<TabControl>(page, "tabNosepiece").SelectedIndex = 2;
                    Field<ListBox>(page, "lstSeries").SelectedIndex = 4;
                    Field<ListView>(page, "lvwObjInfo").Items[0].Selected = true;
                    return Field<Control>(Page(setup, "Custom Objective"), "txtOptObjName");
                });

                // Sent straight to the text box's WndProc, as a real click would arrive.
                List<string> shown = Run(() => MisaRoTestUtil.Send(name, 0x201, 1));  // WM_LBUTTONDOWN
                Assert.Single(shown);
                Assert.StartsWith("The Optional Objective Data cannot be changed/deleted because it is set to  the address 3", shown[0]);
                // Capture false means the mouse was released after the box.
                Assert.False(fx.Ui(() => name.Capture));
            }
            finally
            {
                Run(() => Button(setup, "btnReceive"));
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        [Fact]
        public void ReceiveAnsweredNoLeavesTheSkippedValueToBeChecked()
        {
            frmSetup setup = Open();
            // The page is kept so that its controls can be set as active.
            var objective = fx.Ui(() => (frmSetupCustomObjective)Page(setup, "Custom Objective"));
            try
            {
                // WD 45 typed and Receive clicked, then answered No: going to Send checks the value.
                using (var answerer = new Answerer("No", "OK"))
                {
                    fx.Ui(() =>
                    {
                        // The WD box is made active with 45 in it, and Receive is active when it
                        // is clicked. Making Send active afterwards brings up the check that was
                        // skipped.
                        objective.ActiveControl = Field<Control>(objective, "txtOptObjWD");
                        objective.ActiveControl.Text = "45";
                        setup.ActiveControl = Field<Button>(setup, "btnReceive");
                        Button(setup, "btnReceive");
                        setup.ActiveControl = Field<Button>(setup, "btnSend");
                    });
                    // Two boxes are expected: the Receive question, then the range message.
                    Assert.Equal(2, answerer.Seen.Count);
                    Assert.StartsWith("The input value is incorrect, please input again.", answerer.Seen[1]);
                }
            }
            finally
            {
                Run(() => Button(setup, "btnReceive"));
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        [Fact]
        public void ACustomNameClearedFallsBackToTheFirstEntrysName()
        {
            frmSetup setup = Open();
            try
            {
                // A cell cleared by the user holds "" under Mono.
                fx.Ui(() =>
                {
                    // Row 9 of each of the three grids is cleared. After Send, the last entry of
                    // each system list should carry the first entry's name.
                    Field<DataGridView>(Page(setup, "Custom EX Filter"), "dgvExData")[0, 9].Value = "";
                    Field<DataGridView>(Page(setup, "Custom BA Filter"), "dgvBAData")[0, 9].Value = "";
                    Field<DataGridView>(Page(setup, "Custom Condenser"), "dgvConData")[0, 9].Value = "";
                });
                Assert.Equal(new[] { "Setting Complete" }, Run(() => Button(setup, "btnSend")));

                SystemSetting.Instance.ReadCustom();
                foreach (List<Item> list in new[] { DBExciterFilter.Instance.GetSystemList(), DBBarrierFilter.Instance.GetSystemList(), DBCondenser.Instance.GetSystemList() })
                {
                    Assert.Equal(list[0].Name, list.Last().Name);
                }
            }
            finally
            {
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        [Fact]
        public void SameToggleAddressesAreMovedOnReceiveAndReported()
        {
            frmSetup setup = Open();
            // Kept so the finally block can put the device's toggle addresses back.
            int[] a = ToggleMgr.Instance.GetAdr1();
            int[] b = ToggleMgr.Instance.GetAdr2();
            try
            {
                ToggleMgr.Instance.SetAdr1(new[] { 2, 1 });
                ToggleMgr.Instance.SetAdr2(new[] { 2, 1 });
                // Sends the duplicate addresses to the device, so that Receive reads them back.
                ToggleMgr.Instance.RegistAdr();
                List<string> shown = Run(() => Button(setup, "btnReceive"));

                // Two boxes are expected; the second reports both toggle patterns together.
                Assert.Equal(2, shown.Count);
                Assert.Equal("Both Addresses which were set to the toggle pattern 1 are the same.\r\n"
                             + "Change the toggle1 pattern as follows: Address 2 and Address 3\r\n\r\n"
                             + "Both Addresses which were set to the toggle pattern 2 are the same.\r\n"
                             + "Change the toggle2 pattern as follows: Address 1 and Address 2\r\n", shown[1]);
                // After Receive, the device holds { 3, 2 } for pattern 2, and the Toggle page
                // shows Address 3 in pattern 1's second box.
                ToggleMgr.Instance.RecieveAdr();
                Assert.Equal(new[] { 3, 2 }, ToggleMgr.Instance.GetAdr2());
                Assert.Equal("Address 3", fx.Ui(() => Field<ComboBox>(Page(setup, "Toggle"), "cboToggle1B").Text));
            }
            finally
            {
                // Restored and sent back even if an assert failed.
                ToggleMgr.Instance.SetAdr1(a);
                ToggleMgr.Instance.SetAdr2(b);
                ToggleMgr.Instance.RegistAdr();
                fx.Ui(() => Button(setup, "btnExit"));
            }
        }

        /// <summary>
        /// A refused value shows a box and cancels, while Receive or Exit as the next control lets
        /// the value pass.
        /// </summary>
        [Fact]
        public void RangeChecksRefuseWrongValuesUnlessReceiveOrExitIsNext()
        {
            frmSetup setup = Open();
            var objective = fx.Ui(() => (frmSetupCustomObjective)Page(setup, "Custom Objective"));
            var microscope = fx.Ui(() => (frmSetupMicroscope)Page(setup, "Microscope"));
            // The value is checked when the focus goes elsewhere, here to Send.
            Func<Form, string, string, string, bool> cancels = (page, box, handler, value) =>
            {
                // Sets the text, makes Send active, and calls the page's Validating handler with a
                // fresh CancelEventArgs. Returns whether that handler cancelled.
                var e = new CancelEventArgs();
                fx.Ui(() =>
                {
                    Field<Control>(page, box).Text = value;
                    setup.ActiveControl = Field<Button>(setup, "btnSend");
                    Handler(page, handler, Field<Control>(page, box), e);
                });
                return e.Cancel;
            };

            List<string> shown = Run(() =>
            {
                // 40.5 and "x" are refused and 40 is accepted, so two boxes are expected.
                Assert.True(cancels(objective, "txtOptObjWD", "txtOptObjWD_Validating", "40.5"));
                Assert.False(cancels(objective, "txtOptObjWD", "txtOptObjWD_Validating", "40"));
                Assert.True(cancels(objective, "txtOptObjNA", "txtOptObjNA_Validating", "x"));
            });
            Assert.Equal(2, shown.Count);
            Assert.All(shown, s => Assert.StartsWith("The input value is incorrect, please input again.", s));

            shown = Run(() =>
            {
                // 61 is refused and 60 is accepted, giving the single range box expected below.
                Assert.True(cancels(microscope, "txtEchoModeTime", "txtEchoModeTime_Validating", "61"));
                Assert.False(cancels(microscope, "txtEchoModeTime", "txtEchoModeTime_Validating", "60"));
            });
            Assert.Equal(new[] { "Out of range.\nThe range is from 1 to 60." }, shown);

            // Going to Receive leaves the check to the window, which drops the value.
            fx.Ui(() =>
            {
                // With Receive active, the handler does not cancel, but the page keeps the box in
                // ValidatingControl.
                Field<Control>(objective, "txtOptObjWD").Text = "99";
                setup.ActiveControl = Field<Button>(setup, "btnReceive");
                var e = new CancelEventArgs();
                Handler(objective, "txtOptObjWD_Validating", Field<Control>(objective, "txtOptObjWD"), e);
                Assert.False(e.Cancel);
                Assert.Same(Field<Control>(objective, "txtOptObjWD"), objective.ValidatingControl);
            });

            // The WD and NA boxes take digits and one point.
            Func<string, char, bool> refused = (text, key) =>
            {
                // Handled set to true means the key was refused. A second point is refused, for
                // example "0.5" followed by '.'.
                var e = new KeyPressEventArgs(key);
                fx.Ui(() =>
                {
                    Field<Control>(objective, "txtOptObjNA").Text = text;
                    Handler(objective, "CheckKeyPress", Field<Control>(objective, "txtOptObjNA"), e);
                });
                return e.Handled;
            };
            Assert.False(refused("0", '5'));
            Assert.False(refused("0", '.'));
            Assert.True(refused("0.5", '.'));
            Assert.True(refused("0", 'a'));
            Assert.True(refused("0", '-'));

            // Receive and then Exit leave ValidatingControl empty, as the final assert shows.
            Run(() => Button(setup, "btnReceive"));
            fx.Ui(() => Button(setup, "btnExit"));
            Assert.Null(objective.ValidatingControl);
        }
    }
}

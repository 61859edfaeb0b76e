using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>
    /// What the switch windows' jobs need: their controls and the message boxes the jobs show.
    /// </summary>
    static class SwitchWindow
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>A field of a form or of one of its base forms, static ones included.</summary>
        public static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Runs a job on the window's thread and answers each message box it shows (under Mono a form
        /// of its own) with <paramref name="answer"/>; returns the boxes' texts.
        /// </summary>
        public static List<string> Answer(Control ui, DialogResult answer, Action job)
        {
            using (var answerer = new Answerer(answer.ToString()))
            {
                ui.Invoke(job);
                lock (answerer.Seen) return answerer.Seen.ToList();
            }
        }

        static string[] hostArguments;
        static Form[] hostWindows;

        /// <summary>
        /// The switch windows read their skins beside the program (Application.ExecutablePath, the
        /// command line's first argument), which under the test host is the host's: the program's
        /// path is made the first argument, as when it is started, and the main window builds its
        /// Ni and Ergo switch windows again (its own CreateChildFormInstance).
        /// <see cref="WithoutSkins"/> puts the host's argument and windows back.
        /// </summary>
        public static void WithSkins(MainWindowFixture fx)
        {
            fx.Ui(() =>
            {
                hostArguments = Environment.GetCommandLineArgs();
                hostWindows = new Form[] { Get<frmNiSwitch>(fx.Main, "poFrmNiSwitch"), Get<frmErgoSwitch>(fx.Main, "poFrmErgoSwitch") };
                mono_runtime_set_main_args(1, new[] { typeof(frmMain).Assembly.Location });
                typeof(frmMain).GetField("poFrmNiSwitch", Any).SetValue(null, null);
                typeof(frmMain).GetField("poFrmErgoSwitch", Any).SetValue(null, null);
                MainWindowFixture.Handler(fx.Main, "CreateChildFormInstance");
            });
        }

        public static void WithoutSkins(MainWindowFixture fx)
        {
            fx.Ui(() =>
            {
                DropToggleHandlers(Get<frmNiSwitch>(fx.Main, "poFrmNiSwitch"));
                DropToggleHandlers(Get<frmErgoSwitch>(fx.Main, "poFrmErgoSwitch"));
                mono_runtime_set_main_args(hostArguments.Length, hostArguments);
                typeof(frmMain).GetField("poFrmNiSwitch", Any).SetValue(null, hostWindows[0]);
                typeof(frmMain).GetField("poFrmErgoSwitch", Any).SetValue(null, hostWindows[1]);
            });
        }

        /// <summary>Takes a window that is done with off ToggleMgr, which it listens to from its Load.</summary>
        public static void DropToggleHandlers(Form window)
        {
            var handlers = Get<PropertyChangedEventHandler>(ToggleMgr.Instance, "poPropertyChangedEventHander");
            foreach (PropertyChangedEventHandler handler in handlers?.GetInvocationList().Where(d => d.Target == window) ?? Enumerable.Empty<Delegate>())
            {
                ToggleMgr.Instance.PropertyChanged -= handler;
            }
        }

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>Clicks the window's picture at a point of its skin image.</summary>
        public static void Click(frmSkinBase form, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(form.PictMain, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            typeof(Control).GetMethod("OnMouseUp", Any).Invoke(form.PictMain, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Shows a window of another model on its own STA thread with that model's device open and
        /// runs a job on it; then closes the window, takes its handler off ToggleMgr and opens
        /// device 1 (the Ni-E the other tests use) again.
        /// </summary>
        public static void OnModel<T>(int device, Func<T> open, Action<T> job) where T : Form
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                T window = null;
                try
                {
                    Assert.True(SystemSetting.Instance.OpenMicroScope(device));
                    window = open();
                    window.Show();
                    Application.DoEvents();
                    job(window);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    DropToggleHandlers(window);
                    window?.Dispose();
                    SystemSetting.Instance.OpenMicroScope(1);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>Clicks a button of a window (its Click handler, as the button would).</summary>
        public static void Press(Form window, string button)
        {
            MainWindowFixture.Handler(window, button + "_Click", Get<Button>(window, button), EventArgs.Empty);
        }

        public static int Int(DataGridViewRow row, int column)
        {
            return Convert.ToInt32(row.Cells[column].Value);
        }
    }

    [Collection("MainWindow")]
    public class NiSwitchWindowTests : IDisposable
    {
        readonly MainWindowFixture fx;
        public NiSwitchWindowTests(MainWindowFixture fx) { this.fx = fx; SwitchWindow.WithSkins(fx); }
        public void Dispose() { SwitchWindow.WithoutSkins(fx); }

        frmNiSwitch Open(out DataGridView right)
        {
            fx.Ui(() => MainWindowFixture.Handler(fx.Main, "btnMicroscope_Click", fx.Main, EventArgs.Empty));
            fx.Settle();
            var window = SwitchWindow.Get<frmNiSwitch>(fx.Main, "poFrmNiSwitch");
            Assert.True(fx.Ui(() => window.Visible));
            right = SwitchWindow.Get<DataGridView>(window, "dgvRightSetting");
            var grid = right;
            fx.Ui(() =>
            {
                SwitchWindow.Get<RadioButton>(window, "rbtRight").Checked = true;
                grid.Rows[0].Selected = true;
            });
            return window;
        }

        void Close(frmNiSwitch window)
        {
            fx.Ui(() => SwitchWindow.Press(window, "btnClose"));
        }

        [Fact]
        public void AssignsSendsAndReadsBack()
        {
            var window = Open(out DataGridView right);

            // a category on the right CW/CCW dial: the function resets to the first, the read-only
            // partner follows with the other direction; picking a function flips the partner
            fx.Ui(() => right.Rows[0].Cells[1].Value = 1);
            Assert.Equal(new[] { 1, 11, 1, 12 }, fx.Ui(() => new[] { SwitchWindow.Int(right.Rows[0], 1), SwitchWindow.Int(right.Rows[0], 2), SwitchWindow.Int(right.Rows[1], 1), SwitchWindow.Int(right.Rows[1], 2) }));
            fx.Ui(() => right.Rows[0].Cells[2].Value = 12);
            Assert.Equal(11, fx.Ui(() => SwitchWindow.Int(right.Rows[1], 2)));
            Assert.NotEmpty(fx.Ui(() => SwitchWindow.Get<Dictionary<int, bool>>(window, "EditedFlags")));

            var texts = SwitchWindow.Answer(fx.Main, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend"));
            Assert.Equal(new[] { "Setting Complete" }, texts);
            SolreZoControl.GetMainSWFunctionRight(1, out int cw);
            SolreZoControl.GetMainSWFunctionRight(2, out int ccw);
            Assert.Equal(new[] { 12, 11 }, new[] { cw, ccw });
            Assert.Empty(fx.Ui(() => SwitchWindow.Get<Dictionary<int, bool>>(window, "EditedFlags")));

            // reading the face back asks first: No keeps the edit, Yes shows the device's values
            fx.Ui(() => right.Rows[0].Cells[2].Value = 11);
            SwitchWindow.Answer(fx.Main, DialogResult.No, () => SwitchWindow.Press(window, "btnReadSWFunc"));
            Assert.Equal(11, fx.Ui(() => SwitchWindow.Int(right.Rows[0], 2)));
            SwitchWindow.Answer(fx.Main, DialogResult.Yes, () => SwitchWindow.Press(window, "btnReadSWFunc"));
            Assert.Equal(new[] { 12, 11 }, fx.Ui(() => new[] { SwitchWindow.Int(right.Rows[0], 2), SwitchWindow.Int(right.Rows[1], 2) }));
            Close(window);
        }

        [Fact]
        public void DefaultsAndUndo()
        {
            SolreZoControl.SetMainSWFunctionRight(1, (int)KeyFuncMgr.JobIdItem.Z_DOWN);
            var window = Open(out DataGridView right);
            SolreZoControl.GetMainSWDefaultRight(1, out int factory);
            fx.Ui(() => SwitchWindow.Press(window, "btnDefault"));
            Assert.Equal(factory, fx.Ui(() => SwitchWindow.Int(right.Rows[0], 2)));
            fx.Ui(() => SwitchWindow.Press(window, "btnUndo"));
            Assert.Equal((int)KeyFuncMgr.JobIdItem.Z_DOWN, fx.Ui(() => SwitchWindow.Int(right.Rows[0], 2)));

            // all faces back to the factory's functions, the Enable buttons as they were
            var enable = SwitchWindow.Get<CheckBox>(window, "ebtnRight");
            bool enabled = fx.Ui(() => enable.Checked = !enable.Checked);
            fx.Ui(() => SwitchWindow.Press(window, "btnDefaultAll"));
            Assert.Equal(factory, fx.Ui(() => SwitchWindow.Int(right.Rows[0], 2)));
            Assert.Equal(enabled, fx.Ui(() => enable.Checked));
            Close(window);
        }

        [Fact]
        public void ClickedRowPicksItsKeyAndWindowIsDisposedWithTheProgram()
        {
            var window = Open(out DataGridView right);

            // a click on another row's Function cell picks the key of that row's ID (6 on the right)
            fx.Ui(() => right.CurrentCell = right.Rows[5].Cells[2]);
            Assert.Equal(206, fx.Ui(() => window.CurrentKey.Index));

            // at exit the window is disposed, which clears its grids
            Close(window);
            fx.Ui(() => window.Dispose());
        }

        [Fact]
        public void FaceWithNoSelectedRowIsShownWithNoKeyLit()
        {
            var window = Open(out DataGridView right);
            var front = SwitchWindow.Get<DataGridView>(window, "dgvFrontSetting");
            fx.Ui(() =>
            {
                SwitchWindow.Get<RadioButton>(window, "rbtFront").Checked = true;
                front.ClearSelection();
                SwitchWindow.Get<RadioButton>(window, "rbtRight").Checked = true;
                SwitchWindow.Get<RadioButton>(window, "rbtFront").Checked = true;
            });
            Assert.Null(fx.Ui(() => window.CurrentKey));

            // a row picked afterwards lights its key (ID 8 on the front)
            fx.Ui(() => front.CurrentCell = front.Rows[3].Cells[0]);
            Assert.Equal(108, fx.Ui(() => window.CurrentKey.Index));
            Close(window);
        }

        [Fact]
        public void ObjectiveFunctionsLockWithToggleAndSendFailureIsShown()
        {
            var window = Open(out DataGridView right);
            var toggle = SwitchWindow.Get<ComboBox>(window, "cboToggle");
            Action<int> pick = index => fx.Ui(() =>
            {
                toggle.SelectedIndex = index;
                MainWindowFixture.Handler(window, "cboToggle_SelectionChangeCommitted", toggle, EventArgs.Empty);
            });

            // ID 6 on the right is a CW/CCW dial: as Objective its function is locked by a toggle
            // pattern, other categories stay free
            fx.Ui(() => right.Rows[5].Cells[1].Value = 6);
            fx.Ui(() => right.Rows[0].Cells[1].Value = 1);
            pick((int)EXToggleType.Pattern1);
            Assert.True(ToggleMgr.Instance.IsToggleEnable);
            Assert.Equal(new[] { true, false }, fx.Ui(() => new[] { right.Rows[5].Cells[2].ReadOnly, right.Rows[0].Cells[2].ReadOnly }));
            pick((int)EXToggleType.ToggleUnused);
            Assert.False(ToggleMgr.Instance.IsToggleEnable);
            Assert.False(fx.Ui(() => right.Rows[5].Cells[2].ReadOnly));

            // the toggle pattern goes with the switches; a row left without a function fails the send
            pick((int)EXToggleType.Pattern2);
            Assert.Equal(new[] { "Setting Complete" }, SwitchWindow.Answer(fx.Main, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend")));
            SolreZoControl.GetToggleEnable(out int sent);
            Assert.Equal((int)EXToggleType.Pattern2, sent);
            fx.Ui(() => right.Rows[7].Cells[2].Value = null);
            Assert.Equal(new[] { "Setting failed" }, SwitchWindow.Answer(fx.Main, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend")));

            pick((int)EXToggleType.ToggleUnused);
            ToggleMgr.Instance.NiControl_SetToggleMode();
            SwitchWindow.Answer(fx.Main, DialogResult.Yes, () => SwitchWindow.Press(window, "btnReadAllSWFunc"));
            Close(window);
        }
    }

    [Collection("MainWindow")]
    public class ErgoSwitchWindowTests : IDisposable
    {
        readonly MainWindowFixture fx;
        public ErgoSwitchWindowTests(MainWindowFixture fx) { this.fx = fx; SwitchWindow.WithSkins(fx); }
        public void Dispose() { SwitchWindow.WithoutSkins(fx); }

        [Fact]
        public void AssignsSendsDefaultsAndOpensFromHelpKey()
        {
            fx.Ui(() => MainWindowFixture.Handler(fx.Main, "btnErgo_Click", fx.Main, EventArgs.Empty));
            fx.Settle();
            var window = SwitchWindow.Get<frmErgoSwitch>(fx.Main, "poFrmErgoSwitch");
            var grid = SwitchWindow.Get<DataGridView>(window, "dgvErgoSetting");
            Assert.True(fx.Ui(() => window.Visible));
            int shown = fx.Ui(() => SwitchWindow.Int(grid.Rows[0], 2));

            // a switch clicked after another row was picked lights that switch (SW7)
            fx.Ui(() => { grid.CurrentCell = grid.Rows[2].Cells[0]; SwitchWindow.Click(window, 304, 51); });
            Assert.Equal(7, fx.Ui(() => window.CurrentKey.Index));

            // the picture's dial is the controller's CW/CCW pair, switches 1 and 2
            fx.Ui(() => { grid.ClearSelection(); SwitchWindow.Click(window, 223, 123); });
            Assert.True(fx.Ui(() => grid.Rows[0].Selected && grid.Rows[0].Cells[3].Value.ToString().StartsWith("CW/CCW")));

            // X Stage on the dial with the second direction: the partner takes the first, and the
            // enable of the pair is shared
            fx.Ui(() => grid.Rows[0].Cells[1].Value = 2);
            fx.Ui(() => { grid.Rows[0].Cells[2].Value = 22; grid.Rows[0].Cells[4].Value = true; });
            Assert.Equal(new[] { 2, 21 }, fx.Ui(() => new[] { SwitchWindow.Int(grid.Rows[1], 1), SwitchWindow.Int(grid.Rows[1], 2) }));
            Assert.True(fx.Ui(() => (bool)grid.Rows[1].Cells[4].Value));

            Assert.Equal(new[] { "Setting Complete" }, SwitchWindow.Answer(fx.Main, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend")));
            ErgoSwitch.Instance.UpdateSwitchData();
            Assert.Equal(new[] { 22, 0, 21, 0 }, ErgoSwitch.Instance.SwitchList.Take(2).SelectMany(s => new[] { s.JobID, s.Enabled }));

            // the factory's functions with the enables kept, an unsent one too, then back to what the window showed
            fx.Ui(() => { grid.Rows[0].Cells[4].Value = false; SwitchWindow.Press(window, "btnDefault"); });
            Assert.Equal(new[] { (int)KeyFuncMgr.JobIdItem.Z_UP, 0 }, fx.Ui(() => new[] { SwitchWindow.Int(grid.Rows[0], 2), Convert.ToInt32(grid.Rows[0].Cells[4].Value) }));
            fx.Ui(() => SwitchWindow.Press(window, "btnUndo"));
            Assert.Equal(shown, fx.Ui(() => SwitchWindow.Int(grid.Rows[0], 2)));

            // closed, it comes back when the controller's help key is pressed
            fx.Ui(() => SwitchWindow.Press(window, "btnClose"));
            Assert.False(fx.Ui(() => window.Visible));
            fx.Ui(() => MainWindowFixture.Handler(fx.Main, "GetMicGeneral", (ulong)0x2000));
            fx.Settle();
            Assert.True(fx.Ui(() => window.Visible));
            fx.Ui(() => SwitchWindow.Press(window, "btnClose"));
        }
    }

    [Collection("SwitchModels")]
    public class OtherModelSwitchWindowTests
    {
        [Fact]
        public void CiSwitch_EnablesPairsSendsAndReadsBack()
        {
            SwitchWindow.OnModel(3, () => new frmCiESwitch(), window =>
            {
                var right = SwitchWindow.Get<DataGridView>(window, "dgvRightSetting");
                var left = SwitchWindow.Get<DataGridView>(window, "dgvLeftSetting");
                foreach (DataGridViewRow row in right.Rows.Cast<DataGridViewRow>().Concat(left.Rows.Cast<DataGridViewRow>()))
                {
                    row.Cells[4].Value = true;
                }

                // the objective's CW and CCW share one enable; Capture has its own, its row picked by a click
                right.CurrentCell = right.Rows[2].Cells[4];
                right.Rows[1].Cells[4].Value = false;
                right.Rows[2].Cells[4].Value = false;
                Assert.False((bool)right.Rows[0].Cells[4].Value);
                var toggle = SwitchWindow.Get<ComboBox>(window, "cboToggle");
                toggle.SelectedIndex = (int)EXToggleType.Pattern1;
                MainWindowFixture.Handler(window, "cboToggle_SelectionChangeCommitted", toggle, EventArgs.Empty);
                Assert.Equal(new[] { "Setting Complete" }, SwitchWindow.Answer(window, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend")));
                CiSwitch.Instance.GetCiSwitchEnable();   // left pair, right pair, Capture; 0 is on
                Assert.Equal(new[] { 0, 1, 1 }, Enumerable.Range(0, 3).Select(CiSwitch.Instance.GetCiSwitchEnable));
                SolreZoControl.GetToggleEnable(out int sent);
                Assert.Equal((int)EXToggleType.Pattern1, sent);

                left.Rows[0].Cells[4].Value = false;
                SwitchWindow.Answer(window, DialogResult.Yes, () => SwitchWindow.Press(window, "btnReadAllSWFunc"));
                Assert.Equal(new[] { true, true, false, false, false }, left.Rows.Cast<DataGridViewRow>().Concat(right.Rows.Cast<DataGridViewRow>()).Select(r => (bool)r.Cells[4].Value));
            });
        }

        [Fact]
        public void CiSwitch_FaceWithNoSelectedRowIsShown()
        {
            SwitchWindow.OnModel(3, () => new frmCiESwitch(), window =>
            {
                var right = SwitchWindow.Get<DataGridView>(window, "dgvRightSetting");
                right.ClearSelection();
                SwitchWindow.Get<RadioButton>(window, "rbtLeft").Checked = true;
                SwitchWindow.Get<RadioButton>(window, "rbtRight").Checked = true;
                Assert.Null(window.CurrentKey);
            });
        }

        [Fact]
        public void RemoteSwitch_EnableIsSentAndReadBack()
        {
            SwitchWindow.OnModel(2, () => new frmRemoteSwitch(), window =>
            {
                var enable = SwitchWindow.Get<CheckBox>(window, "ebtnEnable");
                var grid = SwitchWindow.Get<DataGridView>(window, "dgvRemoteSetting");
                Assert.True(grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells.Cast<DataGridViewCell>().All(c => c.ReadOnly)));
                grid.CurrentCell = grid.Rows[8].Cells[1];   // a row picked by a click

                enable.Checked = false;
                Assert.Equal(new[] { "Setting Complete" }, SwitchWindow.Answer(window, DialogResult.OK, () => SwitchWindow.Press(window, "btnSend")));
                Assert.False(RemoteSwitch.Instance.IsEnable);
                Assert.Equal(1, NiControls.Instance.RemoteEnable);   // as the setup page reads it: 0 is on
                enable.Checked = true;
                SwitchWindow.Answer(window, DialogResult.Yes, () => SwitchWindow.Press(window, "btnReadSWFunc"));
                Assert.False(enable.Checked);
                RemoteSwitch.Instance.SetRemoteSwitchEnable(true);
            });
        }
    }
}

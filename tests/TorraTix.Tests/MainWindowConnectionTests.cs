using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    [Collection("MainWindow")]
    public class MainWindowConnectionTests
    {
        const string Exit = "Exit Control?\r\nPush OK to exit.";
        readonly MainWindowFixture fx;
        public MainWindowConnectionTests(MainWindowFixture fx) { this.fx = fx; }

        void Click(string handler, object sender = null)
        {
            fx.Ui(() => MainWindowFixture.Handler(fx.Main, handler, sender, EventArgs.Empty));
        }

        static Form Child(string field)
        {
            return (Form)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>Exit and the window's close both ask first; Cancel keeps the window, a close from code does not ask.</summary>
        [Fact]
        public void ExitAsksAndCancelKeepsTheWindow()
        {
            using (var answerer = new Answerer("Cancel"))
            {
                Click("btnExit_Click");
                var byUser = new FormClosingEventArgs(CloseReason.UserClosing, false);
                fx.Ui(() => MainWindowFixture.Handler(fx.Main, "frmMain_FormClosing", fx.Main, byUser));
                Assert.True(byUser.Cancel);
                Assert.Equal(new[] { Exit, Exit }, answerer.Seen);
            }
            Assert.True(fx.Ui(() => fx.Main.Visible));
        }

        /// <summary>
        /// A double-click on another microscope asks, opens it and lays the window out for
        /// it (the Ni-U's BA wheel in the place of the second turret it lacks); a Ci model gets the
        /// fixed Pattern 1, a Ni model asks for the light path (over the splash). No keeps the device
        /// and puts the list back.
        /// </summary>
        [Fact]
        public void SwitchesToAnotherListedMicroscope()
        {
            var list = MainWindowFixture.Field<ListBox>(fx.Main, "lstMachine");
            var name = MainWindowFixture.Field<Label>(fx.Main, "lblName");
            Action<int> pick = i => fx.Ui(() =>
            {
                list.SelectedIndex = i;
                MainWindowFixture.Handler(fx.Main, "lstMachine_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            });
            using (var answerer = new Answerer("No"))
            {
                pick(1);
                Assert.Equal(new[] { "Change Ni-U / Ni-L ?" }, answerer.Seen);
            }
            Assert.Equal(0, fx.Ui(() => list.SelectedIndex));
            try
            {
                using (var answerer = new Answerer("Yes", "OK"))
                {
                    pick(1);
                    Assert.Equal(new[] { "Change Ni-U / Ni-L ?", "frmLightPathSetting over frmNewSplash" }, answerer.Seen);
                }
                Assert.True(fx.Ui(() => MainWindowFixture.Field<Panel>(fx.Main, "pnlBarrier").Visible && !MainWindowFixture.Field<Panel>(fx.Main, "pnlFL2").Visible));
                using (var answerer = new Answerer("Yes"))
                {
                    pick(2);
                    Assert.Equal(new[] { "Change Ci-E ?" }, answerer.Seen);
                }
                Assert.Equal(3, SystemSetting.Instance.DeviceIndex);
                Assert.Equal(LightPath.PATH_PATTER1, Properties.Settings.Default.LigthPathPattern);
                Assert.Equal("Ci-E", fx.Ui(() => name.Text));
                Assert.False(fx.Ui(() => MainWindowFixture.Field<RadioButton>(fx.Main, "rbtCustom").Enabled));
                Assert.True(fx.Ui(() => fx.Main.Visible));
            }
            finally
            {
                using (var answerer = new Answerer("Yes", "OK"))
                {
                    pick(0);
                    Assert.Equal(new[] { "Change Ni-E ?", "frmLightPathSetting over frmNewSplash" }, answerer.Seen);
                }
            }
            Assert.Equal("Ni-E", fx.Ui(() => name.Text));
            Assert.True(fx.Ui(() => MainWindowFixture.Field<RadioButton>(fx.Main, "rbtCustom").Enabled));
        }

        /// <summary>Read Status reads every mounted unit again (on a thread of its own) and shows it.</summary>
        [Fact]
        public void ReadStatusShowsTheDeviceAgain()
        {
            var aperture = MainWindowFixture.Field<TextBox>(fx.Main, "txtAS");
            fx.Ui(() => aperture.Text = "");
            Click("btnReadStatus_Click");
            fx.Settle(1000);
            Assert.Equal(string.Format("{0:0.0}mm", ApertureStop.Instance.Position), fx.Ui(() => aperture.Text));
        }

        /// <summary>
        /// Each button opens its window and a second click on it hides it again (Setup
        /// leaves through its Exit); a window's own close hides it for the next time. (The switch
        /// windows' buttons: SwitchWindowTests.)
        /// </summary>
        [Fact]
        public void EachChildWindowOpensFromItsButtonAndCloses()
        {
            var buttons = new[]
            {
                ("btnSetup_Click", "poFrmSetup"), ("btnFocus_Click", "poFrmFocusSetting"), ("btnZUpper_Click", "poFrmZLimitSetting"),
                ("btnXYSet_Click", "poFrmXYSetting"), ("btnVer_Click", "poFrmVersion"), ("btnProfile_Click", "poFrmProfile"),
            };
            using (var answerer = new Answerer("OK"))
            {
                foreach (var (handler, field) in buttons)
                {
                    Form child = Child(field);
                    Click(handler);
                    Assert.True(fx.Ui(() => child.Visible), field);
                    if (child is frmSetup) fx.Ui(() => MainWindowFixture.Handler(child, "btnExit_Click", MainWindowFixture.Field<Button>(child, "btnExit"), EventArgs.Empty));
                    else Click(handler);
                    Assert.False(fx.Ui(() => child.Visible), field);
                }
                Form version = Child("poFrmVersion");
                Click("btnVer_Click");
                fx.Ui(() => version.Close());
                Assert.False(fx.Ui(() => version.Visible || version.IsDisposed));
            }
        }

        /// <summary>The event log opens in notepad.exe after Yes, and not after No (the default).</summary>
        [Fact]
        public void EventLogOpensInNotepad()
        {
            string dir = Path.Combine(Path.GetTempPath(), "TorraTixNotepad");
            string args = Path.Combine(dir, "args");
            Directory.CreateDirectory(dir);
            File.Delete(args);
            File.WriteAllText(Path.Combine(dir, "notepad.exe"), "#!/bin/sh\necho \"$@\" >> \"" + args + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "notepad.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (var answerer = new Answerer("No"))
                {
                    Click("btnLog_Click");
                }
                using (var answerer = new Answerer("Yes"))
                {
                    Click("btnLog_Click");
                    Assert.Equal(new[] { "Do you get event log of TorraTix ?" }, answerer.Seen);
                }
                for (int i = 0; i < 50 && !File.Exists(args); i++) Thread.Sleep(100);
                // Mono hands the command line to the program as a shell would, without the path's backslashes.
                Assert.Equal(new[] { LogOutput.Instance.GetFullPath().Replace("\\", "") }, File.ReadAllLines(args));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}

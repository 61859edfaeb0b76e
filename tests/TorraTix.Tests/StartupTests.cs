using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.SubWindow;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>
    /// Runs the program's own Main (Program.cs) as the start command runs it, on the files of one
    /// folder, in a process of its own and there in an application domain of the program's own, and
    /// plays the user: the answerer takes the light-path setting and the message boxes, and the main
    /// window, once shown, is left through Exit. The process keeps Application.Exit, the program's
    /// statics and its settings away from the other windows of the test run.
    /// </summary>
    public class ProgramRun : MarshalByRefObject
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);

        /// <summary>
        /// What the user saw, in order. The program keeps its user settings under
        /// <paramref name="home"/> when given, so a home not used before is a first start.
        /// <paramref name="args"/>: "second" holds the program's mutex first, "lists" reads the switch lists after.
        /// </summary>
        public static string[] Start(string home = null, string folder = null, string args = "")
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder ?? Folder, "TorraTix.Tests.exe") + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (home != null)
            {
                start.EnvironmentVariables["XDG_DATA_HOME"] = home;
                start.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            }
            using (var process = Process.Start(start))
            {
                var seen = new List<string>();
                for (string line; (line = process.StandardOutput.ReadLine()) != null;)
                {
                    if (line.StartsWith("> ")) seen.Add(line.Substring(2).Replace("\\n", "\n").Replace("\\r", "\r"));
                }
                process.WaitForExit();
                return seen.ToArray();
            }
        }

        /// <summary>The process <see cref="Start"/> runs.</summary>
        public static void Main(string[] args)
        {
            var domain = AppDomain.CreateDomain("MivoVan-upTool.exe", null, new AppDomainSetup { ApplicationBase = Folder, ConfigurationFile = Path.Combine(Folder, "MivoVan-upTool.exe.config") });
            var run = (ProgramRun)domain.CreateInstanceFromAndUnwrap(Path.Combine(Folder, "TorraTix.Tests.exe"), typeof(ProgramRun).FullName);
            var seen = new List<string>();
            using (args.Contains("second") ? new Mutex(false, "TorraTix") : null)
            {
                seen.AddRange(run.Play());
            }
            if (args.Contains("lists")) seen.Add(run.SwitchLists());
            foreach (string s in seen)
            {
                Console.WriteLine("> " + s.Replace("\r", "\\r").Replace("\n", "\\n"));
            }
            Environment.Exit(0);
        }

        public string[] Play()
        {
            using (var answerer = new Answerer("OK"))
            {
                answerer.Other = f =>
                {
                    if (f is frmMain main)
                    {
                        main.BeginInvoke(new MethodInvoker(() => MainWindowFixture.Handler(main, "btnExit_Click", MainWindowFixture.Field<Button>(main, "btnExit"), EventArgs.Empty)));
                        return "frmMain " + main.Text + " " + MainWindowFixture.Field<Label>(main, "lblName").Text + " " + MainWindowFixture.Field<Button>(main, "btnMicroscope").Text;
                    }
                    return f is frmNewSplash || f is frmMsgDlg ? f.GetType().Name : null;
                };
                var thread = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(frmMain).Assembly.Location));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                bool ended = thread.Join(60000);
                lock (answerer.Seen)
                {
                    answerer.Seen.Add(ended ? "ended" : "still running");
                    return answerer.Seen.ToArray();
                }
            }
        }

        /// <summary>The shipped switch lists as SwitchData reads them (here the product and company names are the program's).</summary>
        public string SwitchLists()
        {
            var data = new SwitchData();
            Func<System.Data.DataTable, string> list = t => string.Join(",", t.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            return string.Join(" ", data.readSwitchList(), data.ReadSettingsSuccess,
                list(data.GetCategoryKey(SwitchData.KEY_frontSW)), list(data.GetFunction("1", (int)SwitchData.KeyItemFnc.SW)), data.GetCategoryIndex(13), data.GetCategoryIndex(9999),
                list(data.GetCategoryKeyErgo(SwitchData.KEY_CWCCW)), list(data.GetFunctionErgo("1", (int)SwitchData.KeyItemFnc.CWCCW)), data.GetCategoryIndexErgo(13), data.GetCategoryIndexErgo(9999));
        }
    }

    public class StartupTests
    {
        const string Exit = "Exit Control?\r\nPush OK to exit.";

        /// <summary>
        /// A whole start: splash, device 1 (Ni-E) opened, the light-path setting on
        /// the first start only, the main window laid out for the Ni-E, Exit, safe shutdown, the
        /// settings saved (the second start finds them); then the shipped switch lists.
        /// </summary>
        [Fact]
        public void StartsToTheMainWindowAndClosesThroughExit()
        {
            string home = Path.Combine(Path.GetTempPath(), "TorraTix" + Guid.NewGuid().ToString("N"));
            try
            {
                string[] first = ProgramRun.Start(home);
                Assert.Equal(new[] { "frmNewSplash", "frmLightPathSetting over frmNewSplash", "frmMain TorraTix Ni-E Ni Switch", Exit, "ended" }, first.Where(s => s != "frmMsgDlg"));

                string[] next = ProgramRun.Start(home, args: "lists");
                Assert.Equal(new[] { "frmNewSplash", "frmMain TorraTix Ni-E Ni Switch", Exit, "ended" }, next.Take(next.Length - 1).Where(s => s != "frmMsgDlg"));
                Assert.Equal("True True 0,1,2,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22 11,12,13 1 -1 0,1,2,3,5,6,7,8,10,12,13,18,19,20,21,23 11,12 1 -1", next.Last());
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

        /// <summary>While a copy holds the product's mutex, a second start only says so.</summary>
        [Fact]
        public void SecondCopyOnlySaysItIsRunning()
        {
            Assert.Equal(new[] { "TorraTix is already running.", "ended" }, ProgramRun.Start(args: "second"));
        }

        /// <summary>A missing driver file ends the start with the splash's message, before the device is opened.</summary>
        [Fact]
        public void MissingFileEndsTheStartWithAMessage()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TorraTixFileCheck");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(ProgramRun.Folder).Where(f => Path.GetFileName(f) != "Ni_Mic_Driver.dll"))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            }
            File.Delete(Path.Combine(folder, "Ni_Mic_Driver.dll"));
            Assert.Equal(new[] { "frmNewSplash", "File not found", "ended" }, ProgramRun.Start(folder: folder));
        }
    }

    [Collection("Device")]
    public class StartupDialogTests
    {
        /// <summary>Runs a form's part on an STA thread of its own with a message loop, as the program's splash and dialogs run.</summary>
        static void OnUiThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));
            if (error != null) throw error;
        }

        /// <summary>The splash shows each status and, with /SIM, the device list; the choice is the device to open.</summary>
        [Fact]
        public void SplashShowsStatusAndTheDeviceChoice()
        {
            var splash = new frmNewSplash();
            var shown = new Thread(() => splash.ShowDialog());
            shown.SetApartmentState(ApartmentState.STA);
            shown.Start();
            splash.UpdateStatusMessage("Connecting Microscope");
            var status = (Label)typeof(frmSplash).GetField("lblMsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(splash);
            Assert.Equal("Connecting Microscope", splash.Invoke(new Func<string>(() => status.Text)));

            SystemSetting.Instance.SetSim();
            var chooser = new Thread(splash.DeviceListShow);
            chooser.Start();
            Thread.Sleep(500);
            splash.Invoke(new MethodInvoker(() =>
            {
                var list = MainWindowFixture.Field<ListBox>(splash, "lstDevice");
                Assert.Equal(new[] { "Ni-E", "Ni-U / Ni-L", "Ci-E", "Ci-L plus" }, list.Items.Cast<string>());
                list.SelectedIndex = 2;
                MainWindowFixture.Handler(splash, "btnOK_Click", null, EventArgs.Empty);
            }));
            Assert.True(chooser.Join(5000));
            Assert.Equal(3, SystemSetting.Instance.DeviceIndex);
            SystemSetting.Instance.DeviceIndex = 1;

            splash.SplashClose();
            Assert.True(shown.Join(5000));
        }

        /// <summary>A device that does not answer gives the library's message, which the splash shows.</summary>
        [Fact]
        public void OpeningAnAbsentDeviceFails()
        {
            Assert.False(SystemSetting.Instance.OpenMicroScope(9));
            Assert.Equal("The microscope is not connected.", SystemSetting.Instance.OpenLastErrMsg);
            Assert.True(SystemSetting.Instance.OpenMicroScope(1));
        }

        /// <summary>
        /// The light-path setting refuses a choice that is no pattern and names the pattern of
        /// a valid one; a saved name is applied on the next start as its own model's row, on every model.
        /// </summary>
        [Fact]
        public void LightPathSettingNamesAndAppliesThePattern()
        {
            OnUiThread(() =>
            {
                using (var dlg = new frmLightPathSetting())
                using (var answerer = new Answerer("OK"))
                {
                    dlg.Show();
                    foreach (string combo in new[] { "cboFL1", "cboFL2", "cboFL2Lamp" })
                    {
                        var box = MainWindowFixture.Field<ComboBox>(dlg, combo);
                        box.SelectedIndex = box.Items.IndexOf(combo == "cboFL1" ? "FilterTurret" : "None");
                    }
                    var lamp = MainWindowFixture.Field<ComboBox>(dlg, "cboFL1Lamp");
                    lamp.SelectedIndex = lamp.Items.IndexOf("None");
                    MainWindowFixture.Handler(dlg, "btnOK_Click", MainWindowFixture.Field<Button>(dlg, "btnOK"), EventArgs.Empty);
                    Assert.Equal(DialogResult.None, dlg.DialogResult);
                    lamp.SelectedIndex = lamp.Items.IndexOf("Lamp or D-LEDI");
                    MainWindowFixture.Handler(dlg, "btnOK_Click", MainWindowFixture.Field<Button>(dlg, "btnOK"), EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    Assert.Equal(new[] { "This light path setting is not available.\nPlease select again." }, answerer.Seen);
                }
            });
            Assert.Equal(LightPath.PATH_PATTER2, Properties.Settings.Default.LigthPathPattern);

            foreach (var table in new[] { LightPath.lightPathPatternDict, LightPath.lightPathPatternDict_CiE, LightPath.lightPathPatternDict_CiLplus })
            {
                foreach (var row in table)
                {
                    LightPath.Instance.SetLightPathSetting(row.Value[0], row.Value[1], row.Value[2], row.Value[3]);
                    var chosen = new object[] { LightPath.Instance.MicMainSetting, LightPath.Instance.MicFL1Setting, LightPath.Instance.MicFL2Setting, LightPath.Instance.MicDIASetting };
                    LightPath.Instance.SetLightPathSetting(LightPath.PATH_PATTER1);
                    LightPath.Instance.SetLightPathSetting(row.Key);
                    Assert.Equal(chosen, new object[] { LightPath.Instance.MicMainSetting, LightPath.Instance.MicFL1Setting, LightPath.Instance.MicFL2Setting, LightPath.Instance.MicDIASetting });
                }
            }
            LightPath.Instance.SetLightPathSetting(LightPath.PATH_PATTER1);
        }

        /// <summary>The microscope refuses a pattern with a unit it lacks, here a second turret on the Ni-U.</summary>
        [Fact]
        public void LightPathSettingRefusesAPatternTheMicroscopeLacks()
        {
            SystemSetting.Instance.DeviceIndex = 2;
            Assert.True(SystemSetting.Instance.OpenMicroScope(2));
            try
            {
                OnUiThread(() =>
                {
                    using (var dlg = new frmLightPathSetting())
                    using (var answerer = new Answerer("OK"))
                    {
                        dlg.Show();
                        var chosen = new[] { ("cboFL1", "FilterTurret"), ("cboFL1Lamp", "Laser"), ("cboFL2", "FilterTurret"), ("cboFL2Lamp", "Intensilight") };
                        foreach (var (combo, item) in chosen)
                        {
                            var box = MainWindowFixture.Field<ComboBox>(dlg, combo);
                            box.SelectedIndex = box.Items.IndexOf(item);
                        }
                        MainWindowFixture.Handler(dlg, "btnOK_Click", MainWindowFixture.Field<Button>(dlg, "btnOK"), EventArgs.Empty);
                        Assert.Equal(DialogResult.None, dlg.DialogResult);
                        Assert.Equal(new[] { "This light path setting does not match the microscope.\nPlease select again." }, answerer.Seen);
                    }
                });
            }
            finally
            {
                SystemSetting.Instance.DeviceIndex = 1;
                SystemSetting.Instance.OpenMicroScope(1);
            }
        }

        /// <summary>The power notice closes when told to, also before it is shown, or else after its time.</summary>
        [Fact]
        public void PowerNoticeClosesWhenToldOrAfterItsTime()
        {
            OnUiThread(() =>
            {
                var told = new frmMsgDlg(30000, "notice");
                told.FormClose();
                var watch = System.Diagnostics.Stopwatch.StartNew();
                told.ShowDialog();
                var timed = new frmMsgDlg(300, "notice");
                timed.ShowDialog();
                Assert.InRange(watch.ElapsedMilliseconds, 300, 5000);
            });
        }
    }
}

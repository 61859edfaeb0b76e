using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Wrapper;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("TorraTix.Tests.MainWindowLast", "TorraTix.Tests")]

namespace TorraTix.Tests
{
    /// <summary>
    /// The main window on the stand-in's device 1 (Ni-E), made ready by the steps Program.Main takes
    /// after the splash, and run by its own message loop on an STA thread as in the program, so that
    /// the device's window messages reach it. Tests act on it through <see cref="Ui"/>. The window
    /// stays open until the test run ends (its thread is a background thread).
    /// </summary>
    public class MainWindowFixture
    {
        public frmMain Main { get; private set; }

        public MainWindowFixture()
        {
            Exception error = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                try
                {
                    SystemSetting.Instance.DeviceIndex = 1;
                    if (!SystemSetting.Instance.OpenMicroScope(1))
                    {
                        throw new InvalidOperationException(SystemSetting.Instance.OpenLastErrMsg);
                    }
                    SystemSetting.Instance.GetDeviceCount();
                    SystemSetting.Instance.GetMicroscopeType();
                    Properties.Settings.Default.ConnectedAccesoryMask = SystemSetting.Instance.ConnnectedAccesoryMask;
                    LightPath.Instance.SetLightPathSetting(LightPath.PATH_PATTER1);
                    if (Properties.Settings.Default.PositionXList == null)
                    {
                        Properties.Settings.Default.PositionXList = new StringCollection();
                        Properties.Settings.Default.PositionYList = new StringCollection();
                    }
                    SystemSetting.Instance.ReadDB();
                    ModeInterlock.Instance.ReceiveStatus();
                    NosepieceInterlock.Instance.ReceiveStatus();
                    KeyFuncMgr.Instance.Init();
                    // Mono posts every WinForms SynchronizationContext call (the window's background
                    // worker completions) to the thread that made the first control of the run, which
                    // may be a test's thread: point it at this window's thread, as in the program.
                    var poster = new Control();
                    poster.CreateControl();
                    typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, poster);
                    Main = new frmMain();
                    Main.Initializing();
                    Main.Show();
                }
                catch (Exception e)
                {
                    error = e;
                }
                ready.Set();
                if (error == null)
                {
                    Application.Run(Main);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>Runs an action on the window's thread, as a user's click would run.</summary>
        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>A control or other private field of a form, by its name in the form's code.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Calls a form's event handler as the control it is wired to would.</summary>
        public static object Handler(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>Lets the window handle what is queued (device messages, timers) for a while.</summary>
        public void Settle(int milliseconds = 300)
        {
            Thread.Sleep(milliseconds);
            Ui(() => Application.DoEvents());
        }
    }

    /// <summary>
    /// The tests of the main window and the windows it opens share one window, one after another.
    /// </summary>
    [CollectionDefinition("MainWindow")]
    public class MainWindowCollection : ICollectionFixture<MainWindowFixture>
    {
    }

    /// <summary>
    /// Runs the main window's collection after all others. Its window keeps its thread and message
    /// loop to the end of the run, and libgdiplus (drawing text with Pango) must not draw on two
    /// threads at once, as the windows of the other collections, each on its own thread, would.
    /// </summary>
    public class MainWindowLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName == "MainWindow").ThenBy(c => c.DisplayName);
        }
    }
}

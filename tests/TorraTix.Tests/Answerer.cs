using System;
using System.Collections.Generic;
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
    /// Answers, from a thread of its own, the windows a handler opens while the test waits on it, as
    /// a user at the screen would: each message box with the first of the given buttons it has and
    /// the light-path setting, when shown as the program shows it (modal), with OK; that one is kept with the
    /// window it was shown over. What was shown is kept in <see cref="Seen"/>, in order.
    /// </summary>
    internal sealed class Answerer : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        /// <summary>Also called for every other window once it is shown; what it returns, if not null, is kept.</summary>
        public Func<Form, string> Other;
        readonly string[] buttons;
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly Thread thread;
        volatile bool stop;

        public Answerer(params string[] buttons)
        {
            this.buttons = buttons;
            thread = new Thread(Watch) { IsBackground = true };
            thread.Start();
        }

        void Watch()
        {
            while (!stop)
            {
                Thread.Sleep(50);
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form f in forms.Where(f => f.Visible && done.Add(f)))
                {
                    string name = f.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        name = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        Button button = f.Controls.OfType<Button>().First(b => buttons.Contains(b.Text));
                        f.BeginInvoke(new MethodInvoker(button.PerformClick));
                    }
                    else if (f is frmLightPathSetting && f.Modal)
                    {
                        name += f.Owner != null ? " over " + f.Owner.GetType().Name : "";
                        f.BeginInvoke(new MethodInvoker(() => MainWindowFixture.Handler(f, "btnOK_Click", MainWindowFixture.Field<Button>(f, "btnOK"), EventArgs.Empty)));
                    }
                    else
                    {
                        name = Other?.Invoke(f);
                    }
                    if (name != null)
                    {
                        lock (Seen) Seen.Add(name);
                    }
                }
            }
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
        }
    }

}

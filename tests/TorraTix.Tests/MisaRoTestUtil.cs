using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not safe to drive from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorraTix.Tests
{
    /// <summary>Reaches the inner parts of the MisaRo user controls and makes the mouse and key events a user makes.</summary>
    internal static class MisaRoTestUtil
    {
        public static T Part<T>(object control, string name)
        {
            return (T)control.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        /// <summary>Raises an event of a control as the framework does, through its On... method.</summary>
        public static void On(Control target, string evt, EventArgs e)
        {
            target.GetType().GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        public static void Mouse(Control target, string evt, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            On(target, evt, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Drags a slider by dx/dy pixels: press, move with the left button held, release.</summary>
        public static void Drag(Control slider, int dx, int dy)
        {
            Mouse(slider, "MouseDown", 4, 4);
            Mouse(slider, "MouseMove", 4 + dx, 4 + dy);
            Mouse(slider, "MouseUp", 4 + dx, 4 + dy);
        }

        /// <summary>Puts a control on a shown form, so it has a window and takes messages.</summary>
        public static Form Show(Control control)
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        public static void Send(Control target, int msg, int wParam)
        {
            var m = Message.Create(target.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            target.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { m });
        }

        public static void Type(Control target, string text)
        {
            foreach (char c in text)
                Send(target, 0x0102, c);  // WM_CHAR
        }
    }
}

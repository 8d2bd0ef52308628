/*
 * Provides helpers for WinForms tests. They host a control on a shown form, capture the control's
 * painted image, and simulate left-button taps by calling its protected WndProc with built
 * messages. Tap sends a down message and then an up message, then pumps messages for 50 ms so that
 * timers started by the click can tick. The assembly attribute turns off parallel test runs, so UI
 * work from different tests does not overlap.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Libraries.Tests
{
    /// <summary>
    /// Puts a control on a shown form, paints it into a bitmap, and taps it by handing the
    /// control the same mouse messages the window system sends.
    /// </summary>
    internal static class Screen
    {
        private const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;

        public static Form Show(Control control)
        {
            // The form is sized from the control's right and bottom edges plus a margin, so the
            // whole control lies inside it.
            Form form = new Form { Width = control.Right + 40, Height = control.Bottom + 60 };
            form.Controls.Add(control);
            form.Show();
            // DoEvents lets the form create its handles and paint before the caller draws or taps.
            Application.DoEvents();
            return form;
        }

        public static Bitmap Draw(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        public static void Press(Control control) => Send(control, WM_LBUTTONDOWN);

        public static void Release(Control control) => Send(control, WM_LBUTTONUP);

        public static void Tap(Control control)
        {
            Press(control);
            Release(control);
            Pump(50);
        }

        /// <summary>Runs the message loop for the given time, so timers tick.</summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                // The sleep keeps the loop from spinning. Because the time is only checked between
                // sleeps, the total wait can run past the request by about one sleep.
                System.Threading.Thread.Sleep(5);
            }
        }

        private static void Send(Control control, int msg)
        {
            int x = control.Width / 2, y = control.Height / 2;
            // WParam 1 marks the left button as held during the down message. LParam packs y into
            // the high word and x into the low word; a 100x40 control gives x=50 and y=20, so
            // lParam is 0x00140032.
            Message m = Message.Create(control.Handle, msg, (IntPtr)(msg == WM_LBUTTONDOWN ? 1 : 0), (IntPtr)((y << 16) | x));
            // WndProc is protected, so it is reached by reflection; the control then handles the
            // message through its own code without the window system's queue.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { m });
        }
    }
}

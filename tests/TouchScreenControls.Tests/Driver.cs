using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TouchScreenControls.Tests
{
    /// <summary>
    /// Works a dialog the way an operator does: while ShowDialog runs, a timer on the same thread
    /// takes one step per tick, each step waiting until the form it needs is open. Taps are posted
    /// with BeginInvoke, so a tap that opens another modal form does not hold up the timer. On an
    /// error or after 10 s every open form is hidden, so a stuck dialog fails instead of hanging.
    /// </summary>
    internal static class Driver
    {
        private static Exception failure;

        public static void Run(Action showDialog, params Func<bool>[] steps)
        {
            int next = 0;
            failure = null;
            Stopwatch clock = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    if (next < steps.Length && steps[next]())
                    {
                        next++;
                    }
                    else if (clock.Elapsed.TotalSeconds > 10)
                    {
                        throw new TimeoutException("stopped before step " + next);
                    }
                }
                catch (Exception ex)
                {
                    Fail(ex);
                }
                if (failure != null)
                {
                    timer.Stop();
                }
            };
            timer.Start();
            try
            {
                showDialog();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("dialog step failed", failure);
            }
            Assert.Equal(steps.Length, next);
        }

        private static void Fail(Exception ex)
        {
            failure = failure ?? ex;
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                f.Hide();
            }
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>A step that runs an action on the open form of type T, posted to its queue.</summary>
        public static Func<bool> On<T>(Action<T> action) where T : Form
        {
            return () =>
            {
                T form = Open<T>();
                if (form == null)
                {
                    return false;
                }
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        action(form);
                    }
                    catch (Exception ex)
                    {
                        Fail(ex);
                    }
                }));
                return true;
            };
        }

        /// <summary>A step that taps the named button of the open form of type T.</summary>
        public static Func<bool> Press<T>(string name) where T : Form
        {
            return On<T>(f => Find<Button>(f, name).PerformClick());
        }

        /// <summary>A step that taps the key showing this text on the open form of type T.</summary>
        public static Func<bool> PressKey<T>(string text) where T : Form
        {
            return On<T>(f => f.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick());
        }

        /// <summary>Taps a control that reacts to Click but has no PerformClick, such as a text box.</summary>
        public static void Tap(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}

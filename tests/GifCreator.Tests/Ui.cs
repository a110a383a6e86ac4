using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GifCreator.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would, under Xvfb.
    /// </summary>
    static class Ui
    {
        public static Form1 Start()
        {
            // A new process starts with no frame size yet.
            FrameData.ImageSize = System.Drawing.Size.Empty;
            var form = new Form1();
            form.Show();
            Pump(200);
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as a user action would.
        /// </summary>
        public static void Raise(object control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(Form owner, string button)
        {
            var b = Get<Button>(owner, button);
            Assert.True(b.Enabled && b.Visible, button + " is not usable");
            b.PerformClick();
            Pump(50);
        }

        public static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (sw.ElapsedMilliseconds < ms);
        }

        public static bool PumpUntil(Func<bool> done, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return done();
        }

        private static Timer s_watcher;

        /// <summary>
        /// Runs act on the next window of type T that opens (a modal dialog), from inside its
        /// own message loop.
        /// </summary>
        public static void OnDialog<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // A dialog that never came does not leave its watcher to a later test.
            s_watcher?.Dispose();
            var timer = s_watcher = new Timer { Interval = 250 };
            T seen = null;
            timer.Tick += (s, e) =>
            {
                // A dialog is used once it has been open for a whole tick, and so is drawn.
                T dialog = seen;
                seen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (match == null || match(f)));
                if (dialog != null && dialog == seen)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t && match(t))
                {
                    return t;
                }
                T found = Find(c, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}

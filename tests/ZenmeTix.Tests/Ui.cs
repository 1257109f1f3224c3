using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZenmeTix.Tests
{
    /// <summary>Runs test code on one UI thread and answers the dialogs that the program shows.</summary>
    public static class Ui
    {
        private static Form _host;

        public static void Run(Action action)
        {
            if (_host == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread t = new Thread(() => { _host = new Form(); _host.CreateControl(); IntPtr h = _host.Handle; ready.Set(); Application.Run(); }) { IsBackground = true };
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
                ready.WaitOne();
            }
            Exception error = null;
            _host.Invoke((Action)(() => { try { action(); } catch (Exception e) { error = e; } finally { Close<Form>(); } }));
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>When a visible form of type T (with the given title) shows, act on it once; returns a check that it showed.</summary>
        public static Func<bool> Answer<T>(Action<T> act, string title = null) where T : Form
        {
            bool shown = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (title == null || f.Text == title));
                if (form == null) return;
                timer.Dispose();
                shown = true;
                act(form);
            };
            timer.Start();
            return () => { timer.Dispose(); return shown; };
        }

        /// <summary>Lets pending messages and timers run for a moment.</summary>
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Closes the open forms of type T, except the host.</summary>
        public static void Close<T>() where T : Form
        {
            foreach (T f in Application.OpenForms.OfType<T>().Where(f => f != _host).ToList()) f.Dispose();
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Click(object form, string item)
        {
            Get<DevExpress.XtraBars.BarItem>(form, item).PerformClick();
        }

        /// <summary>Clicks the item and tells whether the dialog that Answer waits for showed.</summary>
        public static bool Click(object form, string item, Func<bool> shown)
        {
            Click(form, item);
            return shown();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program does; message boxes
    /// shown meanwhile are closed and their titles collected.
    /// </summary>
    static class Ui
    {
        private static readonly Form Host;

        private static readonly List<string> Boxes;

        private static readonly DialogResult[] Answer;

        static Ui()
        {
            // The UI thread must not touch this class's statics while the static constructor runs.
            var ready = new ManualResetEvent(false);
            var boxes = Boxes = new List<string>();
            var answer = Answer = new[] { DialogResult.Cancel };
            Form host = null;
            var thread = new Thread(() =>
            {
                host = new Form { ShowInTaskbar = false, Opacity = 0 };
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => { boxes.Add(f.Text); if (answer[0] == DialogResult.Cancel) f.Close(); else f.DialogResult = answer[0]; });
                timer.Start();
                // Under Mono, Invoke on a control whose handle is not made yet runs on the calling
                // thread, and Load may come before it is made: make it here, on the UI thread.
                _ = host.Handle;
                host.Load += (s, e) => ready.Set();
                Application.Run(host);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Host = host;
        }

        /// <summary>
        /// Runs the action on the UI thread and returns the titles of the message boxes it showed.
        /// </summary>
        public static List<string> Run(Action action)
        {
            Host.Invoke((Action)(() => Boxes.Clear()));
            Exception error = null;
            Host.Invoke((Action)(() => { try { action(); } catch (Exception ex) { error = ex; } }));
            if (error != null)
                throw new Exception(error.Message, error);
            return Host.Invoke((Func<List<string>>)(() => Boxes.ToList())) as List<string>;
        }

        /// <summary>
        /// As Run, but answers the message boxes with the given button (Yes confirms a deletion).
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer)
        {
            Answer[0] = answer;
            try { return Run(action); } finally { Answer[0] = DialogResult.Cancel; }
        }

        /// <summary>
        /// Called within Run: lets the UI thread handle messages until a message box has shown or 30 s
        /// have passed.
        /// </summary>
        public static void AwaitBox()
        {
            var end = DateTime.Now.AddSeconds(30);
            while (Boxes.Count == 0 && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Lets the UI thread handle the messages queued so far.
        /// </summary>
        public static void Pump() => Run(() =>
        {
            for (var i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        });
    }
}

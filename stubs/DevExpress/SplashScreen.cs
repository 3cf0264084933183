// Stand-in for DevExpress (XtraSplashScreen) written for this project over System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    // Shows a wait form on its own UI thread, so it keeps painting while the caller's thread works.
    public class SplashScreenManager : Component
    {
        private static Form _form;
        private static readonly object _lock = new object();

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
        }

        public int ClosingDelay { get; set; }

        public static void ShowForm(Type formType)
        {
            CloseForm();
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                var form = (Form)Activator.CreateInstance(formType);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.TopMost = true;
                form.ShowInTaskbar = false;
                form.Shown += (s, e) => ready.Set();
                lock (_lock)
                {
                    _form = form;
                }
                Application.Run(form);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait(5000);
        }

        public static void CloseForm()
        {
            Form form;
            lock (_lock)
            {
                form = _form;
                _form = null;
            }
            if (form != null && !form.IsDisposed)
            {
                try
                {
                    form.Invoke((Action)form.Close);
                }
                catch (InvalidOperationException)
                {
                    // The handle was not made yet or is already gone.
                }
            }
        }
    }
}

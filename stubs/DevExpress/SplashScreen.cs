// Stand-in for DevExpress (XtraSplashScreen) written for this project over System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    // Shows a wait form on the caller's thread; the pending window events are processed once, so it is
    // mapped and painted before the caller's work holds the message loop until CloseForm.
    public class SplashScreenManager : Component
    {
        private static Form _form;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
        }

        public int ClosingDelay { get; set; }

        public static void ShowForm(Type formType)
        {
            CloseForm();
            _form = (Form)Activator.CreateInstance(formType);
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.TopMost = true;
            _form.ShowInTaskbar = false;
            _form.Show();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (_form != null)
            {
                _form.Close();
                _form.Dispose();
                _form = null;
            }
        }
    }
}

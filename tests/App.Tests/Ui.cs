using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Garvirix.Tests
{
    /// <summary>
    /// Reaches a form's own fields and handlers, and drives the modal dialogs it opens.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Members).Invoke(target, args);
        }

        /// <summary>
        /// Runs <paramref name="open"/>, which shows a modal T, and drives that new dialog from a
        /// timer of its message loop; a failure inside the dialog closes it and is thrown afterwards.
        /// </summary>
        public static void RunModal<T>(System.Action open, Action<T> drive) where T : Form
        {
            RunModal(f => f is T, open, f => drive((T)f));
        }

        /// <summary>
        /// The same for the first new modal dialog that <paramref name="match"/> accepts.
        /// </summary>
        public static void RunModal(Func<Form, bool> match, System.Action open, Action<Form> drive)
        {
            Exception failure = null;
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !before.Contains(f) && match(f));
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw failure;
            }
        }
    }
}

using System.Windows.Forms;

namespace Garvirix.Tests
{
    internal static class QuitMessages
    {
        /// <summary>
        /// Under Mono, a form that calls Application.Exit (FrmLogin when it closes) leaves a quit
        /// message on the thread, and the next ShowDialog there returns at once: a throwaway
        /// dialog takes it.
        /// </summary>
        public static void UseUp()
        {
            var ran = false;
            for (var i = 0; i < 10 && !ran; i++)
            {
                using (var form = new Form { ShowInTaskbar = false })
                using (var timer = new Timer { Interval = 1 })
                {
                    timer.Tick += (s, e) =>
                    {
                        ran = true;
                        form.Close();
                    };
                    timer.Start();
                    form.ShowDialog();
                }
            }
        }
    }
}

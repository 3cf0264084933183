/*
 * A borderless, always-on-top box of 260 by 70 pixels, centred on screen and kept off the taskbar,
 * whose only control is a label that fills it with the wait text in white Tahoma on dark blue.
 */
using System.Drawing;
using System.Windows.Forms;
using Garvirix.Localizations;

namespace Garvirix
{
    /// <summary>
    /// The small "please wait" box shown by Wait and by SplashScreenManager.ShowForm.
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(9, 69, 103);
            Size = new Size(260, 70);
            // Dock Fill with centred alignment keeps the text in the middle of the whole box.
            Controls.Add(new Label
            {
                Text = Lang.Ju_lutem__prisni_,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                Font = new Font("Tahoma", 12F)
            });
        }
    }
}

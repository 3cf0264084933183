// Stand-in for DevExpress (LookAndFeel) written for this project over System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public sealed class SkinStyle
    {
        private SkinStyle(string name, Color backColor, Color foreColor)
        {
            Name = name;
            BackColor = backColor;
            ForeColor = foreColor;
        }

        public string Name { get; }
        public Color BackColor { get; }
        public Color ForeColor { get; }

        public static readonly SkinStyle Basic = new SkinStyle("Basic", SystemColors.Control, SystemColors.ControlText);
        public static readonly SkinStyle WXI = new SkinStyle("WXI", Color.FromArgb(238, 244, 249), Color.FromArgb(26, 26, 26));
        public static readonly SkinStyle Office2019Colorful = new SkinStyle("Office 2019 Colorful", Color.FromArgb(198, 220, 245), Color.FromArgb(38, 38, 38));
        public static readonly SkinStyle Office2019Black = new SkinStyle("Office 2019 Black", Color.FromArgb(38, 38, 38), Color.WhiteSmoke);
        public static readonly SkinStyle Office2019White = new SkinStyle("Office 2019 White", Color.White, Color.Black);
        public static readonly SkinStyle Office2019DarkGray = new SkinStyle("Office 2019 Dark Gray", Color.FromArgb(102, 102, 102), Color.White);
    }

    // Keeps the chosen skin and draws forms in its colours: every open form when it is set, and each
    // XtraForm made later; child controls take the form's colours unless they set their own.
    public class UserLookAndFeel
    {
        private SkinStyle _skin = SkinStyle.Basic;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName => _skin.Name;

        public void SetSkinStyle(SkinStyle skin)
        {
            _skin = skin;
            foreach (Form form in Application.OpenForms)
            {
                Apply(form);
            }
        }

        internal void Apply(Form form)
        {
            form.BackColor = _skin.BackColor;
            form.ForeColor = _skin.ForeColor;
        }
    }
}

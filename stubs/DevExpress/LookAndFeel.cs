// Stand-in for DevExpress (LookAndFeel) written for this project over System.Windows.Forms.
using System.Drawing;
using System.Runtime.CompilerServices;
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
    // XtraForm made later, with the controls added to them afterwards. A control takes the skin's
    // colours where it shows the system's default surface (Control, AppWorkspace) or text (ControlText,
    // GrayText) colour, or the previous skin's; grids, editors' boxes and controls the program colours
    // itself keep theirs, and Basic gives each control back the colour it first had.
    public class UserLookAndFeel
    {
        private SkinStyle _skin = SkinStyle.Basic;
        private readonly ConditionalWeakTable<Control, Color[]> _defaults = new ConditionalWeakTable<Control, Color[]>();

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName => _skin.Name;

        public void SetSkinStyle(SkinStyle skin)
        {
            var old = _skin;
            _skin = skin;
            foreach (Form form in Application.OpenForms)
            {
                Apply(form, old);
            }
        }

        internal void Apply(Control control)
        {
            Apply(control, _skin);
        }

        private void Apply(Control c, SkinStyle old)
        {
            // Mono's tool strips keep colours of their own beside the control's, and do not repaint
            // themselves when they change.
            var strip = c as ToolStrip;
            var back = strip?.BackColor ?? c.BackColor;
            var fore = strip?.ForeColor ?? c.ForeColor;
            if (!_defaults.TryGetValue(c, out var d))
            {
                d = new[] { back, fore };
                _defaults.Add(c, d);
                c.ControlAdded += (s, e) => Apply(e.Control);
            }
            var newBack = _skin == SkinStyle.Basic ? d[0] : _skin.BackColor;
            if ((d[0] == SystemColors.Control || d[0] == SystemColors.AppWorkspace) && (back == d[0] || back == old.BackColor) && back != newBack)
            {
                c.BackColor = newBack;
                if (strip != null)
                {
                    strip.BackColor = newBack;
                }
            }
            var newFore = _skin == SkinStyle.Basic ? d[1] : _skin.ForeColor;
            if ((d[1] == SystemColors.ControlText || d[1] == SystemColors.GrayText) && (fore == d[1] || fore == old.ForeColor) && fore != newFore)
            {
                c.ForeColor = newFore;
                if (strip != null)
                {
                    strip.ForeColor = newFore;
                }
            }
            strip?.Invalidate();
            foreach (Control child in c.Controls)
            {
                Apply(child, old);
            }
        }
    }
}

// Stand-in for DevExpress (Utils, Data) written for this project over System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime }
    public enum GroupStyle { Default, Light }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private Color _backColor, _foreColor;
        private Font _font;
        private int _fontSizeDelta;

        // Raised when a colour or font changes, so the owning control can show it.
        public event System.EventHandler Changed;

        public Color BackColor { get => _backColor; set { _backColor = value; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; OnChanged(); } }
        public Font Font { get => _font; set { _font = value; OnChanged(); } }
        public int FontSizeDelta { get => _fontSizeDelta; set { _fontSizeDelta = value; OnChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font GetFont(Font fallback)
        {
            var f = Font ?? fallback;
            return FontSizeDelta == 0 || f == null ? f : new Font(f.FontFamily, System.Math.Max(1f, f.Size + FontSizeDelta), f.Style);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        public void ApplyTo(Control c)
        {
            if (!BackColor.IsEmpty && (BackColor.A == 255 || c is Panel || c is Label || c is ButtonBase))
            {
                c.BackColor = BackColor;
            }
            if (!ForeColor.IsEmpty)
            {
                c.ForeColor = ForeColor;
            }
            if (Font != null)
            {
                c.Font = GetFont(c.Font);
            }
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            return value is System.IFormattable f && FormatString.Length > 0 ? f.ToString(FormatString, null) : value?.ToString() ?? "";
        }
    }

    public class ImageOptions
    {
        public Svg.SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public HorzAlignment Alignment { get; set; }
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public Padding ImagePadding { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    [System.Serializable]
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IMenuManager
    {
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }
    public enum SummaryItemType { Sum }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : System.EventArgs
    {
    }
}

using DevExpress.XtraEditors;
using Garvirix.Localizations;
using System;
using System.Windows.Forms;

namespace Garvirix.Forms;

/// <summary>
/// Modal box for long texts, such as the per-row results of the product import, which scrolls
/// where a plain message box would run off the screen.
/// </summary>
public partial class FrmMessageBox : XtraForm
{
    private readonly string _text;

    private FrmMessageBox(string title, string text)
    {
        InitializeComponent();
        Text = title;
        _text = text;
    }

    public static void Show(string title, string text)
    {
        using (FrmMessageBox frm = new FrmMessageBox(title, text))
        {
            frm.ShowDialog();
        }
    }

    private void FrmMessageBox_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Set after the translation pass, which would otherwise treat the text as a key.
        txtMessage.Text = _text;
        txtMessage.Select(0, 0);
        ActiveControl = BtnClose;
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
        Close();
    }
}

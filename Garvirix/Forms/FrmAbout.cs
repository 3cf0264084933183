/*
 * Shows an about dialog. On load it localizes the form, caps its size and fills in the assembly
 * version and, when a company is loaded, its end date. Both the close button and Escape close it.
 */
using Garvirix.Localizations;
using System.Diagnostics;
using System.Reflection;

namespace Garvirix.Forms;

public partial class FrmAbout : DevExpress.XtraEditors.XtraForm
{
    public FrmAbout()
    {
        InitializeComponent();
    }

    private void FrmAbout_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        // Runs after ApplyLanguage, so the title comes from Lang whatever the helper set.
        Text = Lang.Rreth_POSI;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        lblVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        // The company is loaded once at start; without one there is no subscription to show.
        if (ApiClientV2.Company != null)
        {
            lblExpiresOn.Text = ApiClientV2.Company.ExpiresOn.ToString("dd.MM.yyyy");
        }
    }

    private void LinkAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("https://garvirix.example");
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Returning true marks Escape as handled; with Shift, Ctrl or Alt held, the key goes on to
        // the base.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}

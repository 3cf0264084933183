using Garvirix.Common;
using Garvirix.Localizations;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Garvirix.Forms;

/// <summary>
/// Shows which user manual ships with the program (Manual.pdf beside the exe) and how many pages
/// it has, and opens it in the system's PDF viewer.
/// </summary>
public partial class FrmPdfViewer : DevExpress.XtraEditors.XtraForm
{
    private readonly string _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manual.pdf");

    public FrmPdfViewer()
    {
        InitializeComponent();
    }

    private void FrmPdfViewer_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Manual_Përdorimi;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        lblFile.Text = Path.GetFileName(_path);
        if (File.Exists(_path))
        {
            // Every page object of the file is a "/Type /Page" entry; "/Type /Pages" is the page tree.
            lblPages.Text = Regex.Matches(File.ReadAllText(_path), @"/Type\s*/Page(?!s)").Count.ToString();
        }
    }

    private void BtnOpen_Click(object sender, EventArgs e)
    {
        try
        {
            Process.Start(_path);
        }
        catch (Exception ex)
        {
            Log.Error(ex);
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}

/*
 * Shows the application's options in a tabbed dialog and writes them back. On Load, FillOptions
 * copies values from OptionCache, plus one flag from Program.Settings, into the editors. Each
 * checkbox handler enables the text or rate box that belongs to it. Save runs ValidateData first,
 * then stores the print-manager flag and starts or stops PrinterManager. It then sends every
 * option as one OptionList through ApiClientV2.OptionUpdateList, resets OptionCache and closes.
 * Booleans travel as "1" or "0" strings in both directions.
 */
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms;

public partial class FrmConfigurations : DevExpress.XtraEditors.XtraForm
{
    #region Konstruktor

    public FrmConfigurations()
    {
        InitializeComponent();
    }

    #endregion

    #region Form rutinat
    /// <summary>
    /// Runs once when the form loads, so the editors are filled before the user can touch them.
    /// </summary>
    private void FrmOptions_Load(object sender, EventArgs e)
    {
        Localizations.LocalizationHelper.ApplyLanguage(this);
        // Text is assigned after ApplyLanguage, so this title wins over whatever that call set on
        // the form.
        Text = Lang.Konfigurimet;
        FillOptions();
    }

    /// <summary>
    /// Public, so it can be called again to reload every editor from the current cache contents.
    /// </summary>
    public void FillOptions()
    {
        txtSubjekti.Text = OptionCache.GetValue(OptionType.Subjekti);
        txtSlogani.Text = OptionCache.GetValue(OptionType.Slogani);
        txtFalenderimi.Text = OptionCache.GetValue(OptionType.Falenderimi);
        txtPrenotimi.Text = OptionCache.GetValue(OptionType.Prenotime);
        chbxEmail.Checked = OptionCache.GetBool(OptionType.DergoEmailMbylljeTurni);
        txtEmail.Text = OptionCache.GetValue(OptionType.EmailiKudergohetMbylljaTurnit);
        chbxMbyll.Checked = OptionCache.GetBool(OptionType.KamarieriPerdorVetemMbyll);
        chbxMeslogan.Checked = OptionCache.GetBool(OptionType.MeSlogan);
        chbxMeflm.Checked = OptionCache.GetBool(OptionType.MeFalenderim);
        chbxMepren.Checked = OptionCache.GetBool(OptionType.MePrenotim);
        chbxMain.Checked = OptionCache.GetBool(OptionType.ShfaqKategorineKryesore);
        chbxFatureTerheqje.Checked = OptionCache.GetBool(OptionType.PrintoFatureTerheqje);
        chbxRandomOrderCode.Checked = OptionCache.GetBool(OptionType.RandomOrderCode);
        txtPrinterWidth.Text = OptionCache.GetValue(OptionType.GjeresiaPrinterit);
        chbxPrintFatureTot.Checked = OptionCache.GetBool(OptionType.PrintimFatureMbylljeTavoline);
        chbxPrintFaturePje.Checked = OptionCache.GetBool(OptionType.PrintimFatureCdoPorosi);
        chbxPritoPorosi.Checked = OptionCache.GetBool(OptionType.PrintimFatureBanak);
        chbxSalesDelete.Checked = OptionCache.GetBool(OptionType.KamarieriFshinShitjet);
        chbxTurniPrint.Checked = OptionCache.GetBool(OptionType.PrintoMbylljenTurnit);
        // PrintManager is read from Program.Settings with a default of false, not from
        // OptionCache, and BtnSave_Click writes it back to the same store.
        chbxPrintimiQendror.Checked = Program.Settings.GetBool("PrintManager", false);
        chbxMultiBill.Checked = OptionCache.GetBool(OptionType.KamarieriBenFaturaPaMbyllurSesionin);
        txtAddress.Text = OptionCache.GetValue(OptionType.Adresa);
        chbxEUR.Checked = OptionCache.GetBool(OptionType.EUR);
        chbxUSD.Checked = OptionCache.GetBool(OptionType.USD);
        txtEUR.Text = OptionCache.GetValue(OptionType.KursiEUR);
        txtUSD.Text = OptionCache.GetValue(OptionType.KursiUSD);
        // Enabled is set directly here as well, because a CheckedChanged handler runs only when
        // Checked actually changes value.
        txtSlogani.Enabled = chbxMeslogan.Checked;
        txtFalenderimi.Enabled = chbxMeflm.Checked;
        txtPrenotimi.Enabled = chbxMepren.Checked;
        txtEmail.Enabled = chbxEmail.Checked;
        txtEUR.Enabled = chbxEUR.Checked;
        txtUSD.Enabled = chbxUSD.Checked;
        cbxSales.Checked = OptionCache.GetBool(OptionType.ShitesiShikonFaturat);
        chbxStock.Checked = OptionCache.GetBool(OptionType.MosLejoGjendjeNegative);
        chbxIsShop.Checked = OptionCache.GetBool(OptionType.IsShop);
        // The API URL is locked: it shows the stored APIUrl option (the setting that points it at
        // the fiscalization service in use) and falls back to the service's public address.
        txtAPIUrl.Text = OptionCache.GetValue(OptionType.APIUrl) is { Length: > 0 } apiUrl ? apiUrl : "https://api.accounts.al";
        // Since the box is disabled, the save writes back exactly the value shown here.
        txtAPIUrl.Enabled = false;
        txtAPIKey.Text = OptionCache.GetValue(OptionType.APIKey);
        txtAPISecret.Text = OptionCache.GetValue(OptionType.APISecret);
        chbxFiscal.Checked = OptionCache.GetBool(OptionType.FiskalizimiQendror);

        // A stored value such as "07:30" parses to 7h30m and shows as today at 07:30. An empty or
        // unparsable value falls back to midnight today.
        if (TimeSpan.TryParse(OptionCache.GetValue(OptionType.StartHour), out TimeSpan time))
        {
            txtStartHour.Time = DateTime.Today.Add(time);
        }
        else
        {
            txtStartHour.Time = DateTime.Today;
        }
    }
    #endregion

    #region Butonat Form

    /// <summary>
    /// Nothing is written if validation fails. When it passes, the local print flag is saved before
    /// the option list is sent.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        if (!ValidateData())
        {
            return;
        }
        bool printManagerEnabled = chbxPrintimiQendror.Checked;
        // The last argument is false, matching the other Set call pattern here; the flag is stored
        // as "1" or "0", like the options.
        Program.Settings.Set("PrintManager", printManagerEnabled ? "1" : "0", false);
        // PrinterManager is started or stopped right away, so the choice takes effect without a
        // restart.
        if (printManagerEnabled)
        {
            PrinterManager.Start();
        }
        else
        {
            PrinterManager.Stop();
        }
        // Each option goes into one list and is sent in a single call. Text boxes are trimmed, and
        // disabled boxes are still included with whatever text they hold.
        OptionList list = new();
        list.Add(new Option() { Type = OptionType.Subjekti, Value = txtSubjekti.Text.Trim() });
        list.Add(new Option() { Type = OptionType.Slogani, Value = txtSlogani.Text.Trim() });
        list.Add(new Option() { Type = OptionType.Falenderimi, Value = txtFalenderimi.Text.Trim() });
        list.Add(new Option() { Type = OptionType.Prenotime, Value = txtPrenotimi.Text.Trim() });
        list.Add(new Option() { Type = OptionType.DergoEmailMbylljeTurni, Value = chbxEmail.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.EmailiKudergohetMbylljaTurnit, Value = txtEmail.Text.Trim() });
        list.Add(new Option() { Type = OptionType.KamarieriPerdorVetemMbyll, Value = chbxMbyll.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.MeSlogan, Value = chbxMeslogan.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.MeFalenderim, Value = chbxMeflm.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.MePrenotim, Value = chbxMepren.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.ShfaqKategorineKryesore, Value = chbxMain.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.PrintoFatureTerheqje, Value = chbxFatureTerheqje.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.RandomOrderCode, Value = chbxRandomOrderCode.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.GjeresiaPrinterit, Value = txtPrinterWidth.Text.Trim() });
        list.Add(new Option() { Type = OptionType.PrintimFatureMbylljeTavoline, Value = chbxPrintFatureTot.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.PrintimFatureCdoPorosi, Value = chbxPrintFaturePje.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.PrintimFatureBanak, Value = chbxPritoPorosi.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.KamarieriFshinShitjet, Value = chbxSalesDelete.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.PrintoMbylljenTurnit, Value = chbxTurniPrint.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.KamarieriBenFaturaPaMbyllurSesionin, Value = chbxMultiBill.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.Adresa, Value = txtAddress.Text.Trim() });
        list.Add(new Option() { Type = OptionType.EUR, Value = chbxEUR.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.USD, Value = chbxUSD.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.KursiEUR, Value = txtEUR.Text.Trim() });
        list.Add(new Option() { Type = OptionType.KursiUSD, Value = txtUSD.Text.Trim() });
        list.Add(new Option() { Type = OptionType.ShitesiShikonFaturat, Value = cbxSales.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.MosLejoGjendjeNegative, Value = chbxStock.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.IsShop, Value = chbxIsShop.Checked ? "1" : "0" });
        list.Add(new Option() { Type = OptionType.APIUrl, Value = txtAPIUrl.Text.Trim() });
        list.Add(new Option() { Type = OptionType.APIKey, Value = txtAPIKey.Text.Trim() });
        list.Add(new Option() { Type = OptionType.APISecret, Value = txtAPISecret.Text.Trim() });
        list.Add(new Option() { Type = OptionType.FiskalizimiQendror, Value = chbxFiscal.Checked ? "1" : "0" });
        // The TimeSpan format needs the escaped colon. For example, 07:30 is stored as "07:30",
        // which TimeSpan.TryParse in FillOptions reads back.
        list.Add(new Option() { Type = OptionType.StartHour, Value = txtStartHour.Time.TimeOfDay.ToString(@"hh\:mm") });
        ApiClientV2.OptionUpdateList(list);
        // Reset runs only after the update call returns, so the cache is cleared once the new
        // values have been sent.
        OptionCache.Reset();
        Close();
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure shows one warning, focuses the related
    /// editor and returns false. A box is checked only when its checkbox is ticked, and the checks
    /// use the untrimmed text.
    /// </summary>
    private bool ValidateData()
    {
        if ((chbxMeslogan.Checked) && string.IsNullOrEmpty(txtSlogani.Text))
        {
            Program.ShowWarning(Lang.FillSlogan);
            txtSlogani.Focus();
            return false;
        }
        if ((chbxMeflm.Checked) && string.IsNullOrEmpty(txtFalenderimi.Text))
        {
            Program.ShowWarning(Lang.FillThanks);
            txtFalenderimi.Focus();
            return false;
        }
        if ((chbxMepren.Checked) && string.IsNullOrEmpty(txtPrenotimi.Text))
        {
            Program.ShowWarning(Lang.FillBooking);
            txtPrenotimi.Focus();
            return false;
        }
        if (chbxEmail.Checked)
        {
            // Only the presence of both '@' and '.' is tested. "a@b" is rejected for lacking a
            // dot, while "a.b@c" passes.
            if (string.IsNullOrEmpty(txtEmail.Text) || !txtEmail.Text.Contains('@') || !txtEmail.Text.Contains('.'))
            {
                Program.ShowWarning(Lang.FillEmail);
                txtEmail.Focus();
                return false;
            }
        }
        if (chbxFiscal.Checked)
        {
            // Focus goes to the key box even when only the secret is empty.
            if (string.IsNullOrEmpty(txtAPIKey.Text) || string.IsNullOrEmpty(txtAPISecret.Text))
            {
                Program.ShowWarning(Lang.FiskalizimConfig);
                txtAPIKey.Focus();
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Keeps the slogan box editable only while its checkbox is ticked. The three handlers below
    /// follow the same pattern for thanks, booking and e-mail.
    /// </summary>
    private void ChbxMeslogan_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxMeslogan.Checked)
        {
            txtSlogani.Enabled = true;
        }
        else
        {
            txtSlogani.Enabled = false;
        }
    }

    private void ChbxMeflm_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxMeflm.Checked)
        {
            txtFalenderimi.Enabled = true;
        }
        else
        {
            txtFalenderimi.Enabled = false;
        }
    }

    private void ChbxMepren_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxMepren.Checked)
        {
            txtPrenotimi.Enabled = true;
        }
        else
        {
            txtPrenotimi.Enabled = false;
        }
    }

    private void ChbxEmail_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxEmail.Checked)
        {
            txtEmail.Enabled = true;
        }
        else
        {
            txtEmail.Enabled = false;
        }
    }

    /// <summary>
    /// Wired to the cancel button. The form closes without saving, so edits made in the editors are
    /// discarded.
    /// </summary>
    private void BtnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Escape with no modifier keys held closes the form, and returning true marks the key as
    /// handled. Any other key, or Escape with a modifier, goes to the base handling.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    /// <summary>
    /// Keeps the EUR rate editor usable only while EUR is ticked. ChbxUSD_CheckedChanged does the
    /// same for USD.
    /// </summary>
    private void ChbxEUR_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxEUR.Checked)
        {
            txtEUR.Enabled = true;
        }
        else
        {
            txtEUR.Enabled = false;
        }
    }

    private void ChbxUSD_CheckedChanged(object sender, EventArgs e)
    {
        if (chbxUSD.Checked)
        {
            txtUSD.Enabled = true;
        }
        else
        {
            txtUSD.Enabled = false;
        }
    }
    #endregion
}

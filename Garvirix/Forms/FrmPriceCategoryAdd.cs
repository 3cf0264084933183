/*
 * Creates a new price category or edits an existing one in a dialog. With the parameterless
 * constructor the dialog adds a category, and with a positive id it loads that category into the
 * fields when the form loads. Saving validates the fields and builds a PriceCategory from them. It
 * then updates the category when the id is positive and inserts it otherwise, resets
 * PriceListCache and closes. After an insert, _priceListId holds the new id for the caller to
 * read.
 */
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Windows.Forms;

namespace Garvirix.Forms;

public partial class FrmPriceCategoryAdd : XtraForm
{
    /// <summary>
    /// Id of the saved price category, read by the caller after the dialog closes. It stays 0
    /// when a new category is cancelled.
    /// </summary>
    public int _priceListId = 0;

    public FrmPriceCategoryAdd()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Passing 0 gives the same add mode as the parameterless constructor, because Load only reads
    /// an existing category when the id is positive.
    /// </summary>
    public FrmPriceCategoryAdd(int priceListId)
    {
        InitializeComponent();
        _priceListId = priceListId;
    }

    private void FrmPriceCategoryAdd_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.ShtoListCmimesh;
        // Keeps the dialog within Program.MaxWidth and Program.MaxHeight.
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // With days the prices apply all day; with hours only between the start and end time.
        DevComboBoxItem days = new DevComboBoxItem(Lang.MeDitë, false);
        cbxType.Properties.Items.Clear();
        cbxType.Properties.Items.Add(days);
        cbxType.Properties.Items.Add(new DevComboBoxItem(Lang.MeOre, true));
        cbxType.SelectedItem = days;
        // Both times start at today's midnight; only their TimeOfDay is saved, so the date part
        // never matters.
        txtStartTime.Time = DateTime.Today;
        txtEndTime.Time = DateTime.Today;

        if (_priceListId > 0)
        {
            // Reads the whole list and searches it by id. When no category matches, the fields
            // keep their defaults but the form still switches to edit captions, and saving then
            // updates with this id.
            PriceCategory priceCategory = ApiClientV2.PriceCategoryGetAll().Find(x => x.PriceCategoryId == _priceListId);
            if (priceCategory != null)
            {
                txtName.Text = priceCategory.Name;
                cbxType.SelectedItem = new DevComboBoxItem(priceCategory.UseTimeRange ? Lang.MeOre : Lang.MeDitë, priceCategory.UseTimeRange);
                // The stored TimeSpan is added to today's midnight, so a start of 08:30 shows as
                // 08:30 today.
                txtStartTime.Time = DateTime.Today.Add(priceCategory.StartTime);
                txtEndTime.Time = DateTime.Today.Add(priceCategory.EndTime);
                txtSort.Text = priceCategory.Sort.ToString();
            }

            Text = Lang.Modifiko;
            BtnSave.Text = Lang.Modifiko;
        }
    }

    /// <summary>
    /// Checks run in order: name present, sort present, sort an integer, sort not negative. The
    /// first failure warns, focuses its field and returns false. For example, " 5 " passes as 5,
    /// "abc" fails the parse and "-1" parses but fails the last check.
    /// </summary>
    private bool ValidateData(out int sort)
    {
        sort = 0;
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return false;
        }

        if (string.IsNullOrWhiteSpace(txtSort.Text))
        {
            Program.ShowWarning(Lang.RenditjaBosh);
            txtSort.Focus();
            return false;
        }

        if (!int.TryParse(txtSort.Text.Trim(), out sort))
        {
            Program.ShowWarning(Lang.RenditjaNumer);
            txtSort.Focus();
            return false;
        }

        if (sort < 0)
        {
            Program.ShowWarning(Lang.RenditjeNegative);
            txtSort.Focus();
            return false;
        }

        return true;
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateData(out int sort))
            {
                return;
            }

            // Start and end times are saved from the pickers whichever type is chosen.
            PriceCategory priceCategory = new PriceCategory
            {
                PriceCategoryId = _priceListId,
                Name = txtName.Text.Trim(),
                UseTimeRange = cbxType.GetDevComboBoxItemEdit().AsBool(),
                StartTime = txtStartTime.Time.TimeOfDay,
                EndTime = txtEndTime.Time.TimeOfDay,
                Sort = sort
            };

            if (priceCategory.PriceCategoryId > 0)
            {
                ApiClientV2.PriceCategoryUpdate(priceCategory);
            }
            else
            {
                // If the insert returns null, _priceListId stays 0, yet the dialog still closes.
                priceCategory = ApiClientV2.PriceCategoryInsert(priceCategory);
                if (priceCategory != null)
                {
                    _priceListId = priceCategory.PriceCategoryId;
                }
            }

            PriceListCache.Reset();
            Close();
        }
        catch (POSException ex)
        {
            // A POSException's message is passed through LanguageHelper.Get before it is shown,
            // and the dialog stays open.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            // Any other error is only logged, with no message, and the dialog stays open.
            Log.Error(ex);
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Escape without modifiers closes the dialog, and returning true stops the base class from
    /// handling the key again.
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
}

/*
 * Dialog for adding a new expense or editing an existing one. The parameterless constructor leaves
 * _expenseId at 0 for a new record, while the int constructor sets it so that the Load handler
 * fetches that expense and fills the fields after the category list is built. The Add button
 * validates the input, builds an Expense with its time in UTC, and then inserts or updates it
 * through ApiClientV2 depending on the id. Cancel and Escape close the dialog without saving.
 */
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms;

// ReSharper disable once InconsistentNaming
public partial class FrmExpensesAdd : DevExpress.XtraEditors.XtraForm
{
    public DevComboBoxItem? _selectedItem = null;
    /// <summary>
    /// A value of 0 means a new expense; any value above 0 switches both loading and saving into
    /// edit mode, and a successful insert stores the new id here.
    /// </summary>
    public int _expenseId = 0;

    public FrmExpensesAdd()
    {
        InitializeComponent();
    }

    public FrmExpensesAdd(int expenseId)
    {
        InitializeComponent();
        _expenseId = expenseId;
    }

    private void FrmExpensesAddNew_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Shto;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Categories are filled first so the placeholder is selected and the date defaults to now;
        // edit mode then overwrites both.
        FillCategories();
        cbxCreatedOn.EditValue = DateTime.Now;

        if (_expenseId > 0)
        {
            Expense expense = ApiClientV2.ExpenseGet(_expenseId);
            // The time is saved with ToUniversalTime, so it is turned back into local time for
            // display.
            cbxCreatedOn.EditValue = expense.CreatedOn.ToLocalTime();

            Category category = CategoryCache.Get(expense.CategoryId);
            cbxCategories.SelectedItem = new DevComboBoxItem(category.Name, expense.CategoryId);

            // For example, 1234.5 shows as "1,234.5" under a culture that groups with commas, and
            // 12 shows as "12".
            txtAmount.Text = expense.Amount.ToString("#,##0.##");
            txtDescription.Text = expense.Description;

            Text = Lang.Modifiko;
            BtnAdd.Text = Lang.Modifiko;
        }
    }

    private void FillCategories()
    {
        // The placeholder has id 0, which ValidateData rejects, so the user must pick a real
        // category.
        DevComboBoxItem itemDefault = new DevComboBoxItem(Lang.KategoriInfo, 0);
        cbxCategories.Properties.Items.Clear();
        cbxCategories.Properties.Items.Add(itemDefault);
        cbxCategories.SelectedItem = itemDefault;

        List<Category> listCategories = ApiClientV2.CategoryListGetByGroupType(CategoryGroupType.Expenses);
        foreach (Category category in listCategories)
        {
            DevComboBoxItem item = new DevComboBoxItem(category.Name, category.CategoryId);
            cbxCategories.Properties.Items.Add(item);
        }
    }

    private bool ValidateData()
    {
        bool isValid = false;

        // Both checks always run, so a bad amount and a missing category can each show a warning;
        // for example, amount "0" with a valid category warns ShumaNegative and returns false.
        if (decimal.TryParse(txtAmount.Text , out var amount))
        {
            if (amount > 0)
            {
                isValid = true;
            }
            else
            {
                Program.ShowWarning(Lang.ShumaNegative);
                txtAmount.Focus();
            }
        }
        else
        {
            Program.ShowWarning(Lang.ShumaNumer);
            txtAmount.Focus();
        }

        if (cbxCategories.EditValue == null || ((DevComboBoxItem)cbxCategories.EditValue).AsInt() <= 0)
        {
            Program.ShowWarning(Lang.KategoriInfo);
            cbxCategories.Focus();
            return false;
        }

        return isValid;
    }

    private void BtnAdd_Click(object sender, EventArgs e)
    {
        try
        {
            if (ValidateData() == false) return;

            Expense expense = new Expense()
            {
                ExpenseId = _expenseId,
                UserId = MyUser.Current.UserId,
                CategoryId = cbxCategories.GetDevComboBoxItemEdit().AsInt(),
                Amount = System.Convert.ToDecimal(txtAmount.Text),
                Description = txtDescription.Text.Trim(),
                CreatedOn = ((DateTime)cbxCreatedOn.EditValue).ToUniversalTime(),
            };

            if (expense.ExpenseId > 0)
            {
                expense = ApiClientV2.ExpenseUpdate(expense);
            }
            else
            {
                expense = ApiClientV2.ExpenseInsert(expense);
                // If the insert returns null, the id stays 0 and the dialog still closes.
                if (expense != null)
                {
                    _expenseId = expense.ExpenseId;
                }
            }


            Close();
        }
        catch (Exception ex)
        {
            // On failure the dialog stays open and the error is shown.
            Log.Error(ex);
            // The exception message is passed through LanguageHelper.Get before it is shown.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }


    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Only a bare Escape closes the dialog; returning true marks the key as handled, and every
        // other key goes to the base handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }
}

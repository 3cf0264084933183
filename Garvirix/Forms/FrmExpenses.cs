/*
 * Lists expenses for a chosen date range in a read-only grid, and lets the user add, edit, delete
 * and export them. On load the range is set from Program.GetDayInterval for today. FillExpenses
 * then fetches the rows through ApiClientV2. Add, edit and delete each end by calling FillExpenses
 * again, and SelectExpense refocuses the affected row by id. The two date handlers keep From
 * earlier than To.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms;

public partial class FrmExpenses : RibbonForm
{
    public FrmExpenses()
    {
        InitializeComponent();
    }

    private void FrmExpenses_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Shpenzime;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Applies the current font size once, because the event only reports later changes; the
        // Designer's Dispose removes this subscription again.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;
        var d = Program.GetDayInterval(DateTime.Today);
        // From is set first, so its handler compares it with the old To and may push To forward a
        // day; the next line overwrites To anyway.
        cbxFrom.EditValue = d.from;
        cbxTo.EditValue = d.to;
        FillExpenses();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillExpenses()
    {
        try
        {
            // A fresh table on each call; the column names must match the FieldName values of the
            // designer's grid columns.
            DataTable dt = new DataTable();
            dt.Columns.Add("ExpenseId", typeof(int));
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Category");
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("Description");
            dt.Columns.Add("Username");

            // The editors hold local times; the search is sent in UTC and the dates come back in UTC.
            SearchData searchData = new SearchData
            {
                DateFrom = ((DateTime)cbxFrom.EditValue).ToUniversalTime(),
                DateTo = ((DateTime)cbxTo.EditValue).ToUniversalTime(),
            };
            foreach (Expense expense in ApiClientV2.ExpensesListGet(searchData).OrderBy(x => x.CreatedOn))
            {
                // Category and user names come from the caches by id; an id a cache does not know
                // leaves that cell empty through the ?. operator.
                dt.Rows.Add(expense.ExpenseId, expense.CreatedOn.ToLocalTime(), CategoryCache.Get(expense.CategoryId)?.Name, expense.Amount, expense.Description, UserCache.Get(expense.UserId)?.Username);
            }

            gridControl1.DataSource = dt;
        }
        catch (POSException ex)
        {
            // The exception message serves as a key for LanguageHelper.Get; other exceptions are
            // only logged, and in both cases the grid keeps its previous data source.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Id of the focused expense, 0 when there is none.
    /// </summary>
    private int SelectedExpenseId()
    {
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        return row == null ? 0 : (int)row["ExpenseId"];
    }

    private void SelectExpense(int expenseId)
    {
        // Scans row handles 0 to DataRowCount-1 in view order; if the id is not found, for example
        // after the row was deleted, focus stays unchanged.
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["ExpenseId"] == expenseId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // FillExpenses catches errors from the load itself, so Close also runs after a failed
        // load.
        Wait.Show();
        FillExpenses();
        Wait.Close();
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        FrmExpensesAdd frm = new FrmExpensesAdd();
        frm.ShowDialog();
        // The dialog leaves the new id in its public field; a cancelled dialog leaves 0.
        if (frm._expenseId > 0)
        {
            FillExpenses();
            SelectExpense(frm._expenseId);
        }
    }

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        int expenseId = SelectedExpenseId();
        if (expenseId <= 0)
        {
            Program.ShowWarning(Lang.ZgjidhShpenzim);
            return;
        }

        FrmExpensesAdd frm = new FrmExpensesAdd(expenseId);
        frm.ShowDialog();
        // Reloads whatever the dialog result was, then refocuses the edited row by id.
        FillExpenses();
        SelectExpense(expenseId);
    }

    private void GridView1_DoubleClick(object sender, EventArgs e)
    {
        // Passing nulls works because BtnEdit_ItemClick never reads its arguments.
        BtnEdit_ItemClick(null, null);
    }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            int expenseId = SelectedExpenseId();
            if (expenseId <= 0)
            {
                Program.ShowWarning(Lang.ZgjidhShpenzim);
                return;
            }

            if (Program.ShowQuestionDialog(Lang.ExpenseQuestion) != DialogResult.Yes)
            {
                return;
            }

            // Only a true result reloads the grid; false shows an error and leaves it as it is.
            if (ApiClientV2.ExpenseDelete(expenseId))
            {
                FillExpenses();
                Program.ShowInformation(Lang.SuccessDelete);
            }
            else
            {
                Program.ShowError(Lang.FailedToDelete);
            }
        }
        catch (POSException ex)
        {
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        var sfd = new SaveFileDialog
        {
            Filter = "Excel Format|*.xlsx",
            FileName = Lang.Shpenzime,
            Title = Lang.ExportExpense
        };

        if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName != "")
        {
            gridControl1.ExportToXlsx(sfd.FileName);
        }
    }

    private void CbxFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps From before To by moving To one day past From.
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            cbxTo.EditValue = ((DateTime)cbxFrom.EditValue).AddDays(1);
        }
    }

    private void CbxTo_EditValueChanged(object sender, EventArgs e)
    {
        if ((DateTime)cbxFrom.EditValue >= (DateTime)cbxTo.EditValue)
        {
            // Moves From one day before To. Example: From 10:00, then To set to 09:00 the same
            // day, gives From 09:00 the day before; that change fires CbxFrom_EditValueChanged,
            // which finds From < To and stops.
            cbxFrom.EditValue = ((DateTime)cbxTo.EditValue).AddDays(-1);
        }
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape with no modifier closes the form, and returning true marks the key handled; other
        // keys go to the base form.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

/*
 * Manages product and expense categories in a grid with editing fields beside it. On load the form
 * caps its size, follows the program-wide grid font size, fills the group combo and lists the
 * categories fetched from ApiClientV2. Selecting a row copies that category into the fields and
 * records its id in _categoryId, which ReadCategory carries into the Category it builds. Add, edit
 * and refresh each reset CategoryCache, rebuild the grid from a fresh list and focus the affected
 * category again by its id.
 */
using DevExpress.Data;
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

public partial class FrmCategories : RibbonForm
{
    /// <summary>
    /// Holds the last list fetched by FillCategories; the selection handler looks categories up
    /// here by id, so it must match the rows in the grid.
    /// </summary>
    private CategoryList _categories = new CategoryList();

    /// <summary>
    /// Id of the category shown in the fields; 0 while none is selected.
    /// </summary>
    private int _categoryId;

    public FrmCategories()
    {
        InitializeComponent();
    }

    private void FrmCategories_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Kategorite;
        // The form is shrunk to Program.MaxWidth and Program.MaxHeight only when its size is
        // larger; smaller sizes are kept.
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // The current font size is applied once now, and the handler is subscribed so later
        // changes also reach this grid.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        cbxGroup.Properties.Items.Clear();
        cbxGroup.Properties.Items.Add(new DevComboBoxItem(Lang.Produkte, CategoryGroupType.Products));
        cbxGroup.Properties.Items.Add(new DevComboBoxItem(Lang.Shpenzime, CategoryGroupType.Expenses));
        cbxGroup.SelectedIndex = 0;

        FillCategories();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private static string GroupName(CategoryGroupType group)
    {
        // Any group other than Expenses, not only Products, is shown with the products label.
        return group == CategoryGroupType.Expenses ? Lang.Shpenzime : Lang.Produkte;
    }

    private void FillCategories()
    {
        try
        {
            // The table is rebuilt on every call, and its int CategoryId column is what
            // SelectCategory and the selection handler cast back with (int). On any exception the
            // error is only logged, and the grid keeps its earlier data source.
            DataTable dt = new DataTable();
            dt.Columns.Add("CategoryId", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Group");
            dt.Columns.Add("Sort", typeof(int));

            // Both groups are listed, products first, each in its sort order.
            _categories = ApiClientV2.CategoryListGet();
            foreach (Category c in _categories.OrderBy(x => x.CategoryGroupType).ThenBy(x => x.Sort).ThenBy(x => x.Name))
            {
                dt.Rows.Add(c.CategoryId, c.Name, GroupName(c.CategoryGroupType), c.Sort);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void SelectCategory(int categoryId)
    {
        // The loop index is used as the row handle. If no row carries the id, for example 0, the
        // selection is only cleared and the focus stays where it was.
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["CategoryId"] == categoryId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    /// <summary>
    /// The selected row is copied into the fields, where it can be changed and saved with
    /// Modifiko, or saved as a new category with Shto.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // When no data row is focused, GetDataRow gives null and the fields and _categoryId keep
        // their previous values; the same happens when the row's id is not in _categories.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        Category category = row == null ? null : _categories.Find(x => x.CategoryId == (int)row["CategoryId"]);
        if (category == null)
        {
            return;
        }

        _categoryId = category.CategoryId;
        txtName.Text = category.Name;
        txtSort.Text = category.Sort.ToString();
        cbxGroup.SelectedItem = new DevComboBoxItem(GroupName(category.CategoryGroupType), category.CategoryGroupType);
    }

    /// <summary>
    /// Returns the category typed in the fields, or null after a warning when a field is not
    /// valid.
    /// </summary>
    private Category ReadCategory()
    {
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return null;
        }

        if (string.IsNullOrWhiteSpace(txtSort.Text))
        {
            Program.ShowWarning(Lang.RenditjaBosh);
            txtSort.Focus();
            return null;
        }

        // The text is trimmed before parsing, so " 12 " is read as 12. Text such as "1.5" fails
        // here, and "-3" fails the next check, so 0 is the smallest order accepted.
        if (!int.TryParse(txtSort.Text.Trim(), out int sort))
        {
            Program.ShowWarning(Lang.RenditjaNumer);
            txtSort.Focus();
            return null;
        }

        if (sort < 0)
        {
            Program.ShowWarning(Lang.RenditjeNegative);
            txtSort.Focus();
            return null;
        }

        return new Category
        {
            CategoryId = _categoryId,
            Name = txtName.Text.Trim(),
            Sort = sort,
            CategoryGroupType = (CategoryGroupType)cbxGroup.GetDevComboBoxItemEdit().Value
        };
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Category category = ReadCategory();
            if (category == null)
            {
                return;
            }

            // ReadCategory copied the selected id, so it is cleared here and the category sent for
            // insertion carries no existing id.
            category.CategoryId = 0;
            category = ApiClientV2.CategoryInsert(category);
            // The cache is reset before the grid is refilled. The returned category's id is then
            // used to focus the new row, and a null result only skips the focusing.
            CategoryCache.Reset();
            FillCategories();
            if (category != null)
            {
                SelectCategory(category.CategoryId);
            }
        }
        catch (POSException ex)
        {
            // POSException messages go through LanguageHelper.Get before they are shown; any other
            // exception is only logged, with no message to the user.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Editing needs a category picked from the grid first, because the update is sent with
            // _categoryId.
            if (_categoryId <= 0)
            {
                Program.ShowWarning(Lang.KategoriInfo);
                return;
            }

            Category category = ReadCategory();
            if (category == null)
            {
                return;
            }

            ApiClientV2.CategoryUpdate(category);
            CategoryCache.Reset();
            FillCategories();
            SelectCategory(category.CategoryId);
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

    private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        CategoryCache.Reset();
        // The id is read before the refill so that the category shown before it is focused again,
        // provided it is still listed.
        int id = _categoryId;
        FillCategories();
        SelectCategory(id);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape closes the form only when Shift, Ctrl and Alt are all released; every other key
        // goes to the default handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

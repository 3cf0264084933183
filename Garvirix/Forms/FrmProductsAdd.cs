/*
 * Fills the product fields from server lists on load and keeps a working list of ingredients that
 * the add and remove buttons change. On save it validates the fields into a new Product, inserts
 * or updates it, then writes the ingredients under the saved product's id. Edit shows and updates
 * the product with the given id. A mode other than Add and Edit shows that product as a copy and
 * inserts it as new. Add starts empty.
 */
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Garvirix.Forms;

/// <summary>
/// Adds, edits or clones a product, with the ingredients of a composite product.
/// </summary>
public partial class FrmProductsAdd : XtraForm
{
    /// <summary>
    /// The saved product, read by the caller after the dialog closes. In edit mode it holds the
    /// edited product from the start, so the caller can reselect it even after a cancel.
    /// </summary>
    public Product _product = new Product();

    /// <summary>
    /// Id of the product to edit or copy; at 0 or below no product is shown.
    /// </summary>
    private readonly int _productId;
    /// <summary>
    /// Chooses insert or update on save, and whether removed ingredients are queued for deletion.
    /// </summary>
    private readonly Action _action;
    /// <summary>
    /// Every product from the server, loaded on open. It is used to find the shown product, to name
    /// ingredients by raw material id and to keep the Main flag.
    /// </summary>
    private ProductList _products = new ProductList();
    /// <summary>
    /// Working list with one entry per raw material id; each grid rebuild and each save reads from
    /// it.
    /// </summary>
    private readonly List<ProductIngredient> _ingredients = new List<ProductIngredient>();

    /// <summary>
    /// Ingredients of the edited product removed in this dialog, deleted on save.
    /// </summary>
    private readonly List<ProductIngredient> _removed = new List<ProductIngredient>();

    public FrmProductsAdd(int productId, Action action)
    {
        InitializeComponent();
        _productId = productId;
        _action = action;
    }

    private void FrmProductsAdd_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.AddProduct;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Loaded first, since the lookup below, FillIngredients and ReadProduct all search this
        // list.
        _products = ApiClientV2.ProductListGet();
        // Each combo starts with a placeholder of value 0, which IsChosen rejects, so category,
        // unit and Tvsh must be picked.
        FillCombo(cbxCategory, Lang.KategoriInfo, ApiClientV2.CategoryListGetByGroupType(CategoryGroupType.Products), x => new DevComboBoxItem(x.Name, x.CategoryId));
        FillCombo(cbxUnit, Lang.ZgjidhNjesine, ApiClientV2.UnitListGet(), x => new DevComboBoxItem(x.Name, x.UnitId));
        FillCombo(cbxTvsh, Lang.ZgjidhTvsh, ApiClientV2.TvshListGet(), x => new DevComboBoxItem(x.Name, x.TvshId));
        // Printer 0 stands for the default printer, so the first entry is a valid choice.
        FillCombo(cbxPrinter, Lang.ZgjidhPrinter, ApiClientV2.PrinterListGet(), x => new DevComboBoxItem(x.Name, x.PrinterId));

        // With a positive id the product is looked up in the loaded list; if it is not there, the
        // form opens empty, as for Add.
        Product product = _productId > 0 ? _products.Find(x => x.ProductId == _productId) : null;
        if (product != null && _action != Action.Add)
        {
            ShowProduct(product);
            // Ingredients are copied into new objects, so rate changes here leave the fetched list
            // alone. ProductId is replaced by the saved product's id on save, which gives a copy
            // its own ingredients.
            foreach (ProductIngredient ingredient in ApiClientV2.ProductIngredientListGet(_productId))
            {
                _ingredients.Add(new ProductIngredient { ProductId = _productId, RawMaterialId = ingredient.RawMaterialId, Rate = ingredient.Rate });
            }

            if (_action == Action.Edit)
            {
                _product = product;
                Text = Lang.Modifiko;
                BtnSave.Text = Lang.Modifiko;
                // Stock changes through supplies, sales and the stock command of the list.
                txtStock.Enabled = false;
            }
            else
            {
                // A clone starts with no stock of its own, and a barcode names one product only.
                Text = Lang.Klono;
                txtStock.Text = "0";
                txtBarcode.Text = "";
            }
        }

        FillIngredients();
        ActiveControl = txtName;
    }

    /// <summary>
    /// Replaces the items with the placeholder (value 0) followed by one item per entry, and
    /// selects the placeholder; an empty list leaves only the placeholder.
    /// </summary>
    private static void FillCombo<T>(ComboBoxEdit combo, string placeholder, List<T> items, Func<T, DevComboBoxItem> toItem)
    {
        DevComboBoxItem first = new DevComboBoxItem(placeholder, 0);
        combo.Properties.Items.Clear();
        combo.Properties.Items.Add(first);
        foreach (T item in items)
        {
            combo.Properties.Items.Add(toItem(item));
        }

        combo.SelectedItem = first;
    }

    /// <summary>
    /// The combos are given items that carry only the product's ids, with null text.
    /// </summary>
    private void ShowProduct(Product product)
    {
        txtName.Text = product.Name;
        txtBarcode.Text = product.Barcode;
        cbxCategory.SelectedItem = new DevComboBoxItem(null, product.CategoryId);
        cbxUnit.SelectedItem = new DevComboBoxItem(null, product.UnitId);
        cbxTvsh.SelectedItem = new DevComboBoxItem(null, product.TvshId);
        cbxPrinter.SelectedItem = new DevComboBoxItem(null, product.PrinterId);
        txtSort.Text = product.Sort.ToString();
        txtPrice.Text = product.Price.ToString();
        txtCost.Text = product.Cost.ToString();
        txtStock.Text = product.Stock.ToString();
        txtMinimum.Text = product.Minimum.ToString();
        txtDescription.Text = product.Description;
        txtNote.Text = product.Note;
        chkIsForSale.Checked = product.IsForSale;
        chkIsComposite.Checked = product.IsComposite;
    }

    /// <summary>
    /// Rebuilds the grid table from _ingredients on each change instead of editing rows in place.
    /// RawMaterialId is kept as a column so removal can find the ingredient again. An id missing
    /// from _products gives an empty name.
    /// </summary>
    private void FillIngredients()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("RawMaterialId", typeof(int));
        dt.Columns.Add("Ingredient");
        dt.Columns.Add("Rate", typeof(decimal));
        foreach (ProductIngredient ingredient in _ingredients)
        {
            dt.Rows.Add(ingredient.RawMaterialId, _products.Find(x => x.ProductId == ingredient.RawMaterialId)?.Name, ingredient.Rate);
        }

        gridControl1.DataSource = dt;
    }

    /// <summary>
    /// Quantities picked in the ingredient dialog are added to the ones already listed.
    /// </summary>
    private void BtnAddIngredient_Click(object sender, EventArgs e)
    {
        FrmProductIngredientEdit frm = new FrmProductIngredientEdit();
        frm.ShowDialog();
        foreach (KeyValuePair<int, decimal> added in frm.AddedIngredients)
        {
            // Whatever the dialog reports in AddedIngredients is merged by raw material id: a rate
            // of 2 plus 1.5 added gives 3.5.
            ProductIngredient ingredient = _ingredients.Find(x => x.RawMaterialId == added.Key);
            if (ingredient != null)
            {
                ingredient.Rate += added.Value;
            }
            else
            {
                _ingredients.Add(new ProductIngredient { ProductId = _productId, RawMaterialId = added.Key, Rate = added.Value });
            }
        }

        // Adding ticks the composite box, so ReadProduct's rule that only composite products have
        // ingredients holds. Removing the last ingredient leaves it ticked, and saving then warns
        // with NoIngredient.
        if (_ingredients.Count > 0)
        {
            chkIsComposite.Checked = true;
        }

        FillIngredients();
    }

    private void BtnRemoveIngredient_Click(object sender, EventArgs e)
    {
        // The ingredient is found through the RawMaterialId column of the focused row; with no
        // focused row a warning is shown instead.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        if (row == null)
        {
            Program.ShowWarning(Lang.ZgjidhPerberesin);
            return;
        }

        ProductIngredient ingredient = _ingredients.Find(x => x.RawMaterialId == (int)row["RawMaterialId"]);
        if (Program.ShowQuestionDialog(Lang.IngredientQuestion + row["Ingredient"] + "?") != DialogResult.Yes)
        {
            return;
        }

        _ingredients.Remove(ingredient);
        // Only in edit mode do these ingredients exist on the server under this product, so only
        // then is the removed one kept for deletion on save.
        if (_action == Action.Edit)
        {
            _removed.Add(ingredient);
        }

        FillIngredients();
    }

    /// <summary>
    /// Parses the trimmed text with the current culture. On a parse failure or a value below zero
    /// it warns, focuses the editor and returns false; zero is accepted.
    /// </summary>
    private static bool ReadDecimal(TextEdit edit, string invalidText, string negativeText, out decimal value)
    {
        if (!decimal.TryParse(edit.Text.Trim(), out value))
        {
            Program.ShowWarning(invalidText);
            edit.Focus();
            return false;
        }

        if (value < 0)
        {
            Program.ShowWarning(negativeText);
            edit.Focus();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Counts as chosen only when the item's value is above 0, which excludes the placeholder.
    /// </summary>
    private static bool IsChosen(ComboBoxEdit combo, string warning)
    {
        DevComboBoxItem item = combo.GetDevComboBoxItemEdit();
        if (item == null || item.AsInt() <= 0)
        {
            Program.ShowWarning(warning);
            combo.Focus();
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the product typed in the fields, or null after a warning when a field is not valid.
    /// A composite product needs ingredients, and only a composite product may have them.
    /// </summary>
    private Product ReadProduct()
    {
        // Checks run in field order and stop at the first failure, which gets the focus.
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return null;
        }

        if (!IsChosen(cbxCategory, Lang.KategoriInfo) || !IsChosen(cbxUnit, Lang.ZgjidhNjesine) || !IsChosen(cbxTvsh, Lang.ZgjidhTvsh))
        {
            return null;
        }

        if (string.IsNullOrWhiteSpace(txtSort.Text))
        {
            Program.ShowWarning(Lang.RenditjaBosh);
            txtSort.Focus();
            return null;
        }

        // When parsing fails, sort is 0, so the message is RenditjaNumer; text such as -3 parses
        // to -3 and gets RenditjeNegative.
        if (!int.TryParse(txtSort.Text.Trim(), out int sort) || sort < 0)
        {
            Program.ShowWarning(sort < 0 ? Lang.RenditjeNegative : Lang.RenditjaNumer);
            txtSort.Focus();
            return null;
        }

        if (!ReadDecimal(txtPrice, Lang.CmimiShitjesBosh, Lang.CmimiNegativ, out decimal price)
            || !ReadDecimal(txtCost, Lang.WrondData, Lang.KostoNegative, out decimal cost)
            || !ReadDecimal(txtStock, Lang.GjendjaBosh, Lang.GjendjaBosh, out decimal stock)
            || !ReadDecimal(txtMinimum, Lang.WrondData, Lang.MinimumNegativ, out decimal minimum))
        {
            return null;
        }

        if (chkIsComposite.Checked && _ingredients.Count == 0)
        {
            Program.ShowWarning(Lang.NoIngredient);
            return null;
        }

        if (!chkIsComposite.Checked && _ingredients.Count > 0)
        {
            Program.ShowWarning(Lang.HaveIngredient);
            return null;
        }

        // A copy or new product gets id 0 so the server inserts it. Main comes from the shown
        // product on edit or copy and is false on Add. The printer may stay at 0.
        return new Product
        {
            ProductId = _action == Action.Edit ? _productId : 0,
            Name = txtName.Text.Trim(),
            Barcode = txtBarcode.Text.Trim(),
            CategoryId = cbxCategory.GetDevComboBoxItemEdit().AsInt(),
            UnitId = cbxUnit.GetDevComboBoxItemEdit().AsInt(),
            TvshId = cbxTvsh.GetDevComboBoxItemEdit().AsInt(),
            PrinterId = cbxPrinter.GetDevComboBoxItemEdit()?.AsInt() ?? 0,
            Sort = sort,
            Price = price,
            Cost = cost,
            Stock = stock,
            Minimum = minimum,
            Description = txtDescription.Text.Trim(),
            Note = txtNote.Text.Trim(),
            Main = _products.Find(x => x.ProductId == _productId && _action != Action.Add)?.Main ?? false,
            IsForSale = chkIsForSale.Checked,
            IsComposite = chkIsComposite.Checked
        };
    }

    /// <summary>
    /// Saves the product first, so a new product has its id, then its ingredients.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        try
        {
            Product product = ReadProduct();
            if (product == null)
            {
                return;
            }

            // Both calls return the saved product, whose ProductId the ingredients take below;
            // null means the save failed and nothing else is written.
            product = _action == Action.Edit
                ? ApiClientV2.ProductUpdate(new ProductFilter { Products = product })
                : ApiClientV2.ProductInsert(new ProductFilter { Products = product });
            if (product == null)
            {
                Program.ShowError(_action == Action.Edit ? Lang.FailedToEdit : Lang.FailedToAdd);
                return;
            }

            // Removals go first, then each remaining ingredient is written with its rate under the
            // saved id.
            foreach (ProductIngredient ingredient in _removed)
            {
                ApiClientV2.ProductIngredientDelete(ingredient);
            }

            foreach (ProductIngredient ingredient in _ingredients)
            {
                ingredient.ProductId = product.ProductId;
                ApiClientV2.ProductIngredientUpdateRate(ingredient);
            }

            ProductCache.Reset();
            // Set only after a full save; a failure above leaves the dialog open.
            _product = product;
            Close();
        }
        catch (POSException ex)
        {
            // Server errors carry a message key that is shown translated; other exceptions are
            // only logged, and the dialog stays open in both cases.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Escape with no modifier closes without saving; other keys get the default handling.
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

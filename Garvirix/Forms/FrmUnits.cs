/*
 * Maintains the list of units fetched through ApiClientV2. FillUnits stores the fetched list in
 * _units and binds a name-sorted DataTable to the grid. Selecting a row copies that unit's id and
 * name into the edit field. Shto, Modifiko and Rifresko write or reload through the API, reset
 * UnitCache, refill the grid and then refocus the affected row with SelectUnit. On load the form
 * subscribes to Program's grid font-size event, and the designer's Dispose unsubscribes it.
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

public partial class FrmUnits : RibbonForm
{
    /// <summary>
    /// Holds the last list returned by the API. The selection handler looks units up here, so it
    /// has to be replaced every time the grid is rebound.
    /// </summary>
    private UnitList _units = new UnitList();

    /// <summary>
    /// Id of the unit shown in the name field; 0 while none is selected.
    /// </summary>
    private int _unitId;

    public FrmUnits()
    {
        InitializeComponent();
    }

    private void FrmUnits_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Njësitë;
        // The window is shrunk to Program.MaxWidth and MaxHeight when it is larger; smaller sizes
        // are left as they are.
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // The size is applied once here because subscribing only catches later changes.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        FillUnits();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private void FillUnits()
    {
        try
        {
            // UnitId is typed int because SelectUnit and the selection handler cast it with (int).
            // Rows are added in name order, so the grid starts out sorted.
            DataTable dt = new DataTable();
            dt.Columns.Add("UnitId", typeof(int));
            dt.Columns.Add("Name");

            _units = ApiClientV2.UnitListGet();
            foreach (Unit unit in _units.OrderBy(x => x.Name))
            {
                dt.Rows.Add(unit.UnitId, unit.Name);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            // On failure the error is only logged, and the grid keeps its previous data source.
            Log.Error(ex);
        }
    }

    private void SelectUnit(int unitId)
    {
        // Focuses the first data row whose UnitId matches. When none matches, the selection is
        // still cleared and the focused row stays where it was.
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["UnitId"] == unitId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    /// <summary>
    /// The selected unit's name goes into the field, to be changed with Modifiko or saved as a
    /// new unit with Shto.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        // The id is looked up in _units, so the name comes from the fetched Unit. A null row or an
        // unknown id leaves _unitId and the field unchanged.
        Unit unit = row == null ? null : _units.Find(x => x.UnitId == (int)row["UnitId"]);
        if (unit == null)
        {
            return;
        }

        _unitId = unit.UnitId;
        txtName.Text = unit.Name;
    }

    private bool ValidateData()
    {
        // Names made only of whitespace fail too; Add and Edit send the trimmed text.
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return false;
        }

        return true;
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            if (!ValidateData())
            {
                return;
            }

            // If the API returns null, the grid is still refilled but no row is focused.
            Unit unit = ApiClientV2.UnitInsert(new Unit { Name = txtName.Text.Trim() });
            UnitCache.Reset();
            FillUnits();
            if (unit != null)
            {
                SelectUnit(unit.UnitId);
            }
        }
        catch (POSException ex)
        {
            // POSException messages are treated as keys and translated by LanguageHelper before
            // they are shown. Any other exception is only logged, with no message to the user.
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
            // 0 means no row has been picked since the form opened, so there is nothing to update.
            if (_unitId <= 0)
            {
                Program.ShowWarning(Lang.ZgjidhNjesine);
                return;
            }

            if (!ValidateData())
            {
                return;
            }

            Unit unit = new Unit { UnitId = _unitId, Name = txtName.Text.Trim() };
            ApiClientV2.UnitUpdate(unit);
            UnitCache.Reset();
            FillUnits();
            SelectUnit(unit.UnitId);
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
        UnitCache.Reset();
        // The id is copied before FillUnits rebinds the grid so the same unit can be refocused
        // afterwards. A value of 0 matches no row and only clears the selection.
        int id = _unitId;
        FillUnits();
        SelectUnit(id);
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape with no modifiers closes the form, and returning true marks the key as handled.
        // Every other key goes to the base handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

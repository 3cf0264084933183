/*
 * Lists printers from ApiClientV2 in a grid and edits them through the fields beside it. Load
 * subscribes to the grid font size event, fills the printer choices with installed printers, then
 * loads the grid. Selecting a row copies that printer into the fields and into _printerId. Add and
 * Edit read the fields through ReadPrinter, write through the API, reset PrinterCache, reload the
 * grid and focus the saved printer again. Delete works on the printer whose id is in _printerId.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Garvirix.Forms;

public partial class FrmPrinters : RibbonForm
{
    /// <summary>
    /// Holds the list from the last successful PrinterListGet. Row selection and Delete look
    /// printers up here.
    /// </summary>
    private PrinterList _printers = new PrinterList();
    /// <summary>
    /// Names already added to the combo, used to skip duplicates. Matching is case-sensitive, so
    /// names that differ only in case are both added.
    /// </summary>
    private readonly List<string> _references = new List<string>();

    /// <summary>
    /// Id of the printer shown in the fields; 0 while none is selected.
    /// </summary>
    private int _printerId;

    public FrmPrinters()
    {
        InitializeComponent();
    }

    private void FrmPrinters_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Printerat;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Applies the current size once now, then again on each change. Dispose in the designer
        // file removes this handler.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        // The choices are the printers installed on this computer; Reference keeps the chosen
        // name, which the kitchen tickets are sent to.
        cbxReference.Properties.Items.Clear();
        foreach (string name in PrinterSettings.InstalledPrinters)
        {
            AddReference(name);
        }

        FillPrinters();
    }

    /// <summary>
    /// Keeps _references and the combo items in step, so each name appears once.
    /// </summary>
    private void AddReference(string name)
    {
        if (!_references.Contains(name))
        {
            _references.Add(name);
            cbxReference.Properties.Items.Add(new DevComboBoxItem(name, name));
        }
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    /// <summary>
    /// The DataTable column names match the grid columns' FieldNames, and rows are added sorted by
    /// name. If the API call throws, the error is only logged and both _printers and the grid keep
    /// their previous data.
    /// </summary>
    private void FillPrinters()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PrinterId", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Reference");
            dt.Columns.Add("Width", typeof(float));

            _printers = ApiClientV2.PrinterListGet();
            foreach (Printer printer in _printers.OrderBy(x => x.Name))
            {
                dt.Rows.Add(printer.PrinterId, printer.Name, printer.Reference, printer.Width);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    /// <summary>
    /// Scans data rows for a matching PrinterId and focuses the first match, using the loop index
    /// as the row handle. When nothing matches, the grid is left with no selection.
    /// </summary>
    private void SelectPrinter(int printerId)
    {
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["PrinterId"] == printerId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        // The printer is taken from _printers by id, not from the row's cells, so any field not
        // shown in the grid is also available.
        Printer printer = row == null ? null : _printers.Find(x => x.PrinterId == (int)row["PrinterId"]);
        if (printer == null)
        {
            return;
        }

        _printerId = printer.PrinterId;
        txtName.Text = printer.Name;
        txtWidth.Text = printer.Width.ToString();
        // A printer not installed on this computer is added to the choices so its name is kept.
        AddReference(printer.Reference ?? "");
        cbxReference.SelectedItem = new DevComboBoxItem(printer.Reference, printer.Reference ?? "");
    }

    /// <summary>
    /// Returns the printer typed in the fields, or null after a warning when a field is not
    /// valid.
    /// </summary>
    private Printer ReadPrinter()
    {
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return null;
        }

        // The combo must hold a chosen item with a non-empty value.
        DevComboBoxItem reference = cbxReference.GetDevComboBoxItemEdit();
        if (reference == null || string.IsNullOrEmpty(reference.AsString()))
        {
            Program.ShowWarning(Lang.ZgjidhPrinter);
            cbxReference.Focus();
            return null;
        }

        // The width is in millimetres, like the printer width option.
        if (!float.TryParse(txtWidth.Text.Trim(), out float width) || width <= 0)
        {
            Program.ShowWarning(Lang.WrondData);
            txtWidth.Focus();
            return null;
        }

        // Copies _printerId, so the result targets the selected printer unless the caller resets
        // the id.
        return new Printer { PrinterId = _printerId, Name = txtName.Text.Trim(), Reference = reference.AsString(), Width = width };
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Printer printer = ReadPrinter();
            if (printer == null)
            {
                return;
            }

            // Clears the id copied from the selected row, so Add always inserts a new printer
            // instead of reusing that row's id.
            printer.PrinterId = 0;
            printer = ApiClientV2.PrinterInsert(printer);
            PrinterCache.Reset();
            FillPrinters();
            // When the insert returns null, the grid is reloaded but nothing is focused.
            if (printer != null)
            {
                SelectPrinter(printer.PrinterId);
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

    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Edit needs a printer selected from the grid first.
            if (_printerId <= 0)
            {
                Program.ShowWarning(Lang.ZgjidhPrinter);
                return;
            }

            Printer printer = ReadPrinter();
            if (printer == null)
            {
                return;
            }

            ApiClientV2.PrinterUpdate(printer);
            PrinterCache.Reset();
            FillPrinters();
            SelectPrinter(printer.PrinterId);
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

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Delete uses the printer from the last loaded list, so one removed elsewhere since
            // then gives the same warning as having none selected.
            Printer printer = _printers.Find(x => x.PrinterId == _printerId);
            if (printer == null)
            {
                Program.ShowWarning(Lang.ZgjidhPrinter);
                return;
            }

            if (Program.ShowQuestionDialog(Lang.PrinterQuestion + printer.Name + "?") != DialogResult.Yes)
            {
                return;
            }

            // Only a true result clears the fields and _printerId and reloads the grid. A false
            // result shows an error and leaves everything as it was.
            if (ApiClientV2.PrinterDelete(printer.PrinterId))
            {
                _printerId = 0;
                txtName.Text = "";
                txtWidth.Text = "";
                cbxReference.SelectedItem = null;
                PrinterCache.Reset();
                FillPrinters();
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

    private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        PrinterCache.Reset();
        // The id is copied before the reload so the same printer can be focused once the grid is
        // filled again.
        int id = _printerId;
        FillPrinters();
        SelectPrinter(id);
    }

    /// <summary>
    /// Escape without modifiers closes the form, and returning true marks the key as handled.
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

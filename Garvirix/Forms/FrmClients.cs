/*
 * Manages clients in a grid filtered by the ribbon search text, with editing fields beside it. On
 * load the form caps its size, follows the grid font size, fills the id type combo and lists every
 * client, because the search text starts out empty. FillClients keeps each search result in
 * _clients, and both the selection handler and delete look clients up there by _clientId.
 * ReadClient validates the fields into a Client that carries that id; add clears the id, while
 * edit keeps it. After each change ClientCache is reset, the grid is refilled with the current
 * search, and the affected client is focused again by its id.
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

public partial class FrmClients : RibbonForm
{
    /// <summary>
    /// Holds only the clients that matched the last search, so a client outside it cannot be
    /// selected or deleted.
    /// </summary>
    private ClientList _clients = new ClientList();

    /// <summary>
    /// Id of the client shown in the fields; 0 while none is selected.
    /// </summary>
    private int _clientId;

    public FrmClients()
    {
        InitializeComponent();
    }

    private void FrmClients_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Klientet;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        cbxIdType.Properties.Items.Clear();
        // None is listed first under the label "-" and is selected by default on a new form.
        cbxIdType.Properties.Items.Add(new DevComboBoxItem(IdTypeName(IDType.None), IDType.None));
        cbxIdType.Properties.Items.Add(new DevComboBoxItem(IdTypeName(IDType.ID), IDType.ID));
        cbxIdType.Properties.Items.Add(new DevComboBoxItem(IdTypeName(IDType.NIPT), IDType.NIPT));
        cbxIdType.SelectedIndex = 0;

        // An empty search text makes the first fill list every client.
        txtSearch.EditValue = "";
        FillClients();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    private static string IdTypeName(IDType idType)
    {
        // None is shown as "-" and any other type by its enum name; for example, IDType.NIPT gives
        // "NIPT". The grid and the combo both use this text.
        return idType == IDType.None ? "-" : idType.ToString();
    }

    /// <summary>
    /// Lists the clients whose name matches the search text; an empty text lists them all.
    /// </summary>
    private void FillClients()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ClientId", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("IdType");
            dt.Columns.Add("NIPT");
            dt.Columns.Add("Address");
            dt.Columns.Add("Mobile");

            // A null or non-string EditValue counts as empty, and the text is trimmed, so "  abc "
            // searches for "abc".
            _clients = ApiClientV2.ClientSearch(((txtSearch.EditValue as string) ?? "").Trim());
            foreach (Client client in _clients.OrderBy(x => x.Name))
            {
                dt.Rows.Add(client.ClientId, client.Name, IdTypeName(client.IdType), client.NIPT, client.Address, client.Mobile);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void SelectClient(int clientId)
    {
        // If no grid row has this id, for instance because the client dropped out of the search
        // results, only the selection is cleared.
        gridView1.ClearSelection();
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["ClientId"] == clientId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Nothing changes when no data row is focused or the row's id is missing from _clients, so
        // the fields and _clientId keep showing the last client.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        Client client = row == null ? null : _clients.Find(x => x.ClientId == (int)row["ClientId"]);
        if (client == null)
        {
            return;
        }

        _clientId = client.ClientId;
        txtName.Text = client.Name;
        cbxIdType.SelectedItem = new DevComboBoxItem(IdTypeName(client.IdType), client.IdType);
        txtNipt.Text = client.NIPT;
        txtAddress.Text = client.Address;
        txtMobile.Text = client.Mobile;
    }

    /// <summary>
    /// Returns the client typed in the fields, or null after a warning when a field is not valid.
    /// An identification number needs its type, and a type needs its number.
    /// </summary>
    private Client ReadClient()
    {
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            Program.ShowWarning(Lang.FillName);
            txtName.Focus();
            return null;
        }

        IDType idType = (IDType)cbxIdType.GetDevComboBoxItemEdit().Value;
        // The number is trimmed first, so a number made only of spaces counts as empty. With type
        // NIPT and "   " the user is asked for the number, while type None with "K1" asks for a
        // type.
        string nipt = txtNipt.Text.Trim();
        if (idType != IDType.None && nipt.Length == 0)
        {
            Program.ShowWarning(Lang.FillNIPT);
            txtNipt.Focus();
            return null;
        }

        if (idType == IDType.None && nipt.Length > 0)
        {
            Program.ShowWarning(Lang.ChooseIDType);
            cbxIdType.Focus();
            return null;
        }

        return new Client
        {
            ClientId = _clientId,
            Name = txtName.Text.Trim(),
            IdType = idType,
            NIPT = nipt,
            Address = txtAddress.Text.Trim(),
            Mobile = txtMobile.Text.Trim()
        };
    }

    private void BtnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The id is saved first so that the client shown before the search is focused again if it
        // is still among the results.
        int id = _clientId;
        FillClients();
        SelectClient(id);
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            Client client = ReadClient();
            if (client == null)
            {
                return;
            }

            // ReadClient copied the selected id, so it is cleared before insertion. The returned
            // client's id then focuses the new row, and a null result only skips that step.
            client.ClientId = 0;
            client = ApiClientV2.ClientInsert(client);
            ClientCache.Reset();
            FillClients();
            if (client != null)
            {
                SelectClient(client.ClientId);
            }
        }
        catch (POSException ex)
        {
            // POSException messages are localized through LanguageHelper.Get before they are
            // shown; any other exception is only logged.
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
            // Editing needs a client picked from the grid first, because the update is sent with
            // _clientId.
            if (_clientId <= 0)
            {
                Program.ShowWarning(Lang.KlientInfo);
                return;
            }

            Client client = ReadClient();
            if (client == null)
            {
                return;
            }

            ApiClientV2.ClientUpdate(client);
            ClientCache.Reset();
            FillClients();
            SelectClient(client.ClientId);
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
            // The lookup runs on the current search results, so when nothing is selected (id 0) or
            // the client is no longer listed, the user is warned and nothing is sent.
            Client client = _clients.Find(x => x.ClientId == _clientId);
            if (client == null)
            {
                Program.ShowWarning(Lang.KlientInfo);
                return;
            }

            // Any answer other than Yes to the question built from the client's name cancels the
            // delete.
            if (Program.ShowQuestionDialog(Lang.ClientQuestion + client.Name + "?") != DialogResult.Yes)
            {
                return;
            }

            if (ApiClientV2.ClientDelete(client.ClientId))
            {
                // After a successful delete, the id and text fields are cleared, so a following
                // edit is refused instead of being sent for the removed client.
                _clientId = 0;
                txtName.Text = "";
                txtNipt.Text = "";
                txtAddress.Text = "";
                txtMobile.Text = "";
                ClientCache.Reset();
                FillClients();
                Program.ShowInformation(Lang.SuccessDelete);
            }
            else
            {
                // A false result from ClientDelete only shows an error; the fields, the cache and
                // the grid are left as they were.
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

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape closes the form only when no modifier keys are held; every other key goes to the
        // default handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

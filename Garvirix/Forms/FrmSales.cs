/*
 * Lists sales for a date range in the upper grid and the lines of the selected sale in the lower
 * grid, rebuilding a DataTable from ApiClientV2 on each reload. FrmSales_Load sets up the filters,
 * the limits for each user type and the seller combo, then calls FillSales. FillSales reads the
 * date editors and the seller, status and client filters, and ends by running
 * GridView1_SelectionChanged so that FillSaleDetails loads the lines of the selected sale. Delete,
 * remove, reprint and quantity edits act on the rows shown, and every action except reprint
 * reloads the grids afterwards. Grid layouts are kept as user and designer XML files, and the form
 * stays subscribed to Program's font size event until Dispose.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars.Docking;

namespace Garvirix.Forms
{
    /// <summary>
    /// Back-office sales screen with two grids. The top grid lists sales matching the ribbon
    /// filters. The bottom grid shows the line items of the selected sale. Waiters (Shites) get a
    /// reduced set of actions.
    /// </summary>
    public class FrmSales : RibbonForm
    {
        /// <summary>
        /// Layout files come in pairs. The plain name holds the user's saved layout. The "Original"
        /// name holds the designer layout captured at load, which the reset menu items restore.
        /// </summary>
        private static readonly string _gx1Layout = "gxSale.xml";
        private static readonly string _gx1OriginalLayout = "gxOriginalSales.xml";
        /// <summary>
        /// The second pair belongs to gridView2, the details grid. The first pair belongs to
        /// gridView1, the sales grid.
        /// </summary>
        private static readonly string _gx2Layout = "gxSaleDetails.xml";
        private static readonly string _gx2OriginalLayout = "gxOriginalSaleDetails.xml";
        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, which
        /// InitializeComponent wires to FrmSales_Load.
        /// </summary>
        public FrmSales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The filters and the user combo must be filled before FillSales reads
        /// them, and the layouts are restored last, once the grids have data.
        /// </summary>
        private void FrmSales_Load(object sender, EventArgs e)
        {
            // Text is assigned after the localization pass, so Lang.Shitjet is the final window
            // title.
            Localizations.LocalizationHelper.ApplyLanguage(this);
            Text = Lang.Shitjet;
            // Each dimension is clamped on its own. For example, a 2000×700 form with a maximum
            // width of 1600 becomes 1600×700 and keeps its height.
            if (Width > Program.MaxWidth)
            {
                Width = Program.MaxWidth;
            }
            if (Height > Program.MaxHeight)
            {
                Height = Program.MaxHeight;
            }
            // The form opens on today's interval.
            var interval = Program.GetDayInterval(DateTime.Today);
            // Setting these raises the two EditValueChanged handlers. If the new "from" reaches
            // the old "to", DtFrom_EditValueChanged pushes "to" one day later, and the next line
            // then overwrites it with interval.to.
            dtFrom.EditValue = interval.from;
            dtTo.EditValue = interval.to;
            // The handler is applied once by hand here. The subscription on the next line is
            // removed in Dispose, so Program's event stops calling into this form once it is
            // disposed.
            Utils_OnGridViewFontSizeChanged();
            Program.OnGridViewFontSizeChanged += new FontSizeEventHandler(Utils_OnGridViewFontSizeChanged);
            // Only waiters lose the ability to edit quantities. Even when the column is editable,
            // GridView2_CellValueChanged still ignores edits from anyone who is not an
            // Administrator.
            if (MyUser.Current.UserType == PersonType.Shites)
            {
                CSasia.OptionsColumn.AllowEdit = false;
            }
            else
            {
                CSasia.OptionsColumn.AllowEdit = true;
            }

            // FillStatus selects its own "All" item, so no status value is chosen here.
            FillStatus();

            // The client filter starts on the "All" text. FillSales searches clients by this text
            // and applies a filter only on an exact single hit.
            LuClient.EditValue = Lang.All;
            // Waiters are locked to their own user in the seller filter. They cannot reset the
            // bill counter or reprint. Delete and Pastro are allowed only when the
            // KamarieriFshinShitjet option is set.
            if (MyUser.Current.UserType == PersonType.Shites)
            {
                // With the combo disabled, the seller filter stays where FillUsers puts it. That
                // is the waiter's own entry, or "All" if the active-user list does not contain
                // that id.
                cbxShites.Enabled = false;
                btnResetBillNo.Enabled = false;
                CSasia.OptionsColumn.AllowEdit = false;
                // Never hides every link of the item, including its entry in popupMenu1, so
                // waiters cannot reach the reprint action from the sales grid's context menu.
                btnReprint.Visibility = BarItemVisibility.Never;
                // btnDelete and btnRemove follow this one option together, even though they call
                // different API methods (SaleDelete and SaleRemove).
                if (OptionCache.GetBool(OptionType.KamarieriFshinShitjet))
                {
                    btnDelete.Enabled = true;
                    btnRemove.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                    btnRemove.Enabled = false;
                }
                // Passing the current user id makes that user the preselected combo entry. Passing
                // 0 leaves "All" selected.
                FillUsers(MyUser.Current.UserId);
            }
            else
            {
                // Other user types start on "All", so the sales of every seller are listed.
                FillUsers(0);
            }
            FillSales();
            LoadGridSettings();
        }

        /// <summary>
        /// Loads both grid layouts at startup.
        /// </summary>
        private void LoadGridSettings()
        {
            // Any failure is swallowed. Because all four steps share one try, a failure in the
            // gridView1 steps also skips the snapshot and restore for gridView2.
            try
            {
                // The designer layout is snapshotted before any saved layout is applied. Swapping
                // these steps would make "reset" restore the user's layout instead of the original
                // one.
                string f = Program.GetSettingsFile(_gx1OriginalLayout);
                // The Original file is rewritten on every load, so it matches the designer layout
                // of the running build.
                gridView1.SaveLayoutToXml(f);
                f = Program.GetSettingsFile(_gx1Layout);
                // On first use no saved file exists, and the designer layout stays in effect.
                if (File.Exists(f))
                {
                    gridView1.RestoreLayoutFromXml(f);
                }

                f = Program.GetSettingsFile(_gx2OriginalLayout);
                gridView2.SaveLayoutToXml(f);
                f = Program.GetSettingsFile(_gx2Layout);
                if (File.Exists(f))
                {
                    gridView2.RestoreLayoutFromXml(f);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the global font size delta to the rows and footers of both grids. It runs once
        /// at load and again on every font size change event.
        /// </summary>
        private void Utils_OnGridViewFontSizeChanged()
        {
            // FontSizeDelta adjusts the base font size by the given amount. A value of 2 makes
            // rows and footer totals larger, and 0 leaves the default size.
            gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
            gridView2.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
            gridView1.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;
            gridView2.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;
        }


        /// <summary>
        /// Rebuilds the seller combo. The first item is always "All" with id 0, which FillSales
        /// sends as UserId 0. If the API returns null, only "All" is offered and a warning is
        /// shown.
        /// </summary>
        private void FillUsers(int userID)
        {
            // Clearing first stops items from an earlier call from piling up.
            cbxShitesRepo.Items.Clear();
            var allItem = new DevComboBoxItem(Lang.All, 0);
            cbxShitesRepo.Items.Add(allItem);
            // Stays on "All" when userID is 0 or matches no active user.
            DevComboBoxItem defaultItem = allItem;
            var userList = ApiClientV2.UserListGetActive();
            if (userList != null)
            {
                foreach (var user in userList)
                {
                    // Each item pairs the username text with the id. FillSales reads the id back
                    // through GetDevComboBoxItem().AsInt().
                    var userItem = new DevComboBoxItem(user.Username, user.UserId);
                    cbxShitesRepo.Items.Add(userItem);
                    if (user.UserId == userID)
                    {
                        defaultItem = userItem;
                    }
                }
            }
            else
            {
                Program.ShowWarning(Lang.CreateUser);
            }


            // The item object itself is assigned, so the selected entry carries its id along with
            // its text.
            cbxShites.EditValue = defaultItem;
        }

        /// <summary>
        /// Rebuilds the status combo. "All" carries byte 0, so the filter sends SaleStatus.None when
        /// no specific status is chosen. The other items carry the byte value of their SaleStatus.
        /// </summary>
        private void FillStatus()
        {
            CbxStatusRepo.Items.Clear();
            var allItem = new DevComboBoxItem(Lang.All, (byte)SaleStatus.None);
            CbxStatusRepo.Items.Add(allItem);

            // "All" is selected before the status items are added, so a fresh combo starts with no
            // status filter.
            CbxStatus.EditValue = allItem;

            // These items appear in the dropdown in the order they are added here.
            CbxStatusRepo.Items.Add(new DevComboBoxItem(SaleHelper.GetStatusName(SaleStatus.Porositur), (byte)SaleStatus.Porositur));
            CbxStatusRepo.Items.Add(new DevComboBoxItem(SaleHelper.GetStatusName(SaleStatus.Sherbehet), (byte)SaleStatus.Sherbehet));
            CbxStatusRepo.Items.Add(new DevComboBoxItem(SaleHelper.GetStatusName(SaleStatus.Ekzekutuar), (byte)SaleStatus.Ekzekutuar));
            CbxStatusRepo.Items.Add(new DevComboBoxItem(SaleHelper.GetStatusName(SaleStatus.Fshire), (byte)SaleStatus.Fshire));
        }

        /// <summary>
        /// Reloads the sales grid from the API using the current filters.
        /// </summary>
        private void FillSales()
        {
            // The details grid is emptied first, so details of a sale that may no longer be listed
            // do not stay on screen.
            gridControl2.DataSource = new DataTable();
            // Rows.Add below is positional, so the value order there must match the column order
            // here. gridView1's column FieldName values bind to these names.
            var dt = new DataTable();
            dt.Columns.Add("SaleId", typeof(long));
            dt.Columns.Add("BillNo", typeof(string));
            dt.Columns.Add("CreatedOn", typeof(DateTime));
            dt.Columns.Add("Username", typeof(string));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("TableName", typeof(string));
            dt.Columns.Add("Client", typeof(string));
            dt.Columns.Add("Note", typeof(string));
            dt.Columns.Add("UserShift", typeof(string));
            // IsFiscal is stored as text, not bool, so it can hold the localized yes or no word,
            // or stay empty when the sale has no value.
            dt.Columns.Add("IsFiscal", typeof(string));
            dt.Columns.Add("NSLF", typeof(string));
            dt.Columns.Add("NIVF", typeof(string));
            dt.Columns.Add("VAT", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            // clientId stays 0 (no client filter) unless the typed text matches exactly one
            // client. Both zero matches and several matches leave the filter off.
            var clientId = 0;
            if(LuClient.EditValue != null)
            {
                ClientList clients = ApiClientV2.ClientSearch(LuClient.EditValue as string);
                if (clients.Count == 1)
                {
                    clientId = clients[0].ClientId;
                }
            }

            // The editors hold local times, and the search is sent in UTC. CreatedOn is converted
            // back with ToLocalTime when the rows are added.
            var startDate = ((DateTime)dtFrom.EditValue).ToUniversalTime();
            // Both bounds are converted the same way, so the span sent matches the span shown. For
            // example, 00:00 to 23:59 local time at UTC+2 is sent as 22:00 the previous day to
            // 21:59.
            var endDate = ((DateTime)dtTo.EditValue).ToUniversalTime();
            SearchData searchData = new SearchData();
            searchData.DateFrom = startDate;
            searchData.DateTo = endDate;
            searchData.UserId = cbxShites.GetDevComboBoxItem().AsInt();
            searchData.Status = (SaleStatus)CbxStatus.GetDevComboBoxItem().AsByte();
            searchData.ClientId = clientId;

            var list = ApiClientV2.SaleListGet(searchData);

            foreach (var sale in list)
            {
                // Sales with a ClientId of 0 or less keep an empty Client cell. Only positive ids
                // are looked up in ClientCache.
                string clientName = string.Empty;
                if (sale.ClientId > 0)
                {
                    clientName = ClientCache.GetName(sale.ClientId);
                }

                // The Amount column counts only Ekzekutuar, Porositur and Sherbehet sales. Any other
                // status, such as Fshire, shows 0, so it drops out of the footer sum.
                dt.Rows.Add(
                    sale.SaleId,
                    sale.OrderCode,
                    sale.CreatedOn.ToLocalTime(),
                    sale.Username,
                    SaleHelper.GetStatusName(sale.Status),
                    sale.TableName,
                    clientName,
                    sale.Note,
                    sale.PaymentId > 0 ? Lang.Mbyllur : Lang.Hapur,
                    sale.IsFiscal.HasValue ? (sale.IsFiscal.Value ? Lang.PO : Lang.JO) : string.Empty,
                    sale.NSLF ?? string.Empty,
                    sale.NIVF ?? string.Empty,
                    sale.VAT,
                    sale.Status == SaleStatus.Ekzekutuar || sale.Status == SaleStatus.Porositur || sale.Status == SaleStatus.Sherbehet ? sale.Amount : 0
                    );
            }
            // ExpandAllGroups opens any grouping the user or a restored layout has set, so no sale
            // stays hidden under a collapsed group after a reload.
            gridControl1.DataSource = dt;
            gridView1.ExpandAllGroups();
            // Called with null arguments to load the details of whatever row is selected after the
            // reload. The handler never reads its arguments.
            GridView1_SelectionChanged(null, null);
        }

        /// <summary>
        /// Fills the details grid for one sale. A saleId of 0 or less yields an empty grid.
        /// </summary>
        private void FillSaleDetails(long saleId)
        {
            // SaleIdD and SaleDetails have no Visible setting in the designer. They carry the sale
            // id and line id that GridView2_CellValueChanged reads back from the edited row.
            DataTable dt = new DataTable();
            dt.Columns.Add("ProductId", typeof(int));
            dt.Columns.Add("Product", typeof(string));
            dt.Columns.Add("Barcode", typeof(string));
            // Quantity is bound to CSasia, the column FrmSales_Load makes editable for users who
            // are not waiters.
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("VAT", typeof(decimal));
            dt.Columns.Add("SaleIdD", typeof(long));
            dt.Columns.Add("SaleDetails", typeof(long));

            // Starting from an empty list means no API call is made for a saleId of 0 or less.
            var list = new SaleDetailList();
            if (saleId > 0)
            {
                list = ApiClientV2.SaleDetailListGet(saleId);
            }

            foreach (SaleDetail sd in list)
            {
                // Amount and VAT are per-line totals rounded to 2 places. For example, 2 × 1.25
                // gives 2.50. The VAT column is quantity times the per-unit VAT.
                dt.Rows.Add(sd.ProductId,
                    sd.Product,
                    sd.Barcode,
                    sd.Quantity,
                    sd.Price,
                    Tools.RoundTo2(sd.Quantity * sd.Price),
                    Tools.RoundTo2(sd.Quantity * sd.VAT),
                    sd.SaleId,
                    sd.SaleDetailId);
            }
            gridControl2.DataSource = dt;
        }

        /// <summary>
        /// Clears the selection and focuses the row whose SaleId matches. If several rows match,
        /// the last one wins.
        /// </summary>
        private void SelectSale(long saleId)
        {
            gridView1.ClearSelection();
            // The indexes 0 to DataRowCount-1 are handles of data rows in display order. If no row
            // matches, the focus stays where it was.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // The cast to long matches the typeof(long) given to SaleId in FillSales.
                if ((long)gridView1.GetRowCellValue(i, "SaleId") == saleId)
                {
                    gridView1.FocusedRowHandle = i;
                }
            }
        }

        /// <summary>
        /// With several selected rows, each one reloads the details grid, so the last selected sale
        /// is the one shown.
        /// </summary>
        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Group rows return null from GetDataRow and are skipped. If no selected row is a data
            // row, the details grid keeps what it last showed, which after FillSales is the empty
            // table.
            foreach (var index in gridView1.GetSelectedRows())
            {
                var dataRow = gridView1.GetDataRow(index);
                if (dataRow != null)
                {
                    var saleId = (long)dataRow["SaleId"];
                    if (saleId > 0)
                    {
                        FillSaleDetails(saleId);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps "from" strictly before "to". If "from" reaches or passes "to", "to" is pushed one
        /// day after "from".
        /// </summary>
        private void DtFrom_EditValueChanged(object sender, EventArgs e)
        {
            // The DateTime casts below would throw on null, so the handler stops here when either
            // editor is empty.
            if (dtFrom.EditValue == null || dtTo.EditValue == null)
            {
                return;
            }

            var dFrom = ((DateTime)dtFrom.EditValue);
            var dTo = ((DateTime)dtTo.EditValue);
            // For example, setting "from" to 10:00 while "to" is 09:00 on the same day moves "to"
            // to 10:00 on the next day.
            if (dFrom >= dTo)
            {
                // This raises DtTo_EditValueChanged. "to" is now one day after "from", so that
                // handler changes nothing and the pair settles.
                dtTo.EditValue = dFrom.AddDays(1);
            }
        }

        /// <summary>
        /// The mirror rule: when "to" falls at or before "from", "from" is moved one day earlier.
        /// There is no null check here. The editor's AllowNullInput is False.
        /// </summary>
        private void DtTo_EditValueChanged(object sender, EventArgs e)
        {
            var dFrom = ((DateTime)dtFrom.EditValue);
            var dTo = ((DateTime)dtTo.EditValue);
            // For example, setting "to" to 08:00 while "from" is 09:00 on the same day moves
            // "from" to 08:00 on the previous day.
            if (dFrom >= dTo)
            {
                // This raises DtFrom_EditValueChanged, which finds "from" before "to" and stops.
                dtFrom.EditValue = dTo.AddDays(-1);
            }
        }
        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Wait.Close sits in finally, so the wait indicator is dismissed even when FillSales
            // throws. The exception still propagates.
            Wait.Show();
            try
            {
                FillSales();
            }
            finally
            {
                Wait.Close();
            }
        }

        private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on a data cell open popupMenu1. Other hit areas keep the grid's
            // own menu behavior.
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Point);
            if (info.InRowCell)
            {
                // e.Point is in grid control coordinates, so it is converted to screen coordinates
                // for ShowPopup.
                popupMenu1.ShowPopup(barManager1, view.GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Writes "0" to the NrFature option after the user confirms. Bill numbers issued
        /// afterwards continue from that value.
        /// </summary>
        private void BtnResetBillNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is written unless the answer is Yes.
            if (Program.ShowQuestionDialog(Lang.FaturaTjeter1) == DialogResult.Yes)
            {
                ApiClientV2.OptionUpdate(new Option()
                {
                    Type = OptionType.NrFature,
                    Value = "0"
                });

                Program.ShowInformation(Lang.Nr1Fatura);
            }
        }

        /// <summary>
        /// Deletes selected sales, each after its own confirmation. Only Ekzekutuar sales qualify.
        /// The first selected sale with another status stops the whole loop.
        /// </summary>
        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // GetSelectedRows returns an array captured when the loop starts, so the FillSales
                // calls inside the loop do not change which handles it visits.
                foreach (var index in gridView1.GetSelectedRows())
                {
                    // A group row has no data row and no sale to delete.
                    var dataRow = gridView1.GetDataRow(index);
                    if (dataRow == null)
                    {
                        continue;
                    }
                    var saleId = (long)dataRow["SaleId"];
                    // The stored status returned by SaleGet decides whether a sale qualifies, not
                    // the Status text in the grid row.
                    var result = ApiClientV2.SaleGet(saleId);
                    if (saleId > 0)
                    {
                        if (result.Status != SaleStatus.Ekzekutuar)
                        {
                            Program.ShowWarning(Lang.NotClosedSale);
                            return;
                        }
                        if (Program.ShowQuestionDialog(Lang.DeleteSale) == DialogResult.Yes)
                        {
                            // PersonId sends the current user's id along with the delete request.
                            if (ApiClientV2.SaleDelete(new Sale() { SaleId = saleId, PersonId = MyUser.Current.UserId }))
                            {
                                Program.ShowInformation(Lang.SuccessDelete);
                            }
                            else
                            {
                                Program.ShowError(Lang.FailedToDelete);
                            }

                            // The grid is rebuilt after each delete, then focus returns to the
                            // same SaleId if it is still listed.
                            FillSales();
                            SelectSale(saleId);
                        }
                    }
                }
            }
            catch (POSException ex)
            {
                // Only POSException is caught here, and its message goes through
                // LanguageHelper.Get before display. Other exceptions leave the handler.
                Program.ShowError(LanguageHelper.Get(ex.Message));
            }
        }

        /// <summary>
        /// Enter moves focus one row down past the selected row. On the last row nothing happens.
        /// </summary>
        private void GridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With several rows selected, each handle below the last row sets the focus in
                // turn. The focus that remains comes from the last such entry GetSelectedRows
                // returns.
                foreach (var index in gridView1.GetSelectedRows())
                {
                    if (index + 1 < gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = index + 1;
                    }
                }
            }
        }
        /// <summary>
        /// Same row-advance rule as GridControl1_KeyDown, applied to gridView2. GridView2_KeyDown
        /// repeats it on the view's own KeyDown event.
        /// </summary>
        private void GridControl2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                foreach (var index in gridView2.GetSelectedRows())
                {
                    if (index + 1 < gridView2.DataRowCount)
                    {
                        gridView2.FocusedRowHandle = index + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the form only when no modifier key is held. Other keys go to the default
        /// handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true marks the key as handled, so Escape goes no further. With Ctrl, Shift
            // or Alt held, the key takes the base path.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Cancelling every docking start keeps the two panels fixed in their designer positions.
        /// </summary>
        private void DockManager1_StartDocking(object sender, DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Writes gridView1's current layout over the user file, and the next FrmSales_Load
        /// restores it.
        /// </summary>
        private void SaveTableFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = Program.GetSettingsFile(_gx1Layout);
            gridView1.SaveLayoutToXml(f);
        }

        /// <summary>
        /// The original layout is restored and then saved as the user layout, so the reset also
        /// survives the next load.
        /// </summary>
        private void ResetTableFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the snapshot that LoadGridSettings wrote when this form loaded.
            var f = Program.GetSettingsFile(_gx1OriginalLayout);
            gridView1.RestoreLayoutFromXml(f);
            SaveTableFormat_ItemClick(null, null);
        }

        /// <summary>
        /// Works like GridView1_PopupMenuShowing for the details grid, using popupMenu2, which
        /// belongs to barManager2.
        /// </summary>
        private void GridView2_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Point);
            if (info.InRowCell)
            {
                popupMenu2.ShowPopup(barManager2, view.GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Same reset as ResetTableFormat_ItemClick, for gridView2: it restores the designer
        /// snapshot, then saves it as the user layout.
        /// </summary>
        private void ResetFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = Program.GetSettingsFile(_gx2OriginalLayout);
            gridView2.RestoreLayoutFromXml(f); SaveFormat_ItemClick(null, null);
        }

        /// <summary>
        /// Saves only gridView2's layout. SaveTableFormat_ItemClick keeps gridView1's layout in its
        /// own file.
        /// </summary>
        private void SaveFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = Program.GetSettingsFile(_gx2Layout);
            gridView2.SaveLayoutToXml(f);
        }

        /// <summary>
        /// The lookup receives a task rather than a list, so ClientSearch runs off the UI thread
        /// while the user types.
        /// </summary>
        private void LuClientRepo_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.QuerySuggestions = SearchQueries(e.Text, e.CancellationToken);
        }
        /// <summary>
        /// Feeds the client lookup suggestions on a background task. The "All" text is searched as
        /// an empty string. The result always starts with "All", followed by the names of the
        /// matching clients.
        /// </summary>
        public static Task<ICollection> SearchQueries(string text, System.Threading.CancellationToken cancellation)
        {
            return Task.Run(() => {
                if (text == Lang.All)
                {
                    text = "";
                }
                // Clients are offered by Name only. FillSales later searches the chosen text again
                // to find the id.
                ClientList clients = ApiClientV2.ClientSearch(text);
                List<string> clientList = new List<string>();

                clientList.Add(Lang.All);
                foreach (var client in clients)
                {
                    clientList.Add(client.Name);
                }

                return (ICollection)clientList;
            }
            );
        }
        /// <summary>
        /// Handles quantity edits in the details grid, for Administrators only. A quantity of 0
        /// deletes the line. Any other value resends every line with the new quantity.
        /// </summary>
        private void GridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (MyUser.Current.UserType != PersonType.Admin)
            {
                return;
            }

            // saleId stays -1 until the row is read. FillGrids skips a reload when the failure
            // happens before that point.
            long saleId = -1;
            try
            {
                // Only CSasia edits are handled. A change in any other editable column falls
                // through with no effect.
                if (e.Column == CSasia)
                {
                    var dataRow = gridView2.GetDataRow(e.RowHandle);
                    if (dataRow == null)
                    {
                        return;
                    }

                    // The cell already holds the new value when CellValueChanged fires, so qty is
                    // the edited quantity.
                    var qty = (decimal)dataRow["Quantity"];
                    saleId = (long)dataRow["SaleIdD"];
                    var saleDetailId = (long)dataRow["SaleDetails"];

                    var sale = ApiClientV2.SaleGet(saleId);

                    // The table cache is reset so the open/closed check uses fresh table state
                    // rather than a cached one.
                    TableCache.Reset();
                    var table = TableCache.Get(sale.TableId);
                    // Lines can change only while the sale's table is open. Otherwise the edit is
                    // discarded by reloading the details.
                    if (!table.IsOpen())
                    {
                        Program.ShowWarning(Lang.ClosedSale);
                        FillSaleDetails(saleId);
                        return;
                    }
                    else if (qty == 0)
                    {
                        // The line is deleted by its id alone. The sale's remaining lines are then
                        // read again from the API to see whether any are left.
                        if (!ApiClientV2.SaleDetailDelete(saleDetailId))
                        {
                            Program.ShowWarning(Lang.FailedToDeleteSaleDetails);
                            return;
                        }


                        // If removing the line left the sale empty, the sale itself is deleted. An
                        // open table with a user assigned is then released by setting its UserId
                        // to 0.
                        var list = ApiClientV2.SaleDetailListGet(saleId);
                        if (list.Count == 0)
                        {
                            // The whole Sale object from SaleGet is sent here, while
                            // BtnDelete_ItemClick builds a Sale with only SaleId and PersonId.
                            if (!ApiClientV2.SaleDelete(sale))
                            {
                                Program.ShowInformation(Lang.FailedToDeleteSale);
                                return;
                            }
                            else
                            {
                                Program.ShowInformation(Lang.SuccessDelete);

                                if (table.UserId > 0 && table.IsOpen())
                                {
                                    if (ApiClientV2.TableUpdateUser(new Table()
                                    {
                                        TableId = sale.TableId,
                                        UserId = 0
                                    }))
                                    {
                                        Program.ShowInformation(Lang.TableClosed);
                                    }
                                }
                            }
                        }

                        // After a line delete, both grids reload unless deleting the emptied sale
                        // failed, in which case the handler has already returned.
                        FillSaleDetails(saleId);
                        FillSales();
                    }
                    else
                    {
                        // The update sends the full list of lines, not just the edited one. The
                        // edited line carries its new quantity.
                        var qtyFilter = new SaleDetailList();
                        // Each line is rebuilt from its grid row through SaleDetailsFromRow, so
                        // the other lines are sent with the values currently shown.
                        for (int index = 0; index < gridView2.DataRowCount; index++)
                        {
                            var row = gridView2.GetDataRow(index);
                            var sd = SaleDetailsFromRow(index);
                            // Lines are matched by their SaleDetails id, not by row handle.
                            if ((long)row["SaleDetails"] == saleDetailId)
                            {
                                sd.Quantity = qty;
                            }
                            qtyFilter.Add(sd);
                        }

                        var res = ApiClientV2.SaleDetailsUpdateQuantity(new SaleFilter()
                        {
                            Sale = sale,
                            SaleDetailList = qtyFilter
                        });

                        // Only a null result counts as failure. Any other result is taken as
                        // success and not inspected further.
                        if (res == null)
                        {
                            Program.ShowWarning(Lang.FailedToEdit);
                        }
                        // Reloads both grids and refocuses the sale whether or not the update
                        // succeeded, so the grid shows the stored values.
                        FillGrids(saleId);
                    }
                }
            }
            catch (Exception ex)
            {
                // The localized failure prefix is shown with the translated exception message
                // appended.
                Program.ShowError(Lang.FailedToEdit + LanguageHelper.Get(ex.Message));
                FillGrids(saleId);
            }

        }
        /// <summary>
        /// Reloads details and sales and reselects the sale. It does nothing for ids of 0 or less.
        /// </summary>
        private void FillGrids(long saleId)
        {
            if (saleId > 0)
            {
                FillSaleDetails(saleId);
                FillSales();
                // SelectSale must run after FillSales, because FillSales replaces every row and
                // row handles from before the reload no longer apply.
                SelectSale(saleId);
            }

        }

        /// <summary>
        /// Builds a SaleDetail from a details row. The column names must match those created in
        /// FillSaleDetails.
        /// </summary>
        private SaleDetail SaleDetailsFromRow(int index)
        {
            var row = gridView2.GetDataRow(index);
            var sd = new SaleDetail();
            // The direct casts need each cell to hold a value of the column's type. A DBNull cell
            // throws here.
            sd.SaleDetailId = (long)row["SaleDetails"];
            sd.Product = (string)row["Product"];
            sd.ProductId = (int)row["ProductId"];
            sd.Barcode = (string)row["Barcode"];
            sd.Quantity = (decimal)row["Quantity"];
            sd.Price = (decimal)row["Price"];
            sd.VAT = (decimal)row["VAT"];
            return
                sd;
        }

        /// <summary>
        /// Reprints each selected sale. Fiscal sales go through PrintFiscal. Others go through
        /// PrintTotal with the current user and table. Errors are logged, not shown.
        /// </summary>
        private void BtnReprint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                foreach (var index in gridView1.GetSelectedRows())
                {
                    var dataRow = gridView1.GetDataRow(index);
                    if (dataRow != null)
                    {
                        var saleId = (long)dataRow["SaleId"];
                        if (saleId > 0)
                        {
                            // The sale and its lines are fetched fresh from the API, not taken
                            // from the grid rows.
                            var sale = ApiClientV2.SaleGet(saleId);
                            var list = ApiClientV2.SaleDetailListGet(sale.SaleId);
                            var table = TableCache.Get(sale.TableId);
                            if (list != null)
                            {
                                // IsFiscal is nullable and only true picks the fiscal path, so
                                // both false and null go to PrintTotal.
                                if (sale.IsFiscal == true)
                                {
                                    PrinterManager.PrintFiscal(sale, list);
                                }
                                else
                                {
                                    PrinterManager.PrintTotal(sale, list, MyUser.Current, table);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the loop, so sales after the failing one are not printed.
                Log.Error(ex);
            }
        }
        /// <summary>
        /// Registered on gridView2's KeyDown, alongside GridControl2_KeyDown on the control.
        /// </summary>
        private void GridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                foreach (var index in gridView2.GetSelectedRows())
                {
                    if (index + 1 < gridView2.DataRowCount)
                    {
                        gridView2.FocusedRowHandle = index + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Removes each selected sale through SaleRemove after its own confirmation, refreshing the
        /// list after each one.
        /// </summary>
        private void BtnRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike BtnDelete_ItemClick, this handler checks no sale status and catches no
            // exception.
            foreach (var index in gridView1.GetSelectedRows())
            {
                var dataRow = gridView1.GetDataRow(index);
                if (dataRow != null)
                {
                    var saleId = (long)dataRow["SaleId"];
                    if (saleId > 0)
                    {
                        // The confirmation calls XtraMessageBox directly with its own title, not
                        // Program.ShowQuestionDialog.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(Lang.DeleteSales, Lang.FshirjeShitje, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (ApiClientV2.SaleRemove(saleId))
                            {
                                Program.ShowInformation(Lang.SuccessDelete);
                            }
                            else
                            {
                                Program.ShowError(Lang.FailedToDeleteSale);
                            }

                            // Runs after each confirmed removal. The loop then continues with the
                            // handles captured before the reload.
                            FillSales();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Program's font size event is static, so unsubscribing stops it from holding on to
            // this form and calling into its grids after the form is closed.
            Program.OnGridViewFontSizeChanged -= Utils_OnGridViewFontSizeChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the bar managers, the dock manager and the popup menus created with it, which
        /// Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem dtFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtFromRepo;
        private DevExpress.XtraBars.BarEditItem dtTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtToRepo;
        /// <summary>
        /// Seller filter. Its items are the DevComboBoxItem entries built by FillUsers.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cbxShites;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxShitesRepo;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnResetBillNo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CSaleId;
        private DevExpress.XtraGrid.Columns.GridColumn CBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn CDate;
        private DevExpress.XtraGrid.Columns.GridColumn CUsername;
        private DevExpress.XtraGrid.Columns.GridColumn CStatus;
        private DevExpress.XtraGrid.Columns.GridColumn CTableName;
        private DevExpress.XtraGrid.Columns.GridColumn CClient;
        private DevExpress.XtraGrid.Columns.GridColumn CUserShift;
        private DevExpress.XtraGrid.Columns.GridColumn CAmount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn CProductId;
        private DevExpress.XtraGrid.Columns.GridColumn CProduct;
        private DevExpress.XtraGrid.Columns.GridColumn CBarcode;
        /// <summary>
        /// Quantity column in the details grid. FrmSales_Load sets its AllowEdit according to the
        /// user type.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CSasia;
        private DevExpress.XtraGrid.Columns.GridColumn CPrice;
        private DevExpress.XtraGrid.Columns.GridColumn CTotalValue;
        /// <summary>
        /// barManager1 owns the sales grid's popupMenu1 items, and barManager2 owns the details
        /// grid's popupMenu2 items.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// Status filter. Its items carry SaleStatus byte values set in FillStatus.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem CbxStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbxStatusRepo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraBars.BarButtonItem SaveTableFormat;
        private DevExpress.XtraBars.BarButtonItem ResetTableFormat;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem SaveFormat;
        private DevExpress.XtraBars.BarButtonItem ResetFormat;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        /// <summary>
        /// Client filter. Its value is the typed or suggested text, not a client id.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem LuClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LuClientRepo;
        private DevExpress.XtraGrid.Columns.GridColumn CTVSH;
        private DevExpress.XtraGrid.Columns.GridColumn CVAT;
        /// <summary>
        /// Bound to the SaleIdD and SaleDetails fields that FillSaleDetails creates. These columns
        /// carry the ids the quantity edit needs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CSaleIdD;
        private DevExpress.XtraGrid.Columns.GridColumn CSaleDetails;
        private DevExpress.XtraGrid.Columns.GridColumn CNote;
        private DevExpress.XtraBars.BarButtonItem btnReprint;
        private DevExpress.XtraGrid.Columns.GridColumn CNSLF;
        private DevExpress.XtraGrid.Columns.GridColumn CNIVF;
        private DevExpress.XtraGrid.Columns.GridColumn CIsFiscal;
        private DevExpress.XtraBars.BarButtonItem btnRemove;

        /// <summary>
        /// Builds the ribbon, the two docked grids and both popup menus, and wires every handler
        /// above, including Load to FrmSales_Load. The date values set here for dtFrom and dtTo are
        /// replaced at load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSales));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            dtFrom = new DevExpress.XtraBars.BarEditItem();
            dtFromRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            dtTo = new DevExpress.XtraBars.BarEditItem();
            dtToRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            cbxShites = new DevExpress.XtraBars.BarEditItem();
            cbxShitesRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnResetBillNo = new DevExpress.XtraBars.BarButtonItem();
            CbxStatus = new DevExpress.XtraBars.BarEditItem();
            CbxStatusRepo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            LuClient = new DevExpress.XtraBars.BarEditItem();
            LuClientRepo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CSaleId = new DevExpress.XtraGrid.Columns.GridColumn();
            CBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            CDate = new DevExpress.XtraGrid.Columns.GridColumn();
            CUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            CStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            CTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            CClient = new DevExpress.XtraGrid.Columns.GridColumn();
            CNote = new DevExpress.XtraGrid.Columns.GridColumn();
            CUserShift = new DevExpress.XtraGrid.Columns.GridColumn();
            CIsFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            CNSLF = new DevExpress.XtraGrid.Columns.GridColumn();
            CNIVF = new DevExpress.XtraGrid.Columns.GridColumn();
            CTVSH = new DevExpress.XtraGrid.Columns.GridColumn();
            CAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            CProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            CProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            CBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            CSasia = new DevExpress.XtraGrid.Columns.GridColumn();
            CPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            CTotalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            CVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            CSaleIdD = new DevExpress.XtraGrid.Columns.GridColumn();
            CSaleDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            SaveTableFormat = new DevExpress.XtraBars.BarButtonItem();
            ResetTableFormat = new DevExpress.XtraBars.BarButtonItem();
            btnReprint = new DevExpress.XtraBars.BarButtonItem();
            btnRemove = new DevExpress.XtraBars.BarButtonItem();
            barManager2 = new DevExpress.XtraBars.BarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            SaveFormat = new DevExpress.XtraBars.BarButtonItem();
            ResetFormat = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFromRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFromRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToRepo.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxShitesRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CbxStatusRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LuClientRepo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            dockPanel2.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AutoSizeItems = true;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbon.ExpandCollapseItem,
            dtFrom,
            dtTo,
            cbxShites,
            btnRefresh,
            btnDelete,
            btnResetBillNo,
            CbxStatus,
            barStaticItem1,
            LuClient});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 17;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            dtFromRepo,
            dtToRepo,
            cbxShitesRepo,
            CbxStatusRepo,
            LuClientRepo});
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1147, 158);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // dtFrom
            // 
            dtFrom.Caption = "Nga:";
            dtFrom.Edit = dtFromRepo;
            dtFrom.EditValue = new System.DateTime(2022, 9, 7, 16, 4, 51, 0);
            dtFrom.EditWidth = 120;
            dtFrom.Id = 1;
            dtFrom.Name = "dtFrom";
            dtFrom.EditValueChanged += new System.EventHandler(DtFrom_EditValueChanged);
            // 
            // dtFromRepo
            // 
            dtFromRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dtFromRepo.AutoHeight = false;
            dtFromRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFromRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFromRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            dtFromRepo.Name = "dtFromRepo";
            dtFromRepo.UseMaskAsDisplayFormat = true;
            // 
            // dtTo
            // 
            dtTo.Caption = "Deri:";
            dtTo.Edit = dtToRepo;
            dtTo.EditValue = new System.DateTime(2022, 9, 7, 16, 5, 32, 0);
            dtTo.EditWidth = 120;
            dtTo.Id = 2;
            dtTo.Name = "dtTo";
            dtTo.EditValueChanged += new System.EventHandler(DtTo_EditValueChanged);
            // 
            // dtToRepo
            // 
            dtToRepo.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dtToRepo.AutoHeight = false;
            dtToRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToRepo.MaskSettings.Set("mask", "dd/MM/yyyy HH:mm");
            dtToRepo.Name = "dtToRepo";
            dtToRepo.UseMaskAsDisplayFormat = true;
            // 
            // cbxShites
            // 
            cbxShites.Caption = "Shitësi:";
            cbxShites.Edit = cbxShitesRepo;
            cbxShites.EditWidth = 120;
            cbxShites.Id = 3;
            cbxShites.Name = "cbxShites";
            // 
            // cbxShitesRepo
            // 
            cbxShitesRepo.AutoHeight = false;
            cbxShitesRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbxShitesRepo.Name = "cbxShitesRepo";
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Kerko";
            btnRefresh.Id = 5;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            btnRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnRefresh_ItemClick);
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Fshi";
            btnDelete.Id = 8;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnDelete_ItemClick);
            // 
            // btnResetBillNo
            // 
            btnResetBillNo.Caption = "Nr. Fature 1";
            btnResetBillNo.Id = 9;
            btnResetBillNo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnResetBillNo.ImageOptions.SvgImage");
            btnResetBillNo.Name = "btnResetBillNo";
            btnResetBillNo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnResetBillNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnResetBillNo_ItemClick);
            // 
            // CbxStatus
            // 
            CbxStatus.Caption = "StatusiShitjes1";
            CbxStatus.Edit = CbxStatusRepo;
            CbxStatus.EditWidth = 120;
            CbxStatus.Id = 10;
            CbxStatus.Name = "CbxStatus";
            // 
            // CbxStatusRepo
            // 
            CbxStatusRepo.AutoHeight = false;
            CbxStatusRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CbxStatusRepo.Name = "CbxStatusRepo";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Id = 11;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // LuClient
            // 
            LuClient.Caption = "Klienti";
            LuClient.CaptionToEditorIndent = 16;
            LuClient.Edit = LuClientRepo;
            LuClient.EditWidth = 120;
            LuClient.Id = 16;
            LuClient.Name = "LuClient";
            // 
            // LuClientRepo
            // 
            LuClientRepo.AutoHeight = false;
            LuClientRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            LuClientRepo.Name = "LuClientRepo";
            LuClientRepo.NullText = "";
            LuClientRepo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            LuClientRepo.AutoSuggest += new DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventHandler(LuClientRepo_AutoSuggest);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup2});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Menu - Shitje";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnDelete);
            ribbonPageGroup1.ItemLinks.Add(btnResetBillNo, true);
            ribbonPageGroup1.ItemLinks.Add(dtFrom, true);
            ribbonPageGroup1.ItemLinks.Add(dtTo);
            ribbonPageGroup1.ItemLinks.Add(barStaticItem1);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Menaxho";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(cbxShites);
            ribbonPageGroup2.ItemLinks.Add(CbxStatus);
            ribbonPageGroup2.ItemLinks.Add(LuClient);
            ribbonPageGroup2.ItemLinks.Add(btnRefresh, true);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Kerko";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            CSaleId,
            CBillNo,
            CDate,
            CUsername,
            CStatus,
            CTableName,
            CClient,
            CNote,
            CUserShift,
            CIsFiscal,
            CNSLF,
            CNIVF,
            CTVSH,
            CAmount});
            gridView1.GridControl = gridControl1;
            gridView1.GroupPanelText = "Vendos kolonën këtu për të grupuar";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GridView1_PopupMenuShowing);
            gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView1_SelectionChanged);
            // 
            // CSaleId
            // 
            CSaleId.Caption = "SaleId";
            CSaleId.FieldName = "SaleId";
            CSaleId.Name = "CSaleId";
            // 
            // CBillNo
            // 
            CBillNo.AppearanceCell.Options.UseTextOptions = true;
            CBillNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CBillNo.AppearanceHeader.Options.UseTextOptions = true;
            CBillNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CBillNo.Caption = "NrFature";
            CBillNo.FieldName = "BillNo";
            CBillNo.Name = "CBillNo";
            CBillNo.Visible = true;
            CBillNo.VisibleIndex = 0;
            CBillNo.Width = 56;
            // 
            // CDate
            // 
            CDate.Caption = "Data e Krijimit";
            CDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            CDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CDate.FieldName = "CreatedOn";
            CDate.Name = "CDate";
            CDate.Visible = true;
            CDate.VisibleIndex = 1;
            CDate.Width = 123;
            // 
            // CUsername
            // 
            CUsername.Caption = "Shitësi";
            CUsername.FieldName = "Username";
            CUsername.Name = "CUsername";
            CUsername.Visible = true;
            CUsername.VisibleIndex = 2;
            CUsername.Width = 101;
            // 
            // CStatus
            // 
            CStatus.Caption = "Statusi";
            CStatus.FieldName = "Status";
            CStatus.Name = "CStatus";
            CStatus.Visible = true;
            CStatus.VisibleIndex = 3;
            CStatus.Width = 141;
            // 
            // CTableName
            // 
            CTableName.Caption = "Tavolina";
            CTableName.FieldName = "TableName";
            CTableName.Name = "CTableName";
            CTableName.Visible = true;
            CTableName.VisibleIndex = 4;
            CTableName.Width = 127;
            // 
            // CClient
            // 
            CClient.Caption = "Klienti";
            CClient.FieldName = "Client";
            CClient.Name = "CClient";
            CClient.Visible = true;
            CClient.VisibleIndex = 5;
            CClient.Width = 164;
            // 
            // CNote
            // 
            CNote.Caption = "Shenim";
            CNote.FieldName = "Note";
            CNote.Name = "CNote";
            CNote.Visible = true;
            CNote.VisibleIndex = 6;
            // 
            // CUserShift
            // 
            CUserShift.Caption = "Turni";
            CUserShift.FieldName = "UserShift";
            CUserShift.Name = "CUserShift";
            CUserShift.Visible = true;
            CUserShift.VisibleIndex = 7;
            CUserShift.Width = 160;
            // 
            // CIsFiscal
            // 
            CIsFiscal.Caption = "Fiskale";
            CIsFiscal.FieldName = "IsFiscal";
            CIsFiscal.Name = "CIsFiscal";
            CIsFiscal.Visible = true;
            CIsFiscal.VisibleIndex = 8;
            // 
            // CNSLF
            // 
            CNSLF.Caption = "NSLF";
            CNSLF.FieldName = "NSLF";
            CNSLF.Name = "CNSLF";
            CNSLF.Visible = true;
            CNSLF.VisibleIndex = 9;
            // 
            // CNIVF
            // 
            CNIVF.Caption = "NIVF";
            CNIVF.FieldName = "NIVF";
            CNIVF.Name = "CNIVF";
            CNIVF.Visible = true;
            CNIVF.VisibleIndex = 10;
            // 
            // CTVSH
            // 
            CTVSH.AppearanceCell.Options.UseTextOptions = true;
            CTVSH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTVSH.AppearanceHeader.Options.UseTextOptions = true;
            CTVSH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTVSH.Caption = "TVSH";
            CTVSH.DisplayFormat.FormatString = "N2";
            CTVSH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CTVSH.FieldName = "VAT";
            CTVSH.Name = "CTVSH";
            CTVSH.Visible = true;
            CTVSH.VisibleIndex = 11;
            // 
            // CAmount
            // 
            CAmount.AppearanceCell.Options.UseTextOptions = true;
            CAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CAmount.AppearanceHeader.Options.UseTextOptions = true;
            CAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CAmount.Caption = "Vlera";
            CAmount.DisplayFormat.FormatString = "N2";
            CAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CAmount.FieldName = "Amount";
            CAmount.Name = "CAmount";
            CAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            CAmount.Visible = true;
            CAmount.VisibleIndex = 12;
            CAmount.Width = 266;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1141, 410);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(GridControl1_KeyDown);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            CProductId,
            CProduct,
            CBarcode,
            CSasia,
            CPrice,
            CTotalValue,
            CVAT,
            CSaleIdD,
            CSaleDetails});
            gridView2.GridControl = gridControl2;
            gridView2.GroupPanelText = "Vendos kolonen ketu per te grupuar";
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GridView2_PopupMenuShowing);
            gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridView2_CellValueChanged);
            gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(GridView2_KeyDown);
            // 
            // CProductId
            // 
            CProductId.Caption = "ProductId";
            CProductId.FieldName = "ProductId";
            CProductId.Name = "CProductId";
            CProductId.OptionsColumn.AllowEdit = false;
            // 
            // CProduct
            // 
            CProduct.Caption = "Produkti";
            CProduct.FieldName = "Product";
            CProduct.Name = "CProduct";
            CProduct.OptionsColumn.AllowEdit = false;
            CProduct.Visible = true;
            CProduct.VisibleIndex = 0;
            // 
            // CBarcode
            // 
            CBarcode.AppearanceCell.Options.UseTextOptions = true;
            CBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CBarcode.AppearanceHeader.Options.UseTextOptions = true;
            CBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CBarcode.Caption = "Barkodi";
            CBarcode.FieldName = "Barcode";
            CBarcode.Name = "CBarcode";
            CBarcode.OptionsColumn.AllowEdit = false;
            CBarcode.Visible = true;
            CBarcode.VisibleIndex = 1;
            // 
            // CSasia
            // 
            CSasia.AppearanceCell.Options.UseTextOptions = true;
            CSasia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CSasia.AppearanceHeader.Options.UseTextOptions = true;
            CSasia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CSasia.Caption = "Sasia";
            CSasia.DisplayFormat.FormatString = "N3";
            CSasia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CSasia.FieldName = "Quantity";
            CSasia.Name = "CSasia";
            CSasia.Visible = true;
            CSasia.VisibleIndex = 2;
            // 
            // CPrice
            // 
            CPrice.AppearanceCell.Options.UseTextOptions = true;
            CPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CPrice.AppearanceHeader.Options.UseTextOptions = true;
            CPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CPrice.Caption = "Cmimi";
            CPrice.DisplayFormat.FormatString = "N2";
            CPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CPrice.FieldName = "Price";
            CPrice.Name = "CPrice";
            CPrice.OptionsColumn.AllowEdit = false;
            CPrice.Visible = true;
            CPrice.VisibleIndex = 3;
            // 
            // CTotalValue
            // 
            CTotalValue.AppearanceCell.Options.UseTextOptions = true;
            CTotalValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTotalValue.AppearanceHeader.Options.UseTextOptions = true;
            CTotalValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CTotalValue.Caption = "Vlera";
            CTotalValue.DisplayFormat.FormatString = "N2";
            CTotalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CTotalValue.FieldName = "Amount";
            CTotalValue.Name = "CTotalValue";
            CTotalValue.OptionsColumn.AllowEdit = false;
            CTotalValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            CTotalValue.Visible = true;
            CTotalValue.VisibleIndex = 5;
            // 
            // CVAT
            // 
            CVAT.AppearanceCell.Options.UseTextOptions = true;
            CVAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CVAT.AppearanceHeader.Options.UseTextOptions = true;
            CVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CVAT.Caption = "TVSH";
            CVAT.DisplayFormat.FormatString = "N2";
            CVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CVAT.FieldName = "VAT";
            CVAT.Name = "CVAT";
            CVAT.OptionsColumn.AllowEdit = false;
            CVAT.Visible = true;
            CVAT.VisibleIndex = 4;
            // 
            // CSaleIdD
            // 
            CSaleIdD.Caption = "SaleId";
            CSaleIdD.FieldName = "SaleIdD";
            CSaleIdD.Name = "CSaleIdD";
            // 
            // CSaleDetails
            // 
            CSaleDetails.Caption = "SaleDetails";
            CSaleDetails.FieldName = "SaleDetails";
            CSaleDetails.Name = "CSaleDetails";
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 0);
            gridControl2.MainView = gridView2;
            gridControl2.MenuManager = ribbon;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(1141, 272);
            gridControl2.TabIndex = 3;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            gridControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(GridControl2_KeyDown);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockManager = dockManager1;
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            SaveTableFormat,
            ResetTableFormat,
            btnReprint,
            btnRemove});
            barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 899);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 899);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1147, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 899);
            // 
            // dockManager1
            // 
            dockManager1.Form = this;
            dockManager1.MenuManager = barManager2;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            dockPanel1,
            dockPanel2});
            dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            dockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(DockManager1_StartDocking);
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            dockPanel1.ID = new System.Guid("498bd391-759f-4472-9005-231f163cc79d");
            dockPanel1.Location = new System.Drawing.Point(0, 158);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.Options.AllowFloating = false;
            dockPanel1.Options.FloatOnDblClick = false;
            dockPanel1.Options.ShowAutoHideButton = false;
            dockPanel1.Options.ShowCloseButton = false;
            dockPanel1.Options.ShowMaximizeButton = false;
            dockPanel1.Options.ShowMinimizeButton = false;
            dockPanel1.OriginalSize = new System.Drawing.Size(200, 440);
            dockPanel1.Size = new System.Drawing.Size(1147, 440);
            dockPanel1.Text = "Shitjet";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(gridControl1);
            dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(1141, 410);
            dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanel2
            // 
            dockPanel2.Controls.Add(dockPanel2_Container);
            dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            dockPanel2.ID = new System.Guid("121fad45-0891-4123-9765-888c4f686a21");
            dockPanel2.Location = new System.Drawing.Point(0, 598);
            dockPanel2.Name = "dockPanel2";
            dockPanel2.Options.AllowFloating = false;
            dockPanel2.Options.FloatOnDblClick = false;
            dockPanel2.Options.ShowAutoHideButton = false;
            dockPanel2.Options.ShowCloseButton = false;
            dockPanel2.Options.ShowMaximizeButton = false;
            dockPanel2.Options.ShowMinimizeButton = false;
            dockPanel2.OriginalSize = new System.Drawing.Size(1128, 200);
            dockPanel2.Size = new System.Drawing.Size(1147, 301);
            dockPanel2.Text = "Detajet e Shitjes";
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(gridControl2);
            dockPanel2_Container.Location = new System.Drawing.Point(3, 26);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(1141, 272);
            dockPanel2_Container.TabIndex = 0;
            // 
            // SaveTableFormat
            // 
            SaveTableFormat.Caption = "Ruaj formatin e tabelës";
            SaveTableFormat.Id = 3;
            SaveTableFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SaveTableFormat.ImageOptions.SvgImage");
            SaveTableFormat.Name = "SaveTableFormat";
            SaveTableFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SaveTableFormat_ItemClick);
            // 
            // ResetTableFormat
            // 
            ResetTableFormat.Caption = "Forma Fillestare e tabelës";
            ResetTableFormat.Id = 4;
            ResetTableFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ResetTableFormat.ImageOptions.SvgImage");
            ResetTableFormat.Name = "ResetTableFormat";
            ResetTableFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ResetTableFormat_ItemClick);
            // 
            // btnReprint
            // 
            btnReprint.Caption = "Riprinto Faturen";
            btnReprint.Id = 5;
            btnReprint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReprint.ImageOptions.SvgImage");
            btnReprint.Name = "btnReprint";
            btnReprint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnReprint_ItemClick);
            // 
            // btnRemove
            // 
            btnRemove.Caption = "Pastro";
            btnRemove.Id = 6;
            btnRemove.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRemove.ImageOptions.SvgImage");
            btnRemove.Name = "btnRemove";
            btnRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnRemove_ItemClick);
            // 
            // barManager2
            // 
            barManager2.DockControls.Add(barDockControl1);
            barManager2.DockControls.Add(barDockControl2);
            barManager2.DockControls.Add(barDockControl3);
            barManager2.DockControls.Add(barDockControl4);
            barManager2.DockManager = dockManager1;
            barManager2.Form = this;
            barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            SaveFormat,
            ResetFormat});
            barManager2.MaxItemId = 3;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManager2;
            barDockControl1.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 899);
            barDockControl2.Manager = barManager2;
            barDockControl2.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Manager = barManager2;
            barDockControl3.Size = new System.Drawing.Size(0, 899);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(1147, 0);
            barDockControl4.Manager = barManager2;
            barDockControl4.Size = new System.Drawing.Size(0, 899);
            // 
            // SaveFormat
            // 
            SaveFormat.Caption = "Ruaj formatin e tabelës";
            SaveFormat.Id = 1;
            SaveFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SaveFormat.ImageOptions.SvgImage");
            SaveFormat.Name = "SaveFormat";
            SaveFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(SaveFormat_ItemClick);
            // 
            // ResetFormat
            // 
            ResetFormat.Caption = "Forma Fillestare e tabelës";
            ResetFormat.Id = 2;
            ResetFormat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ResetFormat.ImageOptions.SvgImage");
            ResetFormat.Name = "ResetFormat";
            ResetFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ResetFormat_ItemClick);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(SaveTableFormat),
            new DevExpress.XtraBars.LinkPersistInfo(ResetTableFormat),
            new DevExpress.XtraBars.LinkPersistInfo(btnReprint),
            new DevExpress.XtraBars.LinkPersistInfo(btnRemove)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(SaveFormat),
            new DevExpress.XtraBars.LinkPersistInfo(ResetFormat)});
            popupMenu2.Manager = barManager2;
            popupMenu2.Name = "popupMenu2";
            // 
            // FrmSales
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1147, 899);
            Controls.Add(dockPanel2);
            Controls.Add(dockPanel1);
            Controls.Add(ribbon);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmSales.IconOptions.SvgImage");
            MinimumSize = new System.Drawing.Size(930, 660);
            Name = "FrmSales";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Shitjet";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(FrmSales_Load);
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFromRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFromRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToRepo.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxShitesRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)CbxStatusRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)LuClientRepo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel2.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

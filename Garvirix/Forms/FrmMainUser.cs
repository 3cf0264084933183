/*
 * Shows the tables from TableCache as buttons inside gbxTables and lets the user open an order for
 * a table, drag tables into new positions, add, edit or delete tables, close the shift, view
 * sales, or leave the screen. CreateTables is the one rebuild path: it resets the cache and
 * recreates every button, and most actions call it after they change data. The fields _table and
 * _point are shared by the mouse handlers: MouseDown records which table was pressed and where,
 * MouseMove drags in positioning mode, and MouseUp and the edit and delete items read that table
 * id. Opening an order hides the table area until the order form closes, and closing this form
 * leads back to an admin screen or to the login screen.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Garvirix.Common;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Garvirix.Domain;
using Garvirix.Localizations;

namespace Garvirix.Forms
{
    public partial class FrmMainUser : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Cursor position inside the pressed button at MouseDown, kept as the grab offset for
        /// dragging.
        /// </summary>
        private Point _point;
        /// <summary>
        /// Set on every mouse press, even when positioning mode is off; MouseMove moves buttons
        /// only when that mode is also on.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Static, so it is shared by every instance of this form; OnFormOrderClosed acts only
        /// while it is true.
        /// </summary>
        private static bool isOrdersFormOpen = false;
        /// <summary>
        /// The table last pressed or opened; the context menu's edit and delete items work on its
        /// TableId.
        /// </summary>
        private Table _table = new Table();
        /// <summary>
        /// Maps TableId to the button location recorded at each build, refresh, or switch into
        /// positioning mode.
        /// </summary>
        private Dictionary<int, Point> originalTablePositions = new Dictionary<int, Point>();

        public FrmMainUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The size is capped before the user check, and a missing user closes the form at once,
        /// before any table is drawn.
        /// </summary>
        private void FrmMainUserNew_Load(object sender, EventArgs e)
        {
            LocalizationHelper.ApplyLanguage(this);
            if (this.Width > Program.MaxWidth)
            {
                this.Width = Program.MaxWidth;
            }
            if (this.Height > Program.MaxHeight)
            {
                this.Height = Program.MaxHeight;
            }
            if (MyUser.Current == null)
            {
                Close();
                return;
            }
            this.Text = Lang.Sale + " / " + MyUser.Current.Username;
            // Admins get no application button or backstage, so the password and log-out items are
            // only reachable by other users.
            if (MyUser.Current.UserType == PersonType.Admin)
            {
                ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
                Backstage1.Visible = false;
            }
            

            btnAddTable.Visibility = BarItemVisibility.Always;
            btnEditTable.Visibility = BarItemVisibility.Always;
            btnDeleteTable.Visibility = BarItemVisibility.Always;

            // The sales button is shown only when the ShitesiShikonFaturat option is on.
            if (OptionCache.GetBool(OptionType.ShitesiShikonFaturat))
            {
                btnCurrentPayments.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnCurrentPayments.Visibility = BarItemVisibility.Never;
            }

            CreateTables();
        }

        private void FrmMainUserNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An admin closing this screen returns to the first open FrmMainAdmin. Any other user
            // is logged out and the first open FrmLogin is shown again.
            if (MyUser.Current != null && MyUser.Current.UserType == PersonType.Admin)
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is FrmMainAdmin frmMainAdmin)
                    {
                        frmMainAdmin.Show();
                        break;
                    }
                }
            }
            else
            {
                MyUser.SetUser(null);
                foreach (Form f in Application.OpenForms)
                {
                    if (f is FrmLogin frmLogin)
                    {
                        frmLogin.Show();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cache is reset even when no user is signed in, though the buttons are then left as
        /// they are.
        /// </summary>
        public void CreateTables()
        {
            TableCache.Reset();
            if (MyUser.Current == null)
            {
                return;
            }
            gbxTables.Controls.Clear();
            SimpleButton button;
            foreach (var table in TableCache.GetAll())
            {
                // Each button takes its size and place from the table record, and its Tag holds
                // the TableId that every handler casts back to int.
                button = new SimpleButton()
                {
                    Height = table.Dy,
                    Width = table.Dx,
                    Left = table.X,
                    Top = table.Y,
                    Tag = table.TableId,
                    Text = table.Name,
                };
                // A positive UserId marks a table in use: green when the current user holds it,
                // red when another user does, default colours otherwise.
                if (table.UserId > 0)
                {
                    button.Appearance.Options.UseBackColor = true;
                    button.Appearance.Options.UseForeColor = true;
                    if (table.UserId == MyUser.Current.UserId)
                    {
                        button.Appearance.BackColor = Color.MediumSeaGreen;
                        button.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        button.Appearance.BackColor = Color.IndianRed;
                        button.Appearance.ForeColor = Color.White;
                    }
                }

                // AutoScroll is only ever switched on here, never off, so it stays on after a
                // rebuild in which every button fits.
                if (button.Left + button.Width > gbxTables.Width)
                {
                    gbxTables.AutoScroll = true;
                }

                if (button.Top + button.Height > gbxTables.Height)
                {
                    gbxTables.AutoScroll = true;
                }

                button.Click += new System.EventHandler(BtnTable_Click);
                button.MouseDown += new System.Windows.Forms.MouseEventHandler(Button_MouseDown);
                button.MouseUp += new System.Windows.Forms.MouseEventHandler(Button_MouseUp);
                button.MouseMove += new System.Windows.Forms.MouseEventHandler(Button_MouseMove);

                // Store the original position of the button
                originalTablePositions[(int)button.Tag] = new Point(button.Left, button.Top);

                // Right-clicking a button raises MouseDown first, which sets _table, so the
                // popup's edit and delete act on that button's table.
                barManager1.SetPopupContextMenu(button, popupMenu1);
                gbxTables.Controls.Add(button);
            }
        }

        /// <summary>
        /// Snaps a coordinate to the nearest multiple of 10 using Math.Round's default banker's
        /// rounding: 47 gives 4.7, then 5, so 50; 45 gives 4.5, then 4, so 40; 55 gives 5.5, then
        /// 6, so 60.
        /// </summary>
        private int RoundPosition(int i)
        {
            return (int)Math.Round(i / 10.0) * 10;
        }

        private void BtnTable_Click(object sender, EventArgs e)
        {

            // In positioning mode a click only ends a drag and never opens an order.
            if (!chbxPositionUpdate.Checked)
            {
                SimpleButton sbn = sender as SimpleButton;
                _table = new Table() { TableId = (int)sbn.Tag };
                // The table is reloaded from the cache so that its open state and holder are
                // current; a table held by someone else is refused.
                _table = TableCache.Get(_table.TableId);
                if (_table.IsOpen() && _table.UserId != MyUser.Current.UserId)
                {
                    Program.ShowInformation(Lang.Tavolina_sherbehet_nga_perdorues_tjeter_);
                    return;
                }
                OpenFrmOrder();

            }
        }

        /// <summary>
        /// After the order form closes the tables are rebuilt and shown again; with multi-bill off
        /// the whole screen then closes, which for a user other than an admin also logs out.
        /// </summary>
        private void OnFormOrderClosed(object sender, FormClosedEventArgs e)
        {
            if (isOrdersFormOpen)
            {
                isOrdersFormOpen = false;
                TablesVisibility(true);
                if (OptionCache.GetMultiBill())
                {
                    BtnRefresh_ItemClick(null, null);
                }
                else
                {
                    BtnCloseSession_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// An order form that is already open is brought forward instead of a new one being made;
        /// the loop does not stop, so every open FrmOrder is brought to the front.
        /// </summary>
        private void OpenFrmOrder()
        {
            bool openOrder = true;
            foreach (Form f in Application.OpenForms)
            {
                if (f is FrmOrder frmOrder)
                {
                    frmOrder.BringToFront();
                    openOrder = false;
                }
            }
            if (openOrder == true)
            {
                // The order form is an MDI child of this form, so the tabbed MDI manager shows it
                // as a tab while the tables are hidden.
                FrmOrder order = new FrmOrder(_table);
                order.MdiParent = this;
                order.FormClosed += OnFormOrderClosed;
                TablesVisibility(false);
                order.Show();
                isOrdersFormOpen = true;
            }

        }

        private void BtnAddTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTablesAdd frm = new FrmTablesAdd();
            frm.ShowDialog();
            CreateTables();
        }

        private void BtnEditTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The group box size is passed so the edit dialog can work with the current drawing
            // area.
            FrmTablesAdd frm = new FrmTablesAdd(_table.TableId, true, gbxTables.Width, gbxTables.Height);
            frm.ShowDialog();
            CreateTables();
        }

        private void BtnDeleteTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.ShowQuestionDialog(Lang.DeleteTable) == DialogResult.Yes)
            {
                // The table is fetched again before deleting so an order opened in the meantime
                // blocks the delete; the buttons are rebuilt only when the API reports success.
                _table = TableCache.Get(_table.TableId);
                if (!_table.IsOpen())
                {
                    if (ApiClientV2.TableDelete(_table))
                    {
                        CreateTables();
                    }
                }
                else
                {
                    Program.ShowWarning(Lang.CloseTable);
                }
            }
        }

        private void BtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CreateTables resets the cache and records positions as well, so this handler repeats
            // both steps.
            TableCache.Reset();
            CreateTables();
            foreach (Control ct in gbxTables.Controls)
            {
                if (ct is SimpleButton button)
                {
                    int tableId = (int)button.Tag;
                    originalTablePositions[tableId] = new Point(button.Left, button.Top);
                }
            }
        }

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            _point = e.Location;

            SimpleButton sbn = sender as SimpleButton;
            // A fresh Table holding only the id replaces _table, so MouseUp later sends just the
            // id and coordinates.
            _table = new Table() { TableId = (int)sbn.Tag };

            isDragging = true;
        }

        private void Button_MouseMove(object sender, MouseEventArgs e)
        {

            if (chbxPositionUpdate.Checked && isDragging)
            {
                SimpleButton sbn = sender as SimpleButton;
                // Mouse coordinates are relative to the button, so the change from the grab point
                // is the distance to move; a grab at (20,10) moved to (35,10) shifts Left by 15.
                sbn.Left += e.X - _point.X;
                if (sbn.Left < 0)
                {
                    sbn.Left = 0;
                }

                sbn.Top += e.Y - _point.Y;
                if (sbn.Top < 0)
                {
                    sbn.Top = 0;
                }

                // The button is kept at least 50 pixels from the right edge and 100 from the
                // bottom of the group box, after the clamp at zero.
                if (sbn.Left >= gbxTables.Width - 50)
                {
                    sbn.Left = gbxTables.Width - 50;
                }

                if (sbn.Top >= gbxTables.Height - 100)
                {
                    sbn.Top = gbxTables.Height - 100;
                }



            }
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
            SimpleButton sbn = sender as SimpleButton;
            _table.TableId = (int)sbn.Tag;

            // Only the snapped values are sent to the API; the button itself is not moved onto the
            // grid here.
            if (chbxPositionUpdate.Checked)
            {
                _table.X = RoundPosition(sbn.Left);
                _table.Y = RoundPosition(sbn.Top);

                ApiClientV2.TableUpdatePosition(_table);
            }
        }

        private void GbxTables_Resize(object sender, EventArgs e)
        {
        }

        private void BtnMbyllTurnin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Program.ShowQuestionDialog(Lang.CloseShift) == DialogResult.Yes)
                {
                    // The returned payment's id tells success: a positive id shows the shift
                    // summary, then the form closes; anything else means the shift still has
                    // unfinished sales.
                    Payment p = ApiClientV2.PaymentCloseShift(new Payment() { UserId = MyUser.Current.UserId, Printed = true });
                    if (p.PaymentId > 0)
                    {
                        FrmUserPayment frm = new FrmUserPayment(p);
                        frm.ShowDialog();
                        BtnCloseSession_ItemClick(null, null);
                    }
                    else
                    {
                        Program.ShowError(Lang.Ju_nuk_mund_ta_mbyllni_turnin_sepse_ka_shitje_qe_nuk_jane_perfunduar_);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is passed through LanguageHelper.Get before it is shown.
                Program.ShowError(LanguageHelper.Get(ex.Message));
            }
        }

        private void BtnCurrentPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait indicator is closed on both paths before any window is shown, so it never
            // stays over the sales dialog.
            Wait.Show();
            foreach (Form f in Application.OpenForms)
            {
                if (f is FrmSales sales)
                {
                    sales.BringToFront();
                    Wait.Close();
                    return;
                }
            }
            FrmSales frm = new FrmSales();
            Wait.Close();
            frm.ShowDialog();
        }

        private void TablesVisibility(bool visible)
        {
            // The buttons are rebuilt only when the visibility actually changes, and before the
            // change is shown.
            if (visible != gbxTables.Visible)
            {
                CreateTables();
            }
            gbxTables.Visible = visible;
        }

        private void BtnCloseSession_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void BtnNdryshoPass_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is FrmPassword frmPassword)
                {
                    frmPassword.BringToFront();
                    return;
                }
            }
            FrmPassword frm = new FrmPassword();
            frm.ShowDialog();
        }

        private void LogOut_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Closing first runs FormClosing while the user is still set; the user is cleared
            // after that either way.
            Close();
            MyUser.SetUser(null);
        }

        private void ChbxPositionUpdate_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Positions are recorded only when positioning mode is switched on, not when it is
            // switched off.
            if (chbxPositionUpdate.Checked)
            {
                foreach (Control ct in gbxTables.Controls)
                {
                    if (ct is SimpleButton button)
                    {
                        int tableId = (int)button.Tag;
                        originalTablePositions[tableId] = new Point(button.Left, button.Top);
                    }
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no modifier closes the form like the session button, and returning true
            // marks the key as handled.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}

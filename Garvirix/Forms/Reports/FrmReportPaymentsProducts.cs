/*
 * Shows one day's product sales per user in a grouped grid and prints the same data as a narrow
 * receipt. On load the date editor is set to the start of today, the user list is filled and the
 * grid layout is prepared. A search, started by the button or by changing the user, asks the API
 * for that day and user, turns the rows into a DataTable and binds it. Coll keeps the last fetched
 * list, which the receipt printer reuses for a single user. Load subscribes to the static
 * font-size event, and Dispose unsubscribes from it.
 */
#nullable disable

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Garvirix.Common;
using Garvirix.Domain;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Garvirix.Localizations;

namespace Garvirix.Forms.Reports
{
	public partial class FrmReportPaymentsProducts : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Set by each search. The all-users print path overwrites it with each user's list in
		/// turn, so after such a print it holds the last printed user's rows, not the grid's.
		/// </summary>
		private ReportList Coll;
		/// <summary>
		/// File name of the user's saved grid layout, resolved to a full path by
		/// Program.GetSettingsFile.
		/// </summary>
		static readonly string _gxLayout = "gxPaymentsProduct.xml";
		/// <summary>
		/// File name of the designer layout, rewritten on every load and used by Reset.
		/// </summary>
		static readonly string _gxOriginalLayout = "gxOriginalPaymentsProducts.xml";

		public FrmReportPaymentsProducts()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The font size is applied once before subscribing, so the grid starts with the current
		/// size and then follows later changes.
		/// </summary>
		private void FrmReportPaymentsProductsNew_Load(object sender, EventArgs e)
		{
			LocalizationHelper.ApplyLanguage(this);
			this.Text = Lang.Raport___Turnet_e_Mbyllura_Me_Produktet;

			this.Utils_OnGridViewFontSizeChanged();
			Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

			// Only the start of the interval is kept. The end of the day is derived again from
			// this value wherever it is needed.
			var dates = Program.GetDayInterval(DateTime.Today);
			this.cbxDate.EditValue = dates.from;
			this.FillUsers();
			this.LoadGridSettings();
		}

		/// <summary>
		/// The current layout, still the designer's at this point, is saved as the original before
		/// any saved user layout is restored. Doing it the other way round would store the user's
		/// layout as the original. Any exception leaves the grid in whatever layout it has reached.
		/// </summary>
		private void LoadGridSettings()
		{
			try
			{
				var pathOriginal = Program.GetSettingsFile(FrmReportPaymentsProducts._gxOriginalLayout);
				this.gridView1.SaveLayoutToXml(pathOriginal);
				var path = Program.GetSettingsFile(FrmReportPaymentsProducts._gxLayout);
				if (System.IO.File.Exists(path))
				{
					this.gridView1.RestoreLayoutFromXml(path);
				}
			}
			catch { }
		}

		/// <summary>
		/// Applies the global size delta to both rows and footer, so the footer totals scale with
		/// the rows.
		/// </summary>
		private void Utils_OnGridViewFontSizeChanged()
		{
			this.gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
			this.gridView1.Appearance.FooterPanel.FontSizeDelta = Program.GridViewFontSize;
		}

		/// <summary>
		/// If the API returns null, the combo is left empty and nothing is selected. Otherwise
		/// "All" comes first with id 0 and is selected. The print path uses id 0 to mean every
		/// user.
		/// </summary>
		private void FillUsers()
		{
			this.cbxUsersRepo.Items.Clear();
			var users = ApiClientV2.UserListGet();
			if (users != null)
			{
				var devComboBoxItem = new DevComboBoxItem(Lang.All, 0);
				this.cbxUsersRepo.Items.Add(devComboBoxItem);
				this.cbxUsers.EditValue = devComboBoxItem;

				foreach (var user in users)
				{
					devComboBoxItem = new DevComboBoxItem(user.Username, user.UserId);
					this.cbxUsersRepo.Items.Add(devComboBoxItem);
				}
			}
		}

		/// <summary>
		/// The day window runs from the chosen value to one second before the same time on the next
		/// day. For example, 27/09 00:00 gives a window ending at 27/09 23:59:59. Both ends are
		/// converted from local time to UTC. When "All" is selected, the user id sent is 0.
		/// </summary>
		private void FillPaymentsProducts()
		{
			Program.ResetCache();

			var dateFrom = (DateTime)this.cbxDate.EditValue;
			var dateTo = dateFrom.AddDays(1).AddSeconds(-1);
			this.Coll = ApiClientV2.ReportListPaymentsProducts(new SearchData { DateFrom = dateFrom.ToUniversalTime(), DateTo = dateTo.ToUniversalTime(), UserId = Common.Extentions.GetDevComboBoxItem(this.cbxUsers).AsInt() });
			// These column names must match the FieldName of each designer column and the "Value"
			// field used by the group and footer summaries.
			var dt = new DataTable();
			dt.Columns.Add("Username", typeof(string));
			dt.Columns.Add("Product", typeof(string));
			dt.Columns.Add("Price", typeof(decimal));
			dt.Columns.Add("Quantity", typeof(decimal));
			dt.Columns.Add("Value", typeof(decimal));

			foreach (var r in this.Coll)
			{
				// Value is computed here as Quantity × Price and rounded by Tools.RoundTo2, so the
				// grid sums rounded row values.
				dt.Rows.Add(r.Username, r.Product, r.Price, r.Quantity, Tools.RoundTo2(r.Quantity * r.Price));
			}
			this.gridControl1.DataSource = dt;
		}

		/// <summary>
		/// Draws one receipt page top-down. pos is the vertical cursor, and each line moves it by a
		/// fixed step. Any exception is logged rather than thrown, so printing does not break the
		/// form.
		/// </summary>
		private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				// Mono's libgdiplus places printed text in points whatever the page unit, so there
				// the lines are drawn in points too.
				if (Type.GetType("Mono.Runtime") != null)
				{
					e.Graphics.PageUnit = GraphicsUnit.Point;
				}
				var printerWidthMM = Convert.ToSingle(OptionCache.GetValue(OptionType.GjeresiaPrinterit));
				// Converts the configured width in millimetres to 96-dpi units, minus a 10-unit
				// margin. For example, 80 mm gives 96 × 80 / 25.4 − 10 ≈ 292.4. 58 mm gives ≈
				// 209.2, and since 58 is not above 60, the smaller fonts are used.
				var printerWidth = (float)(96f * printerWidthMM / 25.4) - 10;
				var doubleHeaderSpacing = (printerWidth - 20) / 4;

				Font productsFont;
				Font headerFont;
				Font subtotalFont;
				Font totalFont;
				Font signaturesFont;

				if (printerWidthMM > 60)
				{
					productsFont = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point);
					headerFont = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point);
					subtotalFont = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point);
					totalFont = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Point);
					signaturesFont = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point);
				}
				else
				{
					productsFont = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point);
					headerFont = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);
					subtotalFont = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point);
					totalFont = new Font("Tahoma", 14, FontStyle.Bold, GraphicsUnit.Point);
					signaturesFont = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Point);
				}

				int pos = 10;

				//Header
				string text = OptionCache.GetValue(OptionType.Subjekti);
				var size = e.Graphics.MeasureString(text, totalFont);
				// Centres the text: half the usable width minus half the measured text width.
				e.Graphics.DrawString(text, totalFont, Brushes.Black, printerWidth / 2 - size.Width / 2, pos);
				pos += 30;

				text = Lang.Mbyllje_Turni;
				size = e.Graphics.MeasureString(text, headerFont);
				e.Graphics.DrawString(text, headerFont, Brushes.Black, printerWidth / 2 - size.Width / 2, pos);
				pos += 30;

				var dateFrom = (DateTime)this.cbxDate.EditValue;
				// The same day as the grid's: up to one second before the same time the next day.
				var dateTo = dateFrom.AddDays(1).AddSeconds(-1);
				text = dateFrom.ToString("dd/MM/yyyy");
				size = e.Graphics.MeasureString(text, productsFont);
				e.Graphics.DrawString(text, productsFont, Brushes.Black, 10, pos);
				// With "All" selected, each user's rows are fetched again from the API instead of
				// taken from the grid. Users with no rows are skipped entirely.
				if (((DevComboBoxItem)this.cbxUsers.EditValue).AsInt() == 0)
				{
					var users = ApiClientV2.UserListGet();
					if (users != null)
					{
						decimal totalAll = 0;
						foreach (var user in users)
						{
							this.Coll = ApiClientV2.ReportListPaymentsProducts(new SearchData { DateFrom = dateFrom.ToUniversalTime(), DateTo = dateTo.ToUniversalTime(), UserId = user.UserId });
							if (this.Coll.Count > 0)
							{
								pos += 15;
								text = Lang.User;
								e.Graphics.DrawString(text, productsFont, Brushes.Black, 10, pos);
								e.Graphics.DrawString(user.Username, headerFont, Brushes.Black, 80, pos);
								pos += 15;
								e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos); // first line
								// Moving back 10 and then forward 20 at the top of the loop puts
								// the first product 10 units below the rule.
								pos -= 10;

								string itemName;
								decimal total = 0;
								if (this.Coll != null)
								{
									foreach (var item in this.Coll)
									{
										pos += 20;
										// Names are cut to 20 characters to fit the receipt line.
										itemName = item.Product.Length > 20 ? item.Product.Substring(0, 20) : item.Product;
										e.Graphics.DrawString(Convert.ToString(itemName), headerFont, Brushes.Black, 10, pos);
										pos += 15;
										size = e.Graphics.MeasureString(item.Quantity.ToString("#,##0.##"), productsFont);

										size = e.Graphics.MeasureString(item.Price.ToString("#,##0.##"), productsFont);

										string x = "x";
										pos += 2;
										e.Graphics.DrawString(item.Quantity.ToString("#,##0.##") + " " + x + " " + item.Price.ToString("#,##0.00"), productsFont, Brushes.Black, 10, pos);
										size = e.Graphics.MeasureString((item.Quantity * item.Price).ToString("#,##0.00"), productsFont);
										// Right-aligns the line total by subtracting its measured
										// width from the usable width.
										e.Graphics.DrawString((item.Quantity * item.Price).ToString("#,##0.00"), productsFont, Brushes.Black, printerWidth - size.Width, pos);
										total += item.Quantity * item.Price;
									}
									pos += 15;
									e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos);
									pos += 5;

									//Total per user:
									e.Graphics.DrawString(Lang.Totali + "(" + ApiClientV2.Currency.Name + ")", headerFont, Brushes.Black, 10, pos);
									size = e.Graphics.MeasureString(total.ToString("#,##0.##"), subtotalFont);
									// The total adds unrounded products, unlike the grid footer,
									// so the two can differ by rounding. The "#,##0.##" format
									// drops trailing zeros, so 12.50 prints as "12.5".
									e.Graphics.DrawString(total.ToString("#,##0.##"), subtotalFont, Brushes.Black, printerWidth - size.Width, pos);
									totalAll += total;
									pos += 20;
									e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos);
								}
							}
						}
					}
				}
				else
				{
					// For a single user, the list from the last search is printed without calling
					// the API, and the username is taken from its first row.
					pos += 15;
					text = Lang.User;
					e.Graphics.DrawString(text, productsFont, Brushes.Black, 10, pos);
					e.Graphics.DrawString(this.Coll[0].Username, headerFont, Brushes.Black, 80, pos);
					pos += 15;
					e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos); // first line
					pos -= 10;

					//Details
					SizeF sizef;
					string itemName;
					decimal total = 0;
					if (this.Coll != null)
					{
						foreach (var item in this.Coll)
						{
							pos += 20;
							itemName = item.Product.Length > 20 ? item.Product.Substring(0, 20) : item.Product;
							e.Graphics.DrawString(Convert.ToString(itemName), headerFont, Brushes.Black, 10, pos);
							pos += 15;
							sizef = e.Graphics.MeasureString(item.Quantity.ToString("#,##0.##"), productsFont);

							sizef = e.Graphics.MeasureString(item.Price.ToString("#,##0.##"), productsFont);

							string x = "x";
							pos += 2;
							e.Graphics.DrawString(item.Quantity.ToString("#,##0.##") + " " + x + " " + item.Price.ToString("#,##0.00"), productsFont, Brushes.Black, 10, pos);
							sizef = e.Graphics.MeasureString((item.Quantity * item.Price).ToString("#,##0.00"), productsFont);
							e.Graphics.DrawString((item.Quantity * item.Price).ToString("#,##0.00"), productsFont, Brushes.Black, printerWidth - sizef.Width, pos);
							total += item.Quantity * item.Price;
						}
						pos += 15;
						e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos);
						pos += 5;

						//Total per user:
						e.Graphics.DrawString(Lang.Totali + "(" + ApiClientV2.Currency.Name + ")", headerFont, Brushes.Black, 10, pos);
						sizef = e.Graphics.MeasureString(total.ToString("#,##0.##"), subtotalFont);
						e.Graphics.DrawString(total.ToString("#,##0.##"), subtotalFont, Brushes.Black, printerWidth - sizef.Width, pos);
						pos += 20;
						e.Graphics.DrawLine(Pens.Black, 10, pos, printerWidth, pos);
					}
				}

				//Footer
				pos += 5;
				text = "www.pos-vendor.example";
				size = e.Graphics.MeasureString(text, productsFont);
				e.Graphics.DrawString(text, productsFont, Brushes.Black, printerWidth / 2 - size.Width / 2, pos);
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

		}

		/// <summary>
		/// Changing the user runs the search immediately. Changing the date needs the search
		/// button.
		/// </summary>
		private void CbxUsersRepo_EditValueChanged(object sender, EventArgs e)
		{
			this.BtnFiltro_ItemClick(null, null);
		}

		private void BtnFiltro_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The wait indicator closes in finally, so it disappears even when the fetch throws.
			// The exception still propagates to the caller.
			Wait.Show();
			try
			{
				this.FillPaymentsProducts();
			}
			finally
			{
				Wait.Close();
			}
		}

		private void BtnExportExcel_ItemClick(object sender, ItemClickEventArgs e)
		{
			var saveFileDialog1 = new SaveFileDialog
			{
				Filter = "Excel Format|*.xlsx",
				FileName = Lang.Raport___Turnet_e_Mbyllura_Me_Produktet,
				Title = Lang.Raport___Turnet_e_Mbyllura_Me_Produktet,
			};

			if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
			{
				// Exports the grid view as shown, including its grouping and summaries.
				gridControl1.ExportToXlsx(saveFileDialog1.FileName);
			}
		}

		private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridControl1.ShowPrintPreview();
		}

		private void BtnPrintTermik_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Checks the grid's row count, so a thermal print needs at least one row from a
			// search.
			if (this.gridView1.DataRowCount > 0)
			{
				this.printDocument1.Print();
			}
			else
			{
				Program.ShowInformation(Lang.Norecords);
			}
		}

		/// <summary>
		/// Enter moves focus to the row after a selected row. On the last data row the focus stays
		/// where it is.
		/// </summary>
		private void GridControl1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				foreach (var rowHander in this.gridView1.GetSelectedRows())
				{
					if (rowHander + 1 < this.gridView1.DataRowCount)
					{
						this.gridView1.FocusedRowHandle = rowHander + 1;
					}
				}
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Escape closes the form only when no modifier key is held.
			if ((ModifierKeys == Keys.None) && (keyData == Keys.Escape))
			{
				Close();
				return true;
			}

			return base.ProcessDialogKey(keyData);
		}

		private void ResetFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Restores the designer layout saved at load, then stores it as the user layout, so
			// the next load also shows the original.
			var pathOriginal = Program.GetSettingsFile(FrmReportPaymentsProducts._gxOriginalLayout);
			this.gridView1.RestoreLayoutFromXml(pathOriginal);
			this.SaveFormat_ItemClick(null, null);
		}

		/// <summary>
		/// Overwrites the user layout file with the grid's current columns, sorting and grouping.
		/// </summary>
		private void SaveFormat_ItemClick(object sender, ItemClickEventArgs e)
		{
			var path = Program.GetSettingsFile(FrmReportPaymentsProducts._gxLayout);
			this.gridView1.SaveLayoutToXml(path);
		}

		private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			var view = (GridView)sender;
			// The custom menu opens only over a row cell. For other areas the grid's own handling
			// is left unchanged.
			if (view.CalcHitInfo(e.Point).InRowCell)
			{
				this.popupMenu1.ShowPopup(this.barManager1, view.GridControl.PointToScreen(e.Point));
			}
		}
	}
}

/*
 * Shows a small dialog for choosing one ingredient product and a quantity, then records the choice
 * by product id. On load, the combo box is filled with a zero-valued placeholder plus each product
 * returned by ApiClientV2.ProductListGet, and the placeholder is selected. Pressing Add runs
 * ValidateData, adds the spinner quantity to AddedIngredients under the selected id, resets both
 * inputs and closes. Cancel closes without recording anything.
 */
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System.Collections.Generic;

namespace Garvirix.Forms
{
    public class FrmProductIngredientEdit : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SpinEdit spRate;
        private PanelControl panelControl2;
        private SimpleButton btnCancel;
        private SimpleButton btnAdd;
        private ComboBoxEdit cbxPerberes;

        /// <summary>
        /// Maps ingredient product id to its summed quantity. Only ids above 0 with quantities
        /// above 0 are ever added.
        /// </summary>
        public Dictionary<int, decimal> AddedIngredients = new();

        public FrmProductIngredientEdit()
        {
            InitializeComponent();
        }

        private void ProductIngredientEdit_Load(object sender, System.EventArgs e)
        {
            LocalizationHelper.ApplyLanguage(this);
            // Text is set after ApplyLanguage, so this title replaces any title that call assigns
            // to the form.
            this.Text = Lang.ShtoPerberes;
            // The product list is fetched again on each load of the form.
            FillProductIng();

            ActiveControl = cbxPerberes;
            cbxPerberes.Focus();
        }

        private bool ValidateData()
        {
            // The placeholder item carries value 0, so 0 means no ingredient has been chosen.
            var rawMaterialId = cbxPerberes.GetDevComboBoxItemEdit().AsInt();
            if (cbxPerberes.EditValue == null || rawMaterialId == 0)
            {
                Program.ShowWarning(Lang.ZgjidhPerberesin);
                // Resetting DialogResult keeps a modal dialog open when validation fails,
                // including when Enter triggers the accept button.
                DialogResult = System.Windows.Forms.DialogResult.None;
                cbxPerberes.Focus();
                return false;
            }

            // Zero is rejected as well as negatives. The spinner starts at 1.
            if (spRate.Value <= 0)
            {
                Program.ShowWarning(Lang.SasiaNegative);
                DialogResult = System.Windows.Forms.DialogResult.None;
                spRate.Focus();
                return false;
            }

            return true;
        }

        private void FillProductIng()
        {
            // Clearing first means a repeated fill does not duplicate entries.
            cbxPerberes.Properties.Items.Clear();

            // Placeholder entry with value 0. ValidateData rejects it, so a real ingredient must
            // be picked.
            DevComboBoxItem placeholder = new(Lang.ZgjidhPerberesin, 0);
            cbxPerberes.Properties.Items.Add(placeholder);

            foreach (Product raw in ApiClientV2.ProductListGet())
            {
                DevComboBoxItem newItem = new(raw.Name, raw.ProductId);
                cbxPerberes.Properties.Items.Add(newItem);
            }

            // The dialog opens with nothing chosen, so accepting at once triggers the ValidateData
            // warning.
            cbxPerberes.SelectedItem = placeholder;
        }

        private void BtnAdd_Click(object sender, System.EventArgs e)
        {

            if (ValidateData())
            {
                var item = cbxPerberes.SelectedItem as DevComboBoxItem;
                // An item whose value is not a positive int is not recorded, but the form still
                // closes.
                if (item != null && item.Value is int rawId && rawId > 0)
                {
                    decimal rate = spRate.Value;

                    // Repeated picks of the same ingredient add up, so 1.5 followed by 2 gives
                    // 3.5.
                    if (AddedIngredients.ContainsKey(rawId))
                        AddedIngredients[rawId] += rate;
                    else
                        AddedIngredients[rawId] = rate;

                    // Both inputs go back to their empty state. A spinner value of 0 would fail
                    // ValidateData if accepted unchanged.
                    cbxPerberes.SelectedIndex = 0;
                    spRate.Value = 0;
                }

                // Close runs whenever validation passes, even when no entry was recorded.
                Close();
            }
        }

        /// <summary>
        /// Cancel leaves AddedIngredients untouched. As the form's CancelButton it also answers the
        /// Escape key.
        /// </summary>
        private void BtnCancel_Click(object sender, System.EventArgs e) => Close();

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base call disposes the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load and Click handlers and makes btnAdd the AcceptButton, so Enter goes
        /// through BtnAdd_Click. The spinner starts at 1 and its n2 mask shows two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductIngredientEdit));
            panelControl1 = new PanelControl();
            cbxPerberes = new ComboBoxEdit();
            panelControl2 = new PanelControl();
            btnCancel = new SimpleButton();
            btnAdd = new SimpleButton();
            spRate = new SpinEdit();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxPerberes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spRate.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(cbxPerberes);
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Controls.Add(spRate);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(266, 136);
            panelControl1.TabIndex = 0;
            // 
            // cbxPerberes
            // 
            cbxPerberes.Location = new System.Drawing.Point(69, 11);
            cbxPerberes.Name = "cbxPerberes";
            cbxPerberes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxPerberes.Size = new System.Drawing.Size(179, 20);
            cbxPerberes.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnCancel);
            panelControl2.Controls.Add(btnAdd);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(2, 80);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(262, 54);
            panelControl2.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(171, 21);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 101;
            btnCancel.Text = "Anulo";
            btnCancel.Click += new System.EventHandler(BtnCancel_Click);
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(90, 21);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 100;
            btnAdd.Text = "Shto";
            btnAdd.Click += new System.EventHandler(BtnAdd_Click);
            // 
            // spRate
            // 
            spRate.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spRate.Location = new System.Drawing.Point(69, 37);
            spRate.Name = "spRate";
            spRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spRate.Properties.MaskSettings.Set("mask", "n2");
            spRate.Properties.UseMaskAsDisplayFormat = true;
            spRate.Size = new System.Drawing.Size(179, 20);
            spRate.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(12, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(36, 16);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Sasia:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(50, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Product1";
            // 
            // FrmProductIngredientEdit
            // 
            AcceptButton = btnAdd;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(266, 136);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmProductIngredientEdit.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmProductIngredientEdit";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Shto Perberes";
            Load += new System.EventHandler(ProductIngredientEdit_Load);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxPerberes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spRate.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}

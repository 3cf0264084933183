namespace Garvirix.Forms
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            panelUsers = new DevExpress.XtraEditors.PanelControl();
            BtnDil = new DevExpress.XtraEditors.SimpleButton();
            BtnViewAll = new DevExpress.XtraEditors.SimpleButton();
            panelLogin = new DevExpress.XtraEditors.PanelControl();
            lblUsername = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            btn0 = new DevExpress.XtraEditors.SimpleButton();
            btn1 = new DevExpress.XtraEditors.SimpleButton();
            btnIdentifikohu = new DevExpress.XtraEditors.SimpleButton();
            btn2 = new DevExpress.XtraEditors.SimpleButton();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            btn3 = new DevExpress.XtraEditors.SimpleButton();
            btnClearBack = new DevExpress.XtraEditors.SimpleButton();
            btn4 = new DevExpress.XtraEditors.SimpleButton();
            btn9 = new DevExpress.XtraEditors.SimpleButton();
            btn5 = new DevExpress.XtraEditors.SimpleButton();
            btn8 = new DevExpress.XtraEditors.SimpleButton();
            btn6 = new DevExpress.XtraEditors.SimpleButton();
            btn7 = new DevExpress.XtraEditors.SimpleButton();
            pbFullscreen = new System.Windows.Forms.PictureBox();
            cbxLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelUsers).BeginInit();
            panelUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelLogin).BeginInit();
            panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbFullscreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxLanguage.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelUsers
            // 
            panelUsers.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelUsers.Appearance.Options.UseBackColor = true;
            panelUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panelUsers.Controls.Add(BtnDil);
            panelUsers.Controls.Add(BtnViewAll);
            panelUsers.Location = new System.Drawing.Point(737, 122);
            panelUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelUsers.Name = "panelUsers";
            panelUsers.Size = new System.Drawing.Size(243, 346);
            panelUsers.TabIndex = 0;
            // 
            // BtnDil
            // 
            BtnDil.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            BtnDil.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnDil.ImageOptions.SvgImage");
            BtnDil.Location = new System.Drawing.Point(125, 293);
            BtnDil.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            BtnDil.Name = "BtnDil";
            BtnDil.Size = new System.Drawing.Size(112, 38);
            BtnDil.TabIndex = 36;
            BtnDil.Click += BtnDil_Click;
            // 
            // BtnViewAll
            // 
            BtnViewAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            BtnViewAll.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnViewAll.ImageOptions.SvgImage");
            BtnViewAll.Location = new System.Drawing.Point(6, 293);
            BtnViewAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            BtnViewAll.Name = "BtnViewAll";
            BtnViewAll.Size = new System.Drawing.Size(112, 38);
            BtnViewAll.TabIndex = 35;
            BtnViewAll.Click += BtnViewAll_Click;
            // 
            // panelLogin
            // 
            panelLogin.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelLogin.Appearance.Options.UseBackColor = true;
            panelLogin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panelLogin.Controls.Add(lblUsername);
            panelLogin.Controls.Add(txtPassword);
            panelLogin.Controls.Add(btn0);
            panelLogin.Controls.Add(btn1);
            panelLogin.Controls.Add(btnIdentifikohu);
            panelLogin.Controls.Add(btn2);
            panelLogin.Controls.Add(btnClear);
            panelLogin.Controls.Add(btn3);
            panelLogin.Controls.Add(btnClearBack);
            panelLogin.Controls.Add(btn4);
            panelLogin.Controls.Add(btn9);
            panelLogin.Controls.Add(btn5);
            panelLogin.Controls.Add(btn8);
            panelLogin.Controls.Add(btn6);
            panelLogin.Controls.Add(btn7);
            panelLogin.Location = new System.Drawing.Point(391, 122);
            panelLogin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelLogin.Name = "panelLogin";
            panelLogin.Size = new System.Drawing.Size(321, 433);
            panelLogin.TabIndex = 31;
            // 
            // lblUsername
            // 
            lblUsername.Appearance.BackColor = System.Drawing.Color.Transparent;
            lblUsername.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUsername.Appearance.Options.UseBackColor = true;
            lblUsername.Appearance.Options.UseFont = true;
            lblUsername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblUsername.Location = new System.Drawing.Point(12, 8);
            lblUsername.Margin = new System.Windows.Forms.Padding(6);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new System.Drawing.Size(81, 19);
            lblUsername.TabIndex = 22;
            lblUsername.Text = "Fjalekalimi:";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(12, 44);
            txtPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPassword.Properties.Appearance.Options.UseFont = true;
            txtPassword.Properties.Appearance.Options.UseTextOptions = true;
            txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(292, 32);
            txtPassword.TabIndex = 23;
            txtPassword.KeyDown += TxtPassword_KeyDown;
            // 
            // btn0
            // 
            btn0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn0.Appearance.Options.UseFont = true;
            btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            btn0.Location = new System.Drawing.Point(111, 298);
            btn0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn0.Name = "btn0";
            btn0.Size = new System.Drawing.Size(93, 63);
            btn0.TabIndex = 1;
            btn0.Text = "0";
            btn0.Click += Btn0_Click;
            // 
            // btn1
            // 
            btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn1.Appearance.Options.UseFont = true;
            btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn1.Location = new System.Drawing.Point(12, 227);
            btn1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn1.Name = "btn1";
            btn1.Size = new System.Drawing.Size(93, 63);
            btn1.TabIndex = 2;
            btn1.Text = "1";
            btn1.Click += Btn1_Click;
            // 
            // btnIdentifikohu
            // 
            btnIdentifikohu.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnIdentifikohu.Appearance.Options.UseFont = true;
            btnIdentifikohu.Cursor = System.Windows.Forms.Cursors.Hand;
            btnIdentifikohu.Location = new System.Drawing.Point(12, 369);
            btnIdentifikohu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnIdentifikohu.Name = "btnIdentifikohu";
            btnIdentifikohu.Size = new System.Drawing.Size(292, 46);
            btnIdentifikohu.TabIndex = 27;
            btnIdentifikohu.Text = "Identifikohu";
            btnIdentifikohu.Click += BtnLogIn_Click;
            // 
            // btn2
            // 
            btn2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn2.Appearance.Options.UseFont = true;
            btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2.Location = new System.Drawing.Point(111, 227);
            btn2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn2.Name = "btn2";
            btn2.Size = new System.Drawing.Size(93, 63);
            btn2.TabIndex = 3;
            btn2.Text = "2";
            btn2.Click += Btn2_Click;
            // 
            // btnClear
            // 
            btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClear.Appearance.Options.UseFont = true;
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.Location = new System.Drawing.Point(12, 298);
            btnClear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(93, 63);
            btnClear.TabIndex = 12;
            btnClear.Text = "C";
            btnClear.Click += BtnClear_Click;
            // 
            // btn3
            // 
            btn3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn3.Appearance.Options.UseFont = true;
            btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3.Location = new System.Drawing.Point(210, 227);
            btn3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn3.Name = "btn3";
            btn3.Size = new System.Drawing.Size(93, 63);
            btn3.TabIndex = 4;
            btn3.Text = "3";
            btn3.Click += Btn3_Click;
            // 
            // btnClearBack
            // 
            btnClearBack.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClearBack.Appearance.Options.UseFont = true;
            btnClearBack.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClearBack.Location = new System.Drawing.Point(210, 298);
            btnClearBack.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnClearBack.Name = "btnClearBack";
            btnClearBack.Size = new System.Drawing.Size(93, 63);
            btnClearBack.TabIndex = 11;
            btnClearBack.Text = "<-";
            btnClearBack.Click += BtnClearBack_Click;
            // 
            // btn4
            // 
            btn4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn4.Appearance.Options.UseFont = true;
            btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn4.Location = new System.Drawing.Point(12, 157);
            btn4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn4.Name = "btn4";
            btn4.Size = new System.Drawing.Size(91, 63);
            btn4.TabIndex = 5;
            btn4.Text = "4";
            btn4.Click += Btn4_Click;
            // 
            // btn9
            // 
            btn9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn9.Appearance.Options.UseFont = true;
            btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            btn9.Location = new System.Drawing.Point(210, 87);
            btn9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn9.Name = "btn9";
            btn9.Size = new System.Drawing.Size(93, 63);
            btn9.TabIndex = 10;
            btn9.Text = "9";
            btn9.Click += Btn9_Click;
            // 
            // btn5
            // 
            btn5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn5.Appearance.Options.UseFont = true;
            btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            btn5.Location = new System.Drawing.Point(111, 157);
            btn5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn5.Name = "btn5";
            btn5.Size = new System.Drawing.Size(93, 63);
            btn5.TabIndex = 6;
            btn5.Text = "5";
            btn5.Click += Btn5_Click;
            // 
            // btn8
            // 
            btn8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn8.Appearance.Options.UseFont = true;
            btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            btn8.Location = new System.Drawing.Point(111, 87);
            btn8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn8.Name = "btn8";
            btn8.Size = new System.Drawing.Size(93, 63);
            btn8.TabIndex = 9;
            btn8.Text = "8";
            btn8.Click += Btn8_Click;
            // 
            // btn6
            // 
            btn6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn6.Appearance.Options.UseFont = true;
            btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            btn6.Location = new System.Drawing.Point(210, 157);
            btn6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn6.Name = "btn6";
            btn6.Size = new System.Drawing.Size(93, 63);
            btn6.TabIndex = 7;
            btn6.Text = "6";
            btn6.Click += Btn6_Click;
            // 
            // btn7
            // 
            btn7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn7.Appearance.Options.UseFont = true;
            btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            btn7.Location = new System.Drawing.Point(12, 87);
            btn7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btn7.Name = "btn7";
            btn7.Size = new System.Drawing.Size(91, 63);
            btn7.TabIndex = 8;
            btn7.Text = "7";
            btn7.Click += Btn7_Click;
            // 
            // pbFullscreen
            // 
            pbFullscreen.BackColor = System.Drawing.Color.Transparent;
            pbFullscreen.Cursor = System.Windows.Forms.Cursors.Hand;
            pbFullscreen.Image = Garvirix.Properties.Resources.open_full_screen;
            pbFullscreen.Location = new System.Drawing.Point(1046, 42);
            pbFullscreen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pbFullscreen.Name = "pbFullscreen";
            pbFullscreen.Size = new System.Drawing.Size(35, 35);
            pbFullscreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbFullscreen.TabIndex = 34;
            pbFullscreen.TabStop = false;
            pbFullscreen.Click += PbFullscreen_Click;
            // 
            // cbxLanguage
            // 
            cbxLanguage.Location = new System.Drawing.Point(986, 53);
            cbxLanguage.Name = "cbxLanguage";
            cbxLanguage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxLanguage.Properties.Appearance.Options.UseFont = true;
            cbxLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxLanguage.Size = new System.Drawing.Size(53, 24);
            cbxLanguage.TabIndex = 35;
            cbxLanguage.SelectedIndexChanged += CbxLanguage_SelectedIndexChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(957, 51);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(23, 23);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "🌐";
            // 
            // FrmLogin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = Garvirix.Properties.Resources.Background;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(1135, 710);
            Controls.Add(labelControl1);
            Controls.Add(cbxLanguage);
            Controls.Add(pbFullscreen);
            Controls.Add(panelLogin);
            Controls.Add(panelUsers);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            MinimumSize = new System.Drawing.Size(758, 692);
            Name = "FrmLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Identifikohu-";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosed += FrmLogin_FormClosed;
            Load += FrmLogin_Load;
            Shown += FrmLogin_Shown;
            SizeChanged += FrmLogin_SizeChanged;
            VisibleChanged += FrmLogin_VisibleChanged;
            ((System.ComponentModel.ISupportInitialize)panelUsers).EndInit();
            panelUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelLogin).EndInit();
            panelLogin.ResumeLayout(false);
            panelLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbFullscreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxLanguage.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelUsers;
        private DevExpress.XtraEditors.PanelControl panelLogin;
        internal DevExpress.XtraEditors.LabelControl lblUsername;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btn0;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btnIdentifikohu;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btnClearBack;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private System.Windows.Forms.PictureBox pbFullscreen;
        private DevExpress.XtraEditors.SimpleButton BtnViewAll;
        private DevExpress.XtraEditors.SimpleButton BtnDil;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLanguage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}

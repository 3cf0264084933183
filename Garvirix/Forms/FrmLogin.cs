/*
 * Runs the start-up login screen: it lists active users as buttons, takes a PIN typed on the
 * on-screen keypad or keyboard, checks it and the company subscription, then opens the admin,
 * order or user main form and hides itself. Layout is computed in code from the form's Width and
 * Height, so CreateUsers and SetLocation are rerun whenever the size or visibility changes. Two
 * choices, showing all users and full screen, are stored in Program.Settings as "1" or "0" and
 * read back on load. The language combo writes the chosen language to the company record and
 * re-applies the culture.
 */
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using Garvirix.Properties;
using DevExpress.Utils.Svg;

namespace Garvirix.Forms;

public partial class FrmLogin : Form
{
    /// <summary>
    /// True unless the stored "ViewAll" setting is present and not "1"; when false the list shows
    /// only PersonType.Shites users.
    /// </summary>
    private bool _viewAll = true;
    private bool _fullScreen = true;
    /// <summary>
    /// Stays false while FillLanguage fills and selects items, so the combo's change handler
    /// ignores those programmatic selections.
    /// </summary>
    private bool _languageLoaded;

    public FrmLogin()
    {
        InitializeComponent();
    }

    private void FrmLogin_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);

        Text = Lang.Identifikohu + "-" + OptionCache.GetValue(OptionType.Subjekti);

        // A user already logged in skips the login layout and goes straight to the main screen.
        if (MyUser.Current != null && !string.IsNullOrEmpty(MyUser.Current.Username))
        {
            OnUserLoggedIn();
            return;
        }

        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        var data = Program.Settings.Get("ViewAll", false);
        // An empty or missing setting keeps the field default of true; any non-empty value other
        // than "1" turns it off.
        if (!string.IsNullOrEmpty(data))
        {
            _viewAll = data.Equals("1");
        }
        data = Program.Settings.Get("FullScreen", false);
        if (!string.IsNullOrEmpty(data))
        {
            _fullScreen = data.Equals("1");
        }

        CheckScreen();

        panelLogin.Hide();
        panelLogin.BackColor = Color.FromArgb(9, 69, 103);
        panelUsers.BackColor = Color.FromArgb(9, 69, 103);

        // Mbush gjuhët në combo
        FillLanguage();
    }

    private void FillLanguage()
    {
        // Set before Clear, because clearing and setting SelectedItem can raise
        // SelectedIndexChanged.
        _languageLoaded = false;

        // Pastro stringet e vjetra
        cbxLanguage.Properties.Items.Clear();

        cbxLanguage.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

        var companyLangId = ApiClientV2.CompanyGetById().LanguageId;

        var items = new List<LanguageComboItem>
        {
            new LanguageComboItem
            {
                LanguageType = LanguageType.EN,
                DisplayText = "Anglisht",
                ShortName = "EN"
            },
            new LanguageComboItem
            {
                LanguageType = LanguageType.SQ,
                DisplayText = "Shqip",
                ShortName = "SQ"
            }
        };

        LanguageComboItem selected = null;

        foreach (var item in items)
        {
            cbxLanguage.Properties.Items.Add(item);

            // If no item's byte value matches the company language, selected stays null and the
            // combo shows no selection.
            if ((byte)item.LanguageType == companyLangId)
            {
                selected = item;
            }
        }

        cbxLanguage.SelectedItem = selected;

        // Hook per ta ber DevExpress të shfaq vetem ShortName ne kutine teksti
        cbxLanguage.CustomDisplayText += CbxLanguage_CustomDisplayText;

        _languageLoaded = true;
    }

    private void CbxLanguage_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        // Only the edit box text is replaced, e.g. Shqip shows as "SQ" in the narrow combo; other
        // values are left as they are.
        if (e.Value is LanguageComboItem item)
        {
            e.DisplayText = item.ShortName;
        }
    }

    private void FrmLogin_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Closing this form ends the whole application, which is why a successful login hides the
        // form instead of closing it.
        Application.Exit();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Escape with no modifier keys exits the application; returning true marks the key as
        // handled.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Application.Exit();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            var handleParam = base.CreateParams;
            // ORed in so the base window styles are kept.
            handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
            return handleParam;
        }
    }

    private void CreateUsers()
    {
        var maxHeight = Height - 100;
        // Clearing also removes BtnViewAll and BtnDil, which are re-added below so they sit under
        // the last user button.
        panelUsers.Controls.Clear();
        var posX = 10;
        var posY = 10;
        var users = ApiClientV2.UserListGetActive();
        if (users != null && users.Count > 0)
        {
            foreach (var user in users.OrderBy(u => u.Username))
            {
                // With _viewAll off, only PersonType.Shites accounts get a button, and
                // administrators are hidden.
                if (_viewAll || user.UserType == PersonType.Shites)
                {
                    var button = new SimpleButton
                    {
                        Text = user.Username
                    };

                    button.Click += BtnUser_Click;
                    button.Font = new Font("Tahoma", 12);
                    button.Cursor = Cursors.Hand;
                    button.Width = 220;
                    button.Height = 35;
                    button.Location = new Point(posX, posY);

                    panelUsers.Controls.Add(button);

                    // Each button is 35 high with a 10 pixel gap; with three users the two bottom
                    // buttons land at y 145 and the panel height becomes 195.
                    posY += 45;
                }
            }
        }

        var btnViewAll = BtnViewAll;
        btnViewAll.Font = new Font("Tahoma", 12);
        btnViewAll.Cursor = Cursors.Hand;
        btnViewAll.Width = 115;
        btnViewAll.Height = 35;
        btnViewAll.Location = new Point(posX, posY);
        panelUsers.Controls.Add(btnViewAll);

        var btnDil = BtnDil;
        btnDil.Font = new Font("Tahoma", 12);
        btnDil.Cursor = Cursors.Hand;
        btnDil.Width = 115;
        btnDil.Height = 35;
        // Works out to x 115.
        btnDil.Location = new Point((220 - 10) / 2 + 10, posY);
        panelUsers.Controls.Add(btnDil);

        posY += 50;

        // Caps the panel at the form height minus 100 so it cannot run off the bottom.
        if (posY > maxHeight)
        {
            posY = maxHeight;
        }

        // With a 1135 by 710 form and posY 195: x = 50 + (int)(815 * 0.85) = 742, y = 50 +
        // (int)(415 * 0.25) = 153.
        var x = 50 + (int)((Width - 320) * 0.85);
        var y = 50 + (int)(((Height - posY) - 100) * 0.25);

        panelUsers.Height = posY;
        panelUsers.Location = new Point(x, y);

        // The login panel sits to the left of the user list, 10 pixels apart, top-aligned with it;
        // with x 742 and the 321 wide panel, lx is 411.
        var lx = x - panelLogin.Width - 10;
        var ly = y;

        panelLogin.Location = new Point(lx, ly);
    }

    private void CheckScreen()
    {
        if (_fullScreen)
        {
            FormBorderStyle = FormBorderStyle.None;
            // Full screen covers the primary screen only; switching back makes the border sizable
            // but does not restore the earlier bounds.
            Bounds = Screen.PrimaryScreen.Bounds;

            pbFullscreen.Image = Resources.exit_full_screen;
        }
        else
        {
            FormBorderStyle = FormBorderStyle.Sizable;

            pbFullscreen.Image = Resources.open_full_screen;
        }
    }

    private void FrmLogin_Shown(object sender, EventArgs e)
    {
        panelUsers.Show();
        SetLocation();

        // Runs FillLanguage again after Load, rebuilding the items and reselecting the company
        // language.
        FillLanguage();
    }

    private void SetLocation()
    {
        // The icon is kept 50 pixels from the right edge and 50 from the top; at width 1135 it is
        // at x 1050.
        pbFullscreen.Location = new Point(Width - pbFullscreen.Width - 50, 50);
        // Right-aligns the combo with the icon and puts it 10 pixels above it; at width 1135 that
        // is x 1032, y 16.
        cbxLanguage.Location = new Point(
            pbFullscreen.Left - cbxLanguage.Width + pbFullscreen.Width,
            pbFullscreen.Top - cbxLanguage.Height - 10);

        // Places the globe label 5 pixels left of the combo, centred vertically on it.
        labelControl1.Location = new Point(
            cbxLanguage.Left - labelControl1.Width - 5,
            cbxLanguage.Top + (cbxLanguage.Height - labelControl1.Height) / 2);
    }

    private void FrmLogin_VisibleChanged(object sender, EventArgs e)
    {
        if (Visible)
        {
            CreateUsers();
        }
        else
        {
            // Hiding the PIN panel on hide means a returning user must pick a name again before
            // typing.
            panelLogin.Hide();
        }
    }

    private void FrmLogin_SizeChanged(object sender, EventArgs e)
    {
        // Positions depend on Width and Height, so both the user list and the top-right controls
        // are recomputed on every resize.
        CreateUsers();
        SetLocation();
    }

    private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // Enter in the password box runs the same handler as the login button;
            // SuppressKeyPress stops the key reaching the editor.
            btnIdentifikohu.PerformClick();
            e.SuppressKeyPress = true;
        }
    }

    private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Process.Start("https://garvirix.example");
    }

    private void PbFullscreen_Click(object sender, EventArgs e)
    {
        _fullScreen = !_fullScreen;
        // Persisted so FrmLogin_Load restores the same mode next start.
        Program.Settings.Set("FullScreen", _fullScreen ? "1" : "0", false);
        CheckScreen();
    }

    private void OnUserLoggedIn()
    {
        // vendosja e UI sipas llojit të përdoruesit
        if (MyUser.Current.UserType == PersonType.Admin)
        {
            new FrmMainAdmin().Show();
        }
        else
        {
            // Every other user type gets a cashier screen, so no login is left without a window.
            // nese menyja e rendesise eshte 1, atehere shfaq faqen e porosite
            if (OptionCache.GetBool(OptionType.OrderScreen))
            {
                new FrmOrder().Show();
            }
            else
            {
                new FrmMainUser().Show();
            }
        }

        panelLogin.Hide();
        // Hide, not Close: closing would fire FormClosed and exit the application.
        Hide();
    }

    private void BtnLogIn_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(txtPassword.Text))
        {
            Program.ShowWarning(Lang.FillPassword);
            txtPassword.Focus();
        }
        else
        {
            // The username is the label text set by BtnUser_Click; the PIN panel stays hidden
            // until a user button is clicked.
            var user = MyUser.GetUserLogin(lblUsername.Text, txtPassword.Text);
            if (user != null)
            {
                // kontrollo per abonimin
                var company = ApiClientV2.CompanyGet(user.CompanyId);
                // An expiry strictly before now blocks the login and clears the password; this
                // path returns before the shared clearing at the end.
                if (company.ExpiresOn < DateTime.Now)
                {
                    Program.ShowWarning(Lang.MbarimiAbonimitInfo);
                    txtPassword.Text = string.Empty;
                    ActiveControl = txtPassword;
                    return;
                }

                // Within 30 days the user is only informed and the login continues, e.g. an expiry
                // 10 days ahead shows the date as dd.MM.yyyy.
                if (company.ExpiresOn <= DateTime.Now.AddDays(30))
                {
                    Program.ShowInformation(Lang.AbonimiMbaronMe + company.ExpiresOn.ToString("dd.MM.yyyy") + "!" + Lang.ContactSupport);
                }

                // A returned user with a non-positive UserId is treated as a wrong password.
                if (user.UserId > 0)
                {
                    MyUser.SetUser(user);

                    // The user is stored first; the main form opens only if the session update
                    // succeeds, otherwise a session message is shown and this form stays.
                    if (ApiClientV2.SessionUpdateActive())
                    {
                        OnUserLoggedIn();
                    }
                    else
                    {
                        Program.ShowInformation(Lang.Sessioni);
                    }
                }
                else
                {
                    Program.ShowWarning(Lang.WrongPassword);
                }
            }
            else
            {
                Program.ShowWarning(Lang.WrongPassword);
            }
        }

        // Every path reaching here clears the field and puts focus back in it, so a failed attempt
        // starts from an empty PIN.
        txtPassword.Text = string.Empty;
        ActiveControl = txtPassword;
    }

    private void BtnDil_Click(object sender, EventArgs e)
    {
        Close();
    }

    #region Klikim per user

    private void BtnUser_Click(object sender, EventArgs e)
    {
        var button = (SimpleButton)sender;

        lblUsername.Text = button.Text;
        panelLogin.Show();
        txtPassword.Text = string.Empty;
        ActiveControl = txtPassword;
    }

    private void BtnViewAll_Click(object sender, EventArgs e)
    {
        _viewAll = !_viewAll;
        Program.Settings.Set("ViewAll", _viewAll ? "1" : "0", false);
        CreateUsers();
    }

    #endregion

    #region Butonat numerik

    private void BtnClear_Click(object sender, EventArgs e)
    {
        txtPassword.Text = string.Empty;
        ActiveControl = txtPassword;
    }

    private void BtnClearBack_Click(object sender, EventArgs e)
    {
        // Guarded because Remove with index -1 on an empty string throws
        // ArgumentOutOfRangeException.
        if (txtPassword.Text.Length > 0)
        {
            txtPassword.Text = txtPassword.Text.Remove(txtPassword.Text.Length - 1);
        }
        ActiveControl = txtPassword;
    }

    /// <summary>
    /// Each digit button appends one character and returns focus to the password box, so Enter
    /// still triggers the login afterwards.
    /// </summary>
    private void Btn0_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "0";
        ActiveControl = txtPassword;
    }

    private void Btn1_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "1";
        ActiveControl = txtPassword;
    }

    private void Btn2_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "2";
        ActiveControl = txtPassword;
    }

    private void Btn3_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "3";
        ActiveControl = txtPassword;
    }

    private void Btn4_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "4";
        ActiveControl = txtPassword;
    }

    private void Btn5_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "5";
        ActiveControl = txtPassword;
    }

    private void Btn6_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "6";
        ActiveControl = txtPassword;
    }

    private void Btn7_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "7";
        ActiveControl = txtPassword;
    }

    private void Btn8_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "8";
        ActiveControl = txtPassword;
    }

    private void Btn9_Click(object sender, EventArgs e)
    {
        txtPassword.Text += "9";
        ActiveControl = txtPassword;
    }

    #endregion

    private void CbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!_languageLoaded)
            return;

        if (cbxLanguage.SelectedItem is LanguageComboItem selected)
        {
            var languageType = (byte)selected.LanguageType;

            // Only a non-zero language value is sent; a reply whose LanguageId is 0 counts as a
            // failed update, yet the culture below is still applied locally.
            if (languageType > 0 && ApiClientV2.CompanyUpdateLanguage(languageType).LanguageId == 0)
            {
                Program.ShowError(Lang.FailedToEditLang);
            }
            LanguageHelper.SetCompanyCulture(selected.LanguageType);

            RefreshForm();
        }
    }

    /// <summary>
    /// Updates only the login button text and the window title, building the title the same way
    /// FrmLogin_Load does.
    /// </summary>
    private void RefreshForm()
    {
        // nga dizajnera
        btnIdentifikohu.Text = Lang.Identifikohu;

        // Title nga resource
        Text = Lang.Identifikohu + "-" + OptionCache.GetValue(OptionType.Subjekti);
    }
}

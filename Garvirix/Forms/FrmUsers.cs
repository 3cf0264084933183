/*
 * Manages staff accounts on a ribbon form. On load it fills the type combo with every PersonType
 * except None and Klient, then loads users from ApiClientV2 into a grid bound to a DataTable and
 * sorted by name. Selecting a row copies that user into the edit fields and stores its id in
 * _userId, which SelectedUser and the edit, bill-number and shift buttons act on. Add and edit
 * validate through ReadUser, call the API, reset UserCache, reload the list and refocus the saved
 * user by id. A POSException is shown translated, while any other exception is only logged.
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

public partial class FrmUsers : RibbonForm
{
    /// <summary>
    /// Holds the users from the last successful FillUsers. Lookups by id go to this list rather
    /// than to grid rows, so it must be reloaded whenever the grid is.
    /// </summary>
    private UserList _users = new UserList();

    /// <summary>
    /// Id of the user shown in the fields; 0 while none is selected.
    /// </summary>
    private int _userId;

    public FrmUsers()
    {
        InitializeComponent();
    }

    private void FrmUsers_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Perdoruesit;
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        // Applied once here so the grid starts at the current size, and again through the static
        // event on every later change.
        Utils_OnGridViewFontSizeChanged();
        Program.OnGridViewFontSizeChanged += Utils_OnGridViewFontSizeChanged;

        // None and Klient are not kinds of staff, so they are not offered.
        cbxUserType.Properties.Items.Clear();
        foreach (PersonType type in Enum.GetValues(typeof(PersonType)))
        {
            if (type != PersonType.None && type != PersonType.Klient)
            {
                cbxUserType.Properties.Items.Add(new DevComboBoxItem(type.ToString(), type));
            }
        }
        // Index 0 is the first staff type in enum declaration order, which becomes the default for
        // a new user.
        cbxUserType.SelectedIndex = 0;

        FillUsers();
    }

    private void Utils_OnGridViewFontSizeChanged()
    {
        gridView1.Appearance.Row.FontSizeDelta = Program.GridViewFontSize;
    }

    /// <summary>
    /// Lists active and inactive users; only active ones get a button on the login screen.
    /// </summary>
    private void FillUsers()
    {
        try
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("UserId", typeof(int));
            dt.Columns.Add("Username");
            dt.Columns.Add("UserType");
            dt.Columns.Add("OperatorCode");
            dt.Columns.Add("TCRCode");
            dt.Columns.Add("Active", typeof(bool));

            // If this call throws, the catch leaves both _users and the grid as they were and only
            // logs the error.
            _users = ApiClientV2.UserListGet();
            // The sort affects only the grid rows; _users keeps the order the API returned.
            foreach (User user in _users.OrderBy(x => x.Username))
            {
                dt.Rows.Add(user.UserId, user.Username, user.UserType.ToString(), user.OperatorCode, user.TCRCode, user.Active);
            }

            gridControl1.DataSource = dt;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
        }
    }

    private void SelectUser(int userId)
    {
        gridView1.ClearSelection();
        // The loop stops at the first row whose UserId matches. If none matches, for example for
        // id 0 or a user no longer listed, focus is left where the grid put it.
        for (int i = 0; i < gridView1.DataRowCount; i++)
        {
            if ((int)gridView1.GetDataRow(i)["UserId"] == userId)
            {
                gridView1.FocusedRowHandle = i;
                break;
            }
        }
    }

    private User SelectedUser()
    {
        // Returns null and warns when _userId matches no loaded user, as before any row is picked
        // or after that user disappeared on reload.
        User user = _users.Find(x => x.UserId == _userId);
        if (user == null)
        {
            Program.ShowWarning(Lang.Zgjidh);
        }

        return user;
    }

    /// <summary>
    /// The PIN is never listed, so its field is left empty for the selected user.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // A focused handle that is not a data row gives a null row. The method then returns,
        // leaving the fields and _userId unchanged.
        DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
        User user = row == null ? null : _users.Find(x => x.UserId == (int)row["UserId"]);
        if (user == null)
        {
            return;
        }

        _userId = user.UserId;
        txtUsername.Text = user.Username;
        txtPassword.Text = "";
        cbxUserType.SelectedItem = new DevComboBoxItem(user.UserType.ToString(), user.UserType);
        txtOperatorCode.Text = user.OperatorCode;
        txtTcrCode.Text = user.TCRCode;
        chkActive.Checked = user.Active;
    }

    /// <summary>
    /// Returns the user typed in the fields, or null after a warning when a field is not valid.
    /// The name is shown on a login button and must not contain spaces.
    /// </summary>
    private User ReadUser(bool newUser)
    {
        string username = txtUsername.Text.Trim();
        if (username.Length == 0)
        {
            Program.ShowWarning(Lang.FillUser);
            txtUsername.Focus();
            return null;
        }

        if (username.Contains(" "))
        {
            Program.ShowWarning(Lang.NoSpaceForUsername);
            txtUsername.Focus();
            return null;
        }

        // Only a new user must have a PIN; on edit an empty field means the PIN is kept.
        if (newUser && txtPassword.Text.Length == 0)
        {
            Program.ShowWarning(Lang.FillPassword);
            txtPassword.Focus();
            return null;
        }

        // UserId is 0 for a new user, whose real id comes back from UserInsert. Password is null
        // on edit, so UserUpdate gets no PIN; BtnEdit sends it separately.
        return new User
        {
            UserId = newUser ? 0 : _userId,
            CompanyId = MyUser.Current.CompanyId,
            Username = username,
            Password = newUser ? txtPassword.Text : null,
            UserType = (PersonType)cbxUserType.GetDevComboBoxItemEdit().Value,
            OperatorCode = txtOperatorCode.Text.Trim(),
            TCRCode = txtTcrCode.Text.Trim(),
            Active = chkActive.Checked
        };
    }

    private void BtnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            User user = ReadUser(true);
            if (user == null)
            {
                return;
            }

            // The returned id is used after the reload because the new row only exists in the grid
            // once FillUsers has run.
            int userId = ApiClientV2.UserInsert(user);
            UserCache.Reset();
            FillUsers();
            SelectUser(userId);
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

    /// <summary>
    /// Saves the fields of the selected user. A PIN typed in is saved through the password
    /// operation; an empty PIN field keeps the old one.
    /// </summary>
    private void BtnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Checks that a row is selected before validating, so a missing selection is reported
            // before any field warning.
            if (SelectedUser() == null)
            {
                return;
            }

            User user = ReadUser(false);
            if (user == null)
            {
                return;
            }

            ApiClientV2.UserUpdate(user);
            if (txtPassword.Text.Length > 0)
            {
                // Sent only when the PIN field has text, and carries just the id, name and new
                // PIN.
                ApiClientV2.UserUpdatePassword(new User { UserId = user.UserId, Username = user.Username, Password = txtPassword.Text });
            }

            UserCache.Reset();
            FillUsers();
            SelectUser(user.UserId);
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
        UserCache.Reset();
        // Saved before the reload because rebinding the grid may raise SelectionChanged and
        // overwrite _userId.
        int id = _userId;
        FillUsers();
        SelectUser(id);
    }

    /// <summary>
    /// Sets the selected user's bill number back to 0, so the next bill is number 1.
    /// </summary>
    private void BtnResetBillNo_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            User user = SelectedUser();
            if (user == null || Program.ShowQuestionDialog(Lang.FaturaTjeter1) != DialogResult.Yes)
            {
                return;
            }

            // This changes the object held in _users as well. The grid is not reloaded, because it
            // has no bill-number column.
            user.BillNo = 0;
            ApiClientV2.UserUpdateBillNo(user);
            UserCache.Reset();
            Program.ShowInformation(Lang.Nr1Fatura);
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

    /// <summary>
    /// Cancels the closing of the selected user's shift.
    /// </summary>
    private void BtnCancelShift_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            User user = SelectedUser();
            if (user == null || Program.ShowQuestionDialog(Lang.AnuloMbylljeTurni + " " + user.Username + "?") != DialogResult.Yes)
            {
                return;
            }

            // A false result shows the failure message, while a thrown POSException is shown
            // through the handler below.
            if (ApiClientV2.CancelShiftLock(user.UserId))
            {
                Program.ShowInformation(Lang.SuccessEdit);
            }
            else
            {
                Program.ShowError(Lang.FailedToCancel);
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
        // Only a bare Escape closes the form; Escape with modifiers and every other key get the
        // default handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

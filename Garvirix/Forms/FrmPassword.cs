/*
 * Load localizes the form, caps its size and puts focus in the old-password box. Save runs
 * ValidateData, then sends a new User built from MyUser.Current and the typed password to
 * ApiClientV2.UserUpdatePassword. The form closes only after a successful update, on Cancel, or on
 * Escape.
 */
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Localizations;
using System;
using System.Windows.Forms;

namespace Garvirix.Forms;

/// <summary>
/// Changes the PIN of the signed-in user, after the old PIN is checked through a login.
/// </summary>
public partial class FrmPassword : XtraForm
{
    public FrmPassword()
    {
        InitializeComponent();
    }

    private void FrmPassword_Load(object sender, EventArgs e)
    {
        LocalizationHelper.ApplyLanguage(this);
        Text = Lang.Ndryshoni_Fjalëkalimin;
        // Shrinks the form to the program-wide limits.
        if (Width > Program.MaxWidth)
        {
            Width = Program.MaxWidth;
        }

        if (Height > Program.MaxHeight)
        {
            Height = Program.MaxHeight;
        }

        ActiveControl = txtOldPassword;
    }

    private bool ValidateData()
    {
        if (txtOldPassword.Text.Length == 0)
        {
            Program.ShowWarning(Lang.FillPassword);
            txtOldPassword.Focus();
            return false;
        }

        // The old password is checked by trying a login as the current username. A null result and
        // a different user id both count as wrong.
        User user = MyUser.GetUserLogin(MyUser.Current.Username, txtOldPassword.Text);
        if (user == null || user.UserId != MyUser.Current.UserId)
        {
            Program.ShowWarning(Lang.WrongPassword);
            txtOldPassword.Focus();
            return false;
        }

        if (txtNewPassword.Text.Length == 0)
        {
            Program.ShowWarning(Lang.FillPassword);
            txtNewPassword.Focus();
            return false;
        }

        // Plain string inequality, so case and spacing must match exactly.
        if (txtNewPassword.Text != txtConfirmPassword.Text)
        {
            Program.ShowWarning(Lang.NoSamePassword);
            txtConfirmPassword.Focus();
            return false;
        }

        return true;
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        try
        {
            if (!ValidateData())
            {
                return;
            }

            // A fresh User carries only the id, username and new password, not the rest of
            // MyUser.Current.
            User user = new User
            {
                UserId = MyUser.Current.UserId,
                Username = MyUser.Current.Username,
                Password = txtNewPassword.Text
            };

            // On false the form stays open so the user can try again.
            if (ApiClientV2.UserUpdatePassword(user))
            {
                Program.ShowInformation(Lang.SuccessEdit);
                Close();
            }
            else
            {
                Program.ShowError(Lang.FailedToEdit);
            }
        }
        catch (POSException ex)
        {
            // The exception message is used as a key for LanguageHelper.Get.
            Program.ShowError(LanguageHelper.Get(ex.Message));
        }
        catch (Exception ex)
        {
            // Other exceptions are only logged and show the user no message.
            Log.Error(ex);
        }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Only a bare Escape closes the form; returning true marks the key as handled.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }
}

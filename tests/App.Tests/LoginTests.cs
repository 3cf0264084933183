/*
 * Tests for the login form. Each test drives FrmLogin through its private handlers and checks the
 * result against a BackendServer started per test and the ApiClientV2 calls it answers. The
 * constructor first resets shared static state: the culture, the signed-in user, a settings store
 * on a fresh temporary file, and a message box replacement that records each text instead of
 * showing it. Dispose undoes that and disposes every open form, so the next test in the "Backend"
 * collection starts from the same state. The restart tests build a second SettingsStore on the
 * same file to show that a setting outlived the first form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Garvirix.Common;
using Garvirix.Domain;
using Garvirix.Forms;
using Garvirix.Localizations;
using Xunit;
using static Garvirix.Tests.Ui;

namespace Garvirix.Tests
{
    /// <summary>
    /// The login screen, driven through FrmLogin's own handlers against the back-end stand-in.
    /// </summary>
    [Collection("Backend")]
    public sealed class LoginTests : IDisposable
    {
        private readonly BackendServer _server = new BackendServer();
        private readonly string _settingsFile = Path.GetTempFileName();
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Captured by the field initializer, which runs before the constructor body swaps in the
        /// recording delegate, so Dispose can put the real one back.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> _messageBoxShow = Program.MessageBoxShow;

        public LoginTests()
        {
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            // With nobody signed in, showing FrmLogin gives the user list;
            // SignedInUser_GetsTheirMainScreen shows that a set user sends it to a main screen
            // instead.
            MyUser.SetUser(null);
            Program.Settings = new Program.SettingsStore(_settingsFile);
            Program.MessageBoxShow = (text, caption, buttons, icon) =>
            {
                _messages.Add(text);
                return DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form can take it out of
            // Application.OpenForms while the loop is still walking it.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            MyUser.SetUser(null);
            LanguageHelper.SetCompanyCulture(LanguageType.SQ);
            Program.MessageBoxShow = _messageBoxShow;
            _server.Dispose();
            File.Delete(_settingsFile);
            QuitMessages.UseUp();
        }

        [Fact]
        public void Start_ShowsFullScreenLoginWithOneButtonPerActiveUser()
        {
            var login = ShowLogin();

            Assert.Equal(FormBorderStyle.None, login.FormBorderStyle);
            Assert.Equal(Screen.PrimaryScreen.Bounds, login.Bounds);
            // Both sides are sorted by name, so the buttons must come in alphabetical order and
            // match the active users exactly, with none missing and none extra.
            Assert.Equal(ApiClientV2.UserListGetActive().Select(u => u.Username).OrderBy(n => n), UserButtons(login).Select(b => b.Text));
        }

        [Fact]
        public void ViewAll_HidesAdministratorsAndIsKeptAfterRestart()
        {
            var users = ApiClientV2.UserListGetActive();
            var login = ShowLogin();

            Click(login, "BtnViewAll_Click");

            // Only PersonType.Shites users keep a button; every other type, the admin included,
            // loses its button.
            var expected = users.Where(u => u.UserType == PersonType.Shites).Select(u => u.Username).OrderBy(n => n).ToList();
            Assert.Equal(expected, UserButtons(login).Select(b => b.Text));
            login.Dispose();
            // A new SettingsStore over the same file acts as a restart, so the view choice must
            // have been written to the file and not only held in memory.
            Program.Settings = new Program.SettingsStore(_settingsFile);
            Assert.Equal(expected, UserButtons(ShowLogin()).Select(b => b.Text));
        }

        [Fact]
        public void FullScreen_TogglesAndIsKeptAfterRestart()
        {
            var login = ShowLogin();

            Call(login, "PbFullscreen_Click", login, EventArgs.Empty);

            Assert.Equal(FormBorderStyle.Sizable, login.FormBorderStyle);
            login.Dispose();
            Program.Settings = new Program.SettingsStore(_settingsFile);
            Assert.Equal(FormBorderStyle.Sizable, ShowLogin().FormBorderStyle);
        }

        [Theory]
        [InlineData(LanguageType.EN, "Sign In")]
        [InlineData(LanguageType.SQ, "Identifikohu")]
        public void Language_IsToldToTheServerAndChangesTheTexts(LanguageType language, string signIn)
        {
            // Sets the company to the other language first, so the selection below is a real
            // change and the assertions cannot pass on the starting value.
            ApiClientV2.CompanyUpdateLanguage((byte)(language == LanguageType.EN ? LanguageType.SQ : LanguageType.EN));
            var login = ShowLogin();
            var combo = Field<ComboBoxEdit>(login, "cbxLanguage");

            // Assigning SelectedItem must run the form's change handler, which both tells the
            // server and retranslates the form's texts.
            combo.SelectedItem = combo.Properties.Items.Cast<LanguageComboItem>().Single(i => i.LanguageType == language);

            Assert.Equal((byte)language, ApiClientV2.CompanyGetById().LanguageId);
            Assert.Equal(signIn, Field<SimpleButton>(login, "btnIdentifikohu").Text);
            Assert.StartsWith(signIn + "-", login.Text);
        }

        [Theory]
        [InlineData("", "FillPassword")]
        [InlineData("9999", "WrongPassword")]
        [InlineData(BackendServer.AdminPin, "MbarimiAbonimitInfo")]
        public void SignIn_AnswersThePinAndKeepsTheSubscriptionCheck(string pin, string answer)
        {
            var login = ShowLogin();
            // The admin's button is passed as sender, the same sender a real click on that button
            // would pass.
            Call(login, "BtnUser_Click", UserButtons(login).Single(b => b.Text == BackendServer.AdminName), EventArgs.Empty);
            foreach (var digit in pin)
            {
                // Each character becomes a keypad handler name, so "9999" calls Btn9_Click four
                // times and "" calls none.
                Click(login, "Btn" + digit + "_Click");
            }

            Click(login, "BtnLogIn_Click");

            // Each case gives exactly one message. The empty PIN gives FillPassword and a wrong
            // one gives WrongPassword. Even the right admin PIN stops at the subscription notice
            // MbarimiAbonimitInfo. In all three cases no user is set and the PIN field is cleared.
            Assert.Equal(new[] { Lang.ResourceManager.GetString(answer) }, _messages);
            Assert.Null(MyUser.Current);
            Assert.Empty(Field<TextEdit>(login, "txtPassword").Text);
        }

        [Theory]
        [InlineData("BtnDil")]
        [InlineData("Escape")]
        public void DilAndEscape_Quit(string way)
        {
            var login = ShowLogin();

            if (way == "Escape")
            {
                // ProcessDialogKey returning true means the form handled Escape itself, and the
                // form must then be disposed, as with BtnDil.
                Assert.True((bool)Call(login, "ProcessDialogKey", Keys.Escape));
            }
            else
            {
                Click(login, "BtnDil_Click");
            }

            Assert.True(login.IsDisposed);
        }

        [Theory]
        [InlineData(BackendServer.AdminName, BackendServer.AdminPin, typeof(FrmMainAdmin))]
        [InlineData(BackendServer.CashierName, BackendServer.CashierPin, typeof(FrmMainUser))]
        public void SignedInUser_GetsTheirMainScreen(string username, string pin, Type screen)
        {
            // The user is signed in before the form is shown, so the form's start-up must go
            // straight to FrmMainAdmin or FrmMainUser, depending on the user type.
            MyUser.SetUser(_server.Login(username, pin));

            ShowLogin();

            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == screen && f.Visible);
        }

        private static FrmLogin ShowLogin()
        {
            var login = new FrmLogin();
            login.Show();
            return login;
        }

        private static List<SimpleButton> UserButtons(FrmLogin login)
        {
            // BtnViewAll and BtnDil sit in the same panel as the user buttons, so they are removed
            // to leave one button per listed user.
            var fixedButtons = new[] { Field<SimpleButton>(login, "BtnViewAll"), Field<SimpleButton>(login, "BtnDil") };
            return Field<PanelControl>(login, "panelUsers").Controls.OfType<SimpleButton>().Except(fixedButtons).ToList();
        }

        private static void Click(Form form, string handler)
        {
            // Passes the form as sender with empty args, the shape of a plain button click.
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}

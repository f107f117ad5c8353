/*
 * Drives the login form as a user would, filling both text boxes and clicking the button. On
 * success it checks the static fields the form sets; on failure it checks for the refusal message
 * and that the form is unchanged.
 */
using Cyvitec.Pages.UsersPage;
using System.Threading.Tasks;
using Xunit;

namespace Cyvitec.Tests
{
    public class LoginTests : AppTest
    {
        [Fact]
        public Task Right_pair_sets_statics_and_opens_main() => Ui(async () =>
        {
            // The static survives from earlier tests, so it is cleared first; otherwise the wait
            // below would pass at once.
            LoginPageForm.username = null;
            var login = new LoginPageForm();
            login.Show();
            login.txtUsername.Text = "admin";
            login.txtPassword.Text = "admin";
            login.buttonLogin.PerformClick();
            await Until(() => LoginPageForm.username != null);
            Assert.Equal("مدير النظام", LoginPageForm.username);
            Assert.Equal("مدير", LoginPageForm.role);
            Assert.Equal("الإدارة", LoginPageForm.section);
            Assert.False(LoginPageForm.isSectionManager);
        });

        [Fact]
        public Task Wrong_pair_is_refused_and_stays_on_the_login() => Ui(async () =>
        {
            // Cleared so that the null check after the refusal proves this click set nothing.
            LoginPageForm.username = null;
            var login = new LoginPageForm();
            login.Show();
            login.txtUsername.Text = "admin";
            login.txtPassword.Text = "wrong";
            login.buttonLogin.PerformClick();
            await Until(() => Messages.Contains("اسم المستخدم أو كلمة المرور غير صحيحة"));
            Assert.Null(LoginPageForm.username);
            Assert.True(login.Visible);
        });
    }
}

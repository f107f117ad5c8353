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
    }
}

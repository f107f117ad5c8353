using Cyvitec.Pages.UsersPage;
using System;
using System.Windows.Forms;

namespace Cyvitec.Pages.StartPage
{
    /// <summary>
    /// Start window. It shows for a moment, then opens the login and hides itself; it is never
    /// closed, because it is the application's main form and Main's FormClosed ends the program.
    /// </summary>
    public partial class StartPageSplashScreen : Form
    {
        public StartPageSplashScreen()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Hide();
            LoginPageForm loginPage = new LoginPageForm();
            loginPage.Show();
        }
    }
}

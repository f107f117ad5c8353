/*
 * The constructor starts a load without awaiting it, and the refresh button starts another. Each
 * load shows the loading window, reads the first settings row into the labels and picture, and
 * hides the window in the finally block even when the query throws, whose message is shown
 * instead.
 */
using Cyvitec.Pages.LoadingPage;
using System;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.HomePage
{
    public partial class HomePageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        /// <summary>
        /// Set on the first Instance call; later calls return this same control.
        /// </summary>
        static HomePageUserControl homePageUserControl;
        private readonly LoadingPageForm loadingPage;

        public HomePageUserControl()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            _ = LoadDataAsync();
        }

        // Shows the company's name, message and logo from the settings row. With no row the
        // page stays empty.
        public async Task LoadDataAsync()
        {
            try
            {
                // The check skips showing once the loading window has been disposed.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                var settings = await db.TB_Settings.FirstOrDefaultAsync();
                lblCompanyName.Text = settings?.CompanyName;
                lblMessageText.Text = settings?.MessageText;
                // With no row or no logo bytes the picture is cleared; otherwise the bytes are
                // decoded through a memory stream.
                pictureBoxLogo.Image = settings?.CompanyLogo != null ? Image.FromStream(new MemoryStream(settings.CompanyLogo)) : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Singelton
        public static HomePageUserControl Instance()
        {
            return homePageUserControl ?? (homePageUserControl = new HomePageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

/*
 * Edits company name, message text and logo stored in the first TB_Settings row. Load copies that
 * row into the fields and keeps the logo bytes in companyLogo; picking a file replaces those bytes
 * and the preview. SaveAsync re-reads the first row in a new context, creating one if there is
 * none, copies the fields onto it, adds an audit row, and commits both in one SaveChanges. After a
 * successful save it shows a toast, reloads the shared home page and closes the form.
 */
using Cyvitec.Pages.HomePage;
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Toasts;
using System;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SettingsPage
{
    /// <summary>
    /// Edits the one TB_Settings row that the home page shows, creating it on the first save.
    /// </summary>
    public partial class SettingsPageForm : Form
    {
        DBTMSChartiyEntities db;
        TB_Settings tbSettings;
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// The bytes written on save: taken from the row on load, replaced by the picker, and null
        /// when neither gave a logo, which stores null.
        /// </summary>
        byte[] companyLogo;
        /// <summary>
        /// Main opens this form without setting page, so the shared home page is reloaded after a
        /// save.
        /// </summary>
        public HomePageUserControl page = HomePageUserControl.Instance();
        /// <summary>
        /// Shown and hidden by buttonSave_Click around SaveAsync.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        public SettingsPageForm()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
        }

        private void SettingsPageForm_Load(object sender, EventArgs e)
        {
            try
            {
                db = new DBTMSChartiyEntities();
                // Only the first row is read; with no row the fields stay empty and companyLogo
                // stays null.
                tbSettings = db.TB_Settings.FirstOrDefault();
                if (tbSettings != null)
                {
                    txtCompanyName.Text = tbSettings.CompanyName;
                    txtMessageText.Text = tbSettings.MessageText;
                    companyLogo = tbSettings.CompanyLogo;
                    // A null logo leaves the picture box empty.
                    if (companyLogo != null)
                        pictureBoxLogo.Image = Image.FromStream(new MemoryStream(companyLogo));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public async Task SaveAsync()
        {
            // Saving is blocked only when the end date has passed and the program is also not
            // active, as in the other forms.
            if (Properties.Settings.Default.EndDate < DateTime.Now && !Properties.Settings.Default.IsActive)
            {
                // Returns before any database work, so nothing is written.
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المهام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                db = new DBTMSChartiyEntities();
                // Fetched again in this new context so the property changes below are tracked and
                // saved as an update.
                tbSettings = await db.TB_Settings.FirstOrDefaultAsync();
                if (tbSettings == null)
                {
                    tbSettings = new TB_Settings();
                    // With no existing row, the new entity is marked Added, so this save inserts
                    // it.
                    db.Entry(tbSettings).State = EntityState.Added;
                }
                tbSettings.CompanyName = txtCompanyName.Text;
                tbSettings.MessageText = txtMessageText.Text;
                // Only companyLogo is written, so a logo that was never loaded or picked clears
                // the column.
                tbSettings.CompanyLogo = companyLogo;

                // The audit row takes the user and section from LoginPageForm's static fields;
                // Date drops the time of day.
                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل الإعدادات",
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // The settings row and the audit row are saved in one call, so on failure neither
                // is written.
                await db.SaveChangesAsync();

                ToastPageForm toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية حفظ الإعدادات بنجاح";
                toastPageForm.Show();

                // Reloads the home page before closing so it shows the saved values.
                await page.LoadDataAsync();
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered values, so the user can retry.
                MessageBox.Show("خطأ أثناء حفظ الإعدادات:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonSelectLogo_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to png, jpg, jpeg and bmp files.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into memory and reaches the database only when Save runs.
                companyLogo = File.ReadAllBytes(openFileDialog.FileName);
                pictureBoxLogo.Image = Image.FromStream(new MemoryStream(companyLogo));
            }
        }

        private async void buttonSave_Click(object sender, EventArgs e)
        {
            if (loadingPage != null && !loadingPage.IsDisposed)
                loadingPage.Show();

            // SaveAsync catches its own errors and returns on the activation check, so the hide
            // below always runs.
            await SaveAsync();

            if (loadingPage != null && !loadingPage.IsDisposed)
                loadingPage.Hide();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing discards any unsaved edits and any picked logo.
            Close();
        }
    }
}

using Cyvitec.Pages.LoadingPage;
using Cyvitec.Toasts;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    public partial class AddUserPageForm : Form
    {
        DBTMSChartiyEntities db;
        TB_Users tbAdd;
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Zero means a new user is being added. Any other value is the user being edited.
        /// </summary>
        public int id;
        /// <summary>
        /// Left null by default: the Show and double-click routes never set it (and disable Save),
        /// so no second list page is created here.
        /// </summary>
        public UsersPageUserControl page;
        bool selectedFile = false;
        string[] FileNames;
        private readonly LoadingPageForm loadingPage;

        public AddUserPageForm()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            // Filled here because the page sets Text before Show.
            txtRole.Items.AddRange(new object[] { "مدير", "مدير قسم", "مستخدم" });
            db = new DBTMSChartiyEntities();
            txtSectionName.Items.AddRange(db.TB_Sections.Select(x => x.SectionName).ToArray());
        }

        public async Task Add()
        {
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المستخدمين", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (string.IsNullOrWhiteSpace(txtFullname.Text) || string.IsNullOrWhiteSpace(txtUsername.Text) || string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (id == 0)
                {
                    if (!await AddDataAsync()) return;
                }
                else
                {
                    if (!await EditDataAsync()) return;
                }

                // A failed save returns above and leaves the form open with its input.
                await page.LoadDataAsync();
                Close();
            }
        }

        public async Task<bool> AddDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = new TB_Users { AddDate = DateTime.Now.Date };
                SetUserData();
                db.Entry(tbAdd).State = EntityState.Added;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة مستخدم",
                    TaskType = "إضافة مستخدم",
                    AddedDate = DateTime.Now.Date,
                    Details = $"تم إضافة المستخدم {tbAdd.Fullname} إلى النظام",
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;
                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية إضافة المستخدم بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء إضافة المستخدم:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public async Task<bool> EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Users.FindAsync(id);
                if (tbAdd == null)
                {
                    MessageBox.Show("المستخدم غير موجود في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }

                // The HR route opens the form with everything but the balance locked, so only the
                // balance is written.
                if (LoginPageForm.section == "الموارد البشرية")
                    tbAdd.VacationBalance = (int)txtVacationVacationBalance.Value;
                else
                    SetUserData();
                db.Entry(tbAdd).State = EntityState.Modified;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل مستخدم",
                    TaskType = "تعديل مستخدم",
                    AddedDate = DateTime.Now.Date,
                    Details = $"تم تعديل بيانات المستخدم {tbAdd.Fullname}",
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;
                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية تعديل المستخدم بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تعديل المستخدم:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void SetUserData()
        {
            tbAdd.Fullname = txtFullname.Text;
            tbAdd.Username = txtUsername.Text;
            tbAdd.Password = txtPassword.Text;
            tbAdd.PhoneNumber = txtPhone.Text;
            tbAdd.Email = txtEmail.Text;
            tbAdd.Role = txtRole.Text;
            // On edit the current section stays unless "تغيير" switched to the combo box.
            tbAdd.Section = id == 0 || txtChangeSection.Checked ? txtSectionName.Text : txtSectionName1.Text;
            tbAdd.VacationBalance = (int)txtVacationVacationBalance.Value;
            tbAdd.Image = ImageToByteArray(txtImage.Image);
            tbAdd.Sign = ImageToByteArray(txtSign.Image);
            if (selectedFile)
            {
                tbAdd.FileName = Path.GetFileNameWithoutExtension(FileNames[0]);
                tbAdd.FileExt = Path.GetExtension(FileNames[0]);
                tbAdd.FileSize = File.ReadAllBytes(FileNames[0]).Length;
                tbAdd.FileFile = File.ReadAllBytes(FileNames[0]);
            }
        }

        private byte[] ImageToByteArray(Image image)
        {
            if (image == null)
                return null;

            // Copied first, because an image read from a closed stream cannot always be saved.
            using (var bitmap = new Bitmap(image))
            using (var ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private void ChooseImage(PictureBox pictureBox)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (open.ShowDialog() == DialogResult.OK)
                pictureBox.Image = Image.FromFile(open.FileName);
        }

        private void chooseImageLogo_Click(object sender, EventArgs e)
        {
            ChooseImage(txtImage);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChooseImage(txtSign);
        }

        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                FileNames = open.FileNames;
                MessageBox.Show("تم إختيار الملف", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                selectedFile = true;
            }
        }

        private void txtShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            txtPassword.UseSystemPasswordChar = !txtShowPassword.Checked;
        }

        private void txtNotHave_CheckedChanged(object sender, EventArgs e)
        {
            // No section: the combo box is emptied and locked.
            txtSectionName.SelectedIndex = -1;
            txtSectionName.Enabled = !txtNotHave.Checked;
        }

        private void txtChangeSection_CheckedChanged(object sender, EventArgs e)
        {
            txtSectionName.Visible = txtChangeSection.Checked;
            txtSectionName1.Visible = !txtChangeSection.Checked;
        }

        private async void buttonSave_Click(object sender, EventArgs e)
        {
            // Off until the save ends, so a second click cannot save the same input twice.
            buttonSave.Enabled = false;
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                await Add();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء الحفظ:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            buttonSave.Enabled = true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

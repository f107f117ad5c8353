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

namespace Cyvitec.Pages.ProjectsPage
{
    public partial class AddProjectPageForm : Form
    {
        DBTMSChartiyEntities db;
        TB_Projects tbAdd;
        TB_SystemRecrods tbSystemRecords;
        bool selectedFile = false;
        string[] FileNames;
        /// <summary>
        /// Zero means a new project is being added. Any other value is the project being edited.
        /// </summary>
        public int id;
        public bool isAdd;
        /// <summary>
        /// When true, Load shows the next code and the add stores a freshly computed one.
        /// </summary>
        public bool autoGetCode = false;
        public ProjectsPageUserControl page;
        private readonly LoadingPageForm loadingPage;

        public AddProjectPageForm()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
        }

        // Decides between add and edit by id, as AddTaskPageForm does
        public async Task Add()
        {
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المهام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (ValidateRequiredFields())
            {
                // التحقق من وجود سبب التأخير عند التعديل في حالة تجاوز تاريخ النهاية
                if (!isAdd && txtEndDate.Value < DateTime.Now && string.IsNullOrWhiteSpace(txtReasonLate.Text))
                {
                    MessageBox.Show("يرجى تعبئة سبب التأخير", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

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

        private bool ValidateRequiredFields()
        {
            if (string.IsNullOrWhiteSpace(txtProjectName.Text) || string.IsNullOrWhiteSpace(txtAdmin.Text) || string.IsNullOrWhiteSpace(txtCode.Text))
            {
                MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        public async Task<bool> AddDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = new TB_Projects
                {
                    Name = txtProjectName.Text,
                    Code = autoGetCode ? GetNextProjectCode() : txtCode.Text,
                    ProjectSender = LoginPageForm.username,
                    ProjectResponsible = txtUser.Text,
                    AddDate = DateTime.Now.Date
                };
                SetProjectData();
                db.Entry(tbAdd).State = EntityState.Added;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة مشروع",
                    TaskType = "مشروع",
                    AddedDate = DateTime.Now.Date,
                    Details = "تم إضافة المشروع " + txtProjectName.Text + " من " + txtAdmin.Text +
                              " إلى " + txtUser.Text + " (المدة: " + txtDuration.Text + " يوم)"
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // Saved first so the notification can carry the new project's Id.
                await db.SaveChangesAsync();

                db.TB_Notifications.Add(new TB_Notifications
                {
                    Message = "تم إسناد المشروع: " + tbAdd.Name + " من " + tbAdd.ProjectSender,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.ProjectResponsible,
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Project",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                });
                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية إضافة مشروع بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                // False keeps the form open with its input. Once the project row is stored (the
                // notification's save failed), true lets Add reload the list and close the form, so
                // a second save cannot store the project twice.
                MessageBox.Show("خطأ أثناء إضافة المشروع:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return tbAdd != null && tbAdd.Id != 0;
            }
        }

        public async Task<bool> EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Projects.FindAsync(id);
                if (tbAdd == null)
                {
                    MessageBox.Show("المشروع غير موجود في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }

                string oldState = tbAdd.State;
                tbAdd.Name = txtProjectName.Text;
                tbAdd.Code = txtCode.Text;
                tbAdd.ProjectResponsible = txtUser.Text;
                SetProjectData();
                db.Entry(tbAdd).State = EntityState.Modified;

                string details = LoginPageForm.username + " قام بتعديل حالة المشروع: " + tbAdd.Name + " من " + oldState + " إلى " + tbAdd.State;
                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل مشروع",
                    TaskType = "مشروع",
                    Details = details,
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                db.TB_Notifications.Add(new TB_Notifications
                {
                    Message = "تم تعديل حالة المشروع: " + tbAdd.Name + " من " + oldState + " إلى " + tbAdd.State,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.ProjectResponsible,
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Project",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                });
                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية تعديل المشروع بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تعديل المشروع:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        // Fields written the same way on add and on edit
        private void SetProjectData()
        {
            tbAdd.Description = txtDetails.Text;
            tbAdd.AnswersAndDetails = txtAnswersAndDetails.Text;
            tbAdd.StartDate = txtStartDate.Value;
            tbAdd.EndDate = txtEndDate.Value;
            tbAdd.Duration = Convert.ToInt32(txtDuration.Text);
            tbAdd.ReasonLate = txtReasonLate.Text;

            // The last checked box decides the state, as on the task add.
            tbAdd.State = txtState.Text;
            if (txtCheckBoxDone.Checked) tbAdd.State = "مكتمل في الوقت المحدد";
            if (txtCheckBoxDoneAfterEndDate.Checked) tbAdd.State = "مكتمل بعد إنتهاء المدة";
            if (txtCheckBoxClose.Checked) tbAdd.State = "لم يتم";

            // Only the first selected path is stored.
            if (selectedFile)
            {
                tbAdd.FileName = Path.GetFileNameWithoutExtension(FileNames[0]);
                tbAdd.FileExt = Path.GetExtension(FileNames[0]);
                tbAdd.FileFile = File.ReadAllBytes(FileNames[0]);
                tbAdd.FileSize = tbAdd.FileFile.Length;
            }
        }

        // Next code after the project with the highest Id, as tasks get theirs
        private string GetNextProjectCode()
        {
            var lastEntry = new DBTMSChartiyEntities().TB_Projects.OrderByDescending(x => x.Id).FirstOrDefault();
            if (lastEntry != null)
            {
                // EditDataAsync stores txtCode.Text as typed, so the last Code may not be a plain
                // integer. The row's Id then stands in for it, as codes numbered here follow Ids.
                int next = (int.TryParse(lastEntry.Code, out int code) ? code : lastEntry.Id) + 1;
                if (next > 9999)
                {
                    next = 1;
                }
                return next.ToString("D4");
            }
            return "0001";
        }

        public void GetAdminAndUserAndProjectData()
        {
            db = new DBTMSChartiyEntities();

            // المسؤول يختار من أسماء المستخدمين
            txtUser.Items.Clear();
            txtUser.Items.AddRange(db.TB_Users.Select(x => x.Fullname).ToArray());

            // The sender is the logged-in user on add and the stored sender on edit.
            txtAdmin.Text = LoginPageForm.username;
            if (isAdd == false)
            {
                tbAdd = db.TB_Projects.Where(x => x.Id == id).FirstOrDefault();
                txtAdmin.Text = tbAdd.ProjectSender;
                txtUser.SelectedItem = tbAdd.ProjectResponsible;
            }
        }

        public void ProjectDateCalculation()
        {
            int durationDays = (txtEndDate.Value - txtStartDate.Value).Days;
            txtDuration.Text = durationDays.ToString();

            if (durationDays == 0)
            {
                txtState.Text = "اليوم";
            }
            else if (durationDays == 1)
            {
                txtState.Text = "غدا";
            }
            else if (durationDays > 1)
            {
                txtState.Text = " بعد " + durationDays.ToString() + " ايام";
            }
            else
            {
                txtState.Text = "غير مكتمل";
            }
        }

        private void AddProjectPageForm_Load(object sender, EventArgs e)
        {
            if (txtState.Text == "لم يتم")
            {
                txtCheckBoxClose.Checked = true;
            }
            if (txtState.Text == "مكتمل في الوقت المحدد" || txtState.Text == "مكتمل")
            {
                txtCheckBoxDone.Checked = true;
            }
            if (txtState.Text == "مكتمل بعد إنتهاء المدة")
            {
                txtCheckBoxDoneAfterEndDate.Checked = true;
            }

            if (autoGetCode == true)
            {
                txtCode.Text = GetNextProjectCode();
            }
            if (isAdd == true)
            {
                GetAdminAndUserAndProjectData();
            }
            if (id == 0)
            {
                ProjectDateCalculation();
            }
            txtProjectName.Focus();
        }

        private void txtStartDate_ValueChanged(object sender, EventArgs e)
        {
            ProjectDateCalculation();
        }

        private void txtEndDate_ValueChanged(object sender, EventArgs e)
        {
            ProjectDateCalculation();
        }

        private void txtCheckBoxDone_CheckedChanged(object sender, EventArgs e)
        {
            txtCheckBoxDone.ForeColor = Color.Green;
            txtCheckBoxDoneAfterEndDate.ForeColor = Color.Black;
            txtCheckBoxClose.ForeColor = Color.Black;
        }

        private void txtCheckBoxDoneAfterEndDate_CheckedChanged(object sender, EventArgs e)
        {
            txtCheckBoxDoneAfterEndDate.ForeColor = Color.Yellow;
            txtCheckBoxDone.ForeColor = Color.Black;
            txtCheckBoxClose.ForeColor = Color.Black;
        }

        private void txtCheckBoxClose_CheckedChanged(object sender, EventArgs e)
        {
            txtCheckBoxClose.ForeColor = Color.OrangeRed;
        }

        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                if (open.ShowDialog() == DialogResult.OK)
                {
                    FileNames = open.FileNames;
                    MessageBox.Show("تم إختيار الملف", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    selectedFile = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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

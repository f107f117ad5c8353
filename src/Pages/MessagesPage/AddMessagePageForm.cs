/*
 * Lets the user create a new message or edit an existing one, depending on the public id field;
 * page must also be set before a save, because Add reloads its list. buttonSave_Click runs Add,
 * which checks the activation settings and the required fields, then hands off to AddDataAsync or
 * EditDataAsync. Each of those opens a fresh context and saves the message row together with a
 * TB_SystemRecrods audit row; adding also saves a TB_Notifications row once the message has its
 * Id. GetMessageTo picks the recipient from one of two combo boxes. SetFile reads an attachment
 * chosen in buttonSelectFiles_Click from disk only at save time.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Toasts;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.MessagesPage
{
    public partial class AddMessagePageForm : Form
    {
        /// <summary>
        /// Replaced by a new context on every save, lookup and user-list load, so no tracked entity
        /// carries over from one operation to the next.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// The row being saved: a new entity in AddDataAsync or the row fetched by id in
        /// EditDataAsync. SetFile writes the attachment onto it, and the catch in AddDataAsync
        /// reads its Id.
        /// </summary>
        TB_Messages tbAdd;
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Zero means a new message. Any other value is the message being edited or viewed.
        /// </summary>
        public int id;
        public bool isAdd;
        public MessagesPageUserControl page;
        /// <summary>
        /// Set when the file dialog is accepted and cleared by ClearData; SetFile touches the file
        /// columns only while it is true.
        /// </summary>
        bool selectedFile = false;
        /// <summary>
        /// Becomes true once the search button moves an opened message to the user list, after
        /// which GetMessageTo reads txtMessageTo instead of txtMessageTo1.
        /// </summary>
        bool changeUser = false;
        /// <summary>
        /// Paths from the last accepted dialog. A cancelled dialog leaves both this and
        /// selectedFile as they were.
        /// </summary>
        string[] FileNames;
        private readonly LoadingPageForm loadingPage;

        public AddMessagePageForm()
        {
            InitializeComponent();
            // Created once per form and shown and hidden around each save by buttonSave_Click.
            loadingPage = new LoadingPageForm();
            // The page locks non-managers to item 0 of both lists, a plain message to one user.
            txtMessageType.Items.AddRange(new object[] { "رسالة", "تعميم" });
            txtMessageType.SelectedIndex = 0;
            txtForAllOrNot.Items.AddRange(new object[] { "مستخدم محدد", "للكل" });
            txtForAllOrNot.SelectedIndex = 0;
        }

        public async Task Add()
        {
            db = new DBTMSChartiyEntities();

            // The save is blocked only when EndDate has passed and IsActive is false together; a
            // future EndDate or an IsActive of true lets it go on.
            if (Properties.Settings.Default.EndDate < DateTime.Now && !Properties.Settings.Default.IsActive)
            {
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المهام", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Choosing "للكل" always satisfies the recipient check, since GetMessageTo then
                // returns that text whatever the user lists hold.
                if (txtTitle.Text == "" || GetMessageTo() == "" || txtMessage.Text == "")
                    MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        }

        /// <summary>
        /// "للكل" for everyone, as the page filters it. An opened message keeps the recipient in
        /// txtMessageTo1 until بحث switches to the user list.
        /// </summary>
        private string GetMessageTo()
        {
            if (txtForAllOrNot.Text == "للكل")
                return "للكل";
            // Example: a new message (id 0) reads txtMessageTo; editing message 7 reads
            // txtMessageTo1 until the search button sets changeUser.
            return id == 0 || changeUser ? txtMessageTo.Text : txtMessageTo1.Text;
        }

        public async Task<bool> AddDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();

                // AddDate keeps only the date part of the current time.
                tbAdd = new TB_Messages
                {
                    MessageTitle = txtTitle.Text,
                    MessageFrom = LoginPageForm.username,
                    MessageTo = GetMessageTo(),
                    MessageType = txtMessageType.Text,
                    Message = txtMessage.Text,
                    AddDate = DateTime.Now.Date
                };
                // Called before the entry is marked Added, so the file columns go into the same
                // insert.
                SetFile();
                db.Entry(tbAdd).State = EntityState.Added;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة بريد",
                    TaskType = "إضافة بريد",
                    Details = "تم إرسال البريد بعنوان: " + tbAdd.MessageTitle + " إلى: " + tbAdd.MessageTo + " من قبل المستخدم: " + LoginPageForm.username,
                    AddedDate = DateTime.Now.Date
                };
                // The audit row is saved in the same SaveChangesAsync call as the message.
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // Saved first so the notification can carry the new message's Id.
                await db.SaveChangesAsync();

                // Main's panel lists rows sent to the user's Fullname or to "تعميم".
                var newNotification = new TB_Notifications
                {
                    Message = "رسالة جديدة: " + tbAdd.MessageTitle + " من " + LoginPageForm.username,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.MessageTo == "للكل" ? "تعميم" : tbAdd.MessageTo,
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Message",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                };
                db.TB_Notifications.Add(newNotification);
                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية إضافة بريد بنجاح";
                toastPageForm.Show();
                // Clears the fields and the file flag; Add then reloads the page's list and closes
                // the form.
                ClearData();
                return true;
            }
            catch (Exception ex)
            {
                // False keeps the form open with its input. Once the message row is stored (the
                // notification's save failed), true lets Add reload the list and close the form, so
                // a second save cannot store the message twice.
                MessageBox.Show("خطأ أثناء إضافة بريد:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return tbAdd != null && tbAdd.Id != 0;
            }
        }

        public async Task<bool> EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                // FindAsync returns null when no row has this key.
                tbAdd = await db.TB_Messages.FindAsync(id);
                if (tbAdd == null)
                {
                    MessageBox.Show("البريد غير موجود في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning true makes Add reload the list and close the form even though
                    // nothing was saved.
                    return true;
                }

                tbAdd.MessageTitle = txtTitle.Text;
                // MessageFrom and AddDate stay as stored; only the title, recipient, type, body
                // and a newly chosen file change.
                tbAdd.MessageTo = GetMessageTo();
                tbAdd.MessageType = txtMessageType.Text;
                tbAdd.Message = txtMessage.Text;
                // Without a new selection the stored attachment columns are left as they are.
                SetFile();
                // Setting the state to Modified marks every property as changed, so the update
                // writes all columns of the row.
                db.Entry(tbAdd).State = EntityState.Modified;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل بريد",
                    TaskType = "تعديل بريد",
                    Details = "تم تعديل البريد بعنوان: " + tbAdd.MessageTitle + " من قبل المستخدم: " + LoginPageForm.username,
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                await db.SaveChangesAsync();

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية تعديل بريد بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تعديل بريد:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Only the first selected path is stored. FileSize is its length in bytes.
        private void SetFile()
        {
            if (selectedFile)
            {
                // Example: for C:\docs\report.pdf the name is "report" and the extension is
                // ".pdf", including the dot.
                tbAdd.FileName = Path.GetFileNameWithoutExtension(FileNames[0]);
                tbAdd.FileExt = Path.GetExtension(FileNames[0]);
                // The file is read when the save happens, not when it is chosen. A file moved
                // after selection throws here, and the save method's catch handles it.
                tbAdd.FileFile = File.ReadAllBytes(FileNames[0]);
                tbAdd.FileSize = tbAdd.FileFile.Length;
            }
        }

        private void GetUsers()
        {
            db = new DBTMSChartiyEntities();
            // Loads the full name of every user synchronously. These full names become MessageTo
            // and the notification's Reciver.
            txtMessageTo.DataSource = db.TB_Users.Select(x => x.Fullname).ToList();
        }

        private void ClearData()
        {
            txtTitle.Text = "";
            txtMessage.Text = "";
            selectedFile = false;
        }

        private void AddMessagePageForm_Load(object sender, EventArgs e)
        {
            // The page fills the user list itself only for non-managers adding a message.
            if (txtMessageTo.DataSource == null)
                GetUsers();

            // An opened message shows its saved recipient in txtMessageTo1 in place of the user
            // list.
            if (id != 0)
            {
                txtMessageTo1.Visible = true;
                txtMessageTo.Visible = false;
                // Selecting index 1 makes GetMessageTo return "للكل" again when the message is
                // saved.
                if (txtMessageTo1.Text == "للكل")
                    txtForAllOrNot.SelectedIndex = 1;
            }
        }

        private void txtForAllOrNot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen user stays selected while the box is disabled, but GetMessageTo ignores
            // it as long as "للكل" is picked.
            txtMessageTo.Enabled = txtForAllOrNot.Text != "للكل";
        }

        private void buttonSearchUser_Click(object sender, EventArgs e)
        {
            // Switches an opened message from its saved recipient to the user list.
            GetUsers();
            changeUser = true;
            txtMessageTo.Visible = true;
            txtMessageTo1.Visible = false;
        }

        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // FileNames keeps every path the dialog returns.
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

                // Failures inside the add and edit methods are caught there. This catch receives
                // whatever else escapes Add.
                await Add();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء الحفظ:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            // Also runs after Add has closed the form on success.
            buttonSave.Enabled = true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

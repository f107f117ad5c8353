/*
 * Creates a new task row or edits an existing one through an Entity Framework context, and writes
 * an audit record, a user action and notifications along with it. Afterwards it emails the
 * assigned users, or the task's admin. Before the form loads, the caller sets the public fields
 * id, isAdd, getData, autoGetCode and page, and the Load handler reads them to fill the users, the
 * admin, the projects and, for a new task, the code and duration. Save runs Add, which checks the
 * settings and required fields, sends id 0 to AddDataAsync and any other id to EditDataAsync, then
 * reloads page and closes. Several methods replace the shared db context, so each save path builds
 * its own before attaching entities. A picked attachment is read from disk only at save time, and
 * the download button writes the stored bytes into the Downloads folder.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Toasts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data.Entity;

namespace Cyvitec.Pages.TasksPage
{
    public class AddTaskPageForm : Form
    {
        /// <summary>
        /// Shared context that Add, both save paths, GetNextTaskCode, the project handler and the
        /// data loaders each replace with a new instance, so entities attached before a later
        /// reassignment stay on the older context.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// Task entity of the current operation: a new row in AddDataAsync, the tracked row in
        /// EditDataAsync, the loaded row in GetAdminAndUserAndProjectData. The catch in
        /// AddDataAsync reads its Id to tell whether the insert reached the database.
        /// </summary>
        TB_Tasks tbAdd;
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Key of the task being edited; 0 means a new task. Add, WriteFile, the Load handler and
        /// GetAdminAndUserAndProjectData all branch on it or query by it.
        /// </summary>
        public int id;
        public string TaskStateDate;
        /// <summary>
        /// Set by buttonSelectFiles_Click once a file is chosen; both save paths then read
        /// FileNames[0] from disk.
        /// </summary>
        bool selectedFile = false;
        /// <summary>
        /// These three hold what WriteFile reads back from the stored row before writing the
        /// download.
        /// </summary>
        string FileName;
        string FileExt;
        /// <summary>
        /// Paths returned by the open dialog; only the first entry is stored, as name without
        /// extension, extension, size and bytes.
        /// </summary>
        string[] FileNames;
        byte[] FileFile;
        /// <summary>
        /// Flags set by the caller before the form loads. When getData is false the Load handler
        /// fills the admin and users itself. autoGetCode puts the next code into txtCode. isAdd
        /// selects the layout with the project combo box and, when false, makes Add demand a late
        /// reason once the end date has passed.
        /// </summary>
        public bool getData = false;
        public bool autoGetCode = false;
        public bool isAdd;
        /// <summary>
        /// List page that Add reloads after a successful save. The default is a new instance
        /// created by this form, so the reload reaches a page on screen only when the caller
        /// assigns that page here.
        /// </summary>
        public TasksPageUserControl page = new TasksPageUserControl();
        /// <summary>
        /// Created once with the form, shown and hidden around each save, and disposed with the
        /// form in Dispose.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        public AddTaskPageForm()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm(); // Single initialization
        }

        // Async Add method decides between add and edit by id
        public async Task Add()
        {
            // The context made here is replaced by AddDataAsync or EditDataAsync before any entity
            // is attached.
            db = new DBTMSChartiyEntities(); // Initialize DB context

            // Blocks saving only when both hold: the stored end date has passed and the active
            // flag is false. An expired date with the flag set, or a future date, lets the save go
            // on.
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                var message = "يرجى تفعيل البرنامج اولا.";
                MessageBox.Show(message, "Cyvitec - المهام", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // ValidateRequiredFields shows its own message on failure, so Add just returns and
                // the form stays open.
                if (ValidateRequiredFields())
                {
                    // التحقق من وجود سبب التأخير عند التعديل في حالة تجاوز تاريخ النهاية
                    if (!isAdd && txtEndDate.Value < DateTime.Now && string.IsNullOrWhiteSpace(txtReasonLate.Text))
                    {
                        MessageBox.Show("يرجى تعبئة سبب التأخير", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // التحقق إذا كانت الإضافة جديدة أو تحديث
                    if (id == 0)
                    {
                        if (!await AddDataAsync()) return;
                    }
                    else
                    {
                        if (!await EditDataAsync()) return;
                    }

                    // The list page is reloaded before closing so it shows the saved row. A failed
                    // save returns above and leaves the form open with its input.
                    await page.LoadDataAsync();
                    Close();
                }
            }
        }

        // Validate required fields
        private bool ValidateRequiredFields()
        {
            // Checks only the name, admin and code. Users, dates and project are not required, and
            // an empty users list stores an empty TaskUser because joining no items gives an empty
            // string.
            if (string.IsNullOrWhiteSpace(txtTaskName.Text) || string.IsNullOrWhiteSpace(txtAdmin.Text) || string.IsNullOrWhiteSpace(txtCode.Text))
            {
                MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        // Add Data
        public async Task<bool> AddDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities(); // Initialize DB context

                // The state starts from txtState, which TaskDateCalculation fills with day-based
                // text. Each checked box then overrides it in turn, so with several boxes checked
                // the close box wins over done-after-end, which wins over done. Convert.ToInt16 in
                // the initializer below throws on an empty or non-numeric duration, and the catch
                // reports it.
                string taskState = txtState.Text;
                if (txtCheckBoxDone.Checked) taskState = "مكتمل في الوقت المحدد";
                if (txtCheckBoxDoneAfterEndDate.Checked) taskState = "مكتمل بعد إنتهاء المدة";
                if (txtCheckBoxClose.Checked) taskState = "لم يتم";


                // جمع المستخدمين المحددين من CheckedListBox
                var selectedUsers = txtCheckedListBoxUsers.CheckedItems.Cast<string>().ToList();
                // Users are joined with a comma and a space. GetAdminAndUserAndProjectData splits
                // on the comma and trims, so a full name that itself contains a comma would be
                // split apart when checked again.
                string selectedUsersString = string.Join(", ", selectedUsers);

                // GetNextTaskCode assigns a new context to db. It is called here, before any
                // entity is attached, so the task, the log record and the notifications all go to
                // the same new context. Anything attached to db before this line would be left on
                // a context that is never saved.
                tbAdd = new TB_Tasks
                {
                    TaskName = txtTaskName.Text,
                    Code = GetNextTaskCode(),
                    TaskAdmin = txtAdmin.Text,
                    TaskUser = selectedUsersString, // تخزين المستخدمين المحددين
                    TaskProject = txtProjectName.Enabled ? txtProjectName.Text : "", // إذا كان المشروع موجودًا
                    TaskDescription = txtDetails.Text,
                    TaskStart = txtStartDate.Value,
                    TaskEnd = txtEndDate.Value,
                    TaskDuration = Convert.ToInt16(txtDuration.Text),
                    TaskState = taskState,
                    AnswersAndDetails = txtAnswersAndDetails.Text,
                    AddDate = DateTime.Now.Date
                };

                // The file is read twice, once for the size and once for the bytes. A file moved
                // or locked since it was picked throws into the catch before anything is saved.
                if (selectedFile)
                {
                    tbAdd.FileName = Path.GetFileNameWithoutExtension(FileNames[0]);
                    tbAdd.FileExt = Path.GetExtension(FileNames[0]);
                    tbAdd.FileSize = File.ReadAllBytes(FileNames[0]).Length;
                    tbAdd.FileFile = File.ReadAllBytes(FileNames[0]);
                }

                // ReasonLate is set only for the close and done-after-end states; for other states
                // the new entity leaves it unset.
                if (txtCheckBoxClose.Checked || txtCheckBoxDoneAfterEndDate.Checked)
                {
                    // حفظ سبب التأخير أو عند إنتهاء المدة
                    tbAdd.ReasonLate = txtReasonLate.Text;
                }

                // Mark entity for insertion
                db.Entry(tbAdd).State = EntityState.Added;

                // Attached to the same context as the task, so the first SaveChangesAsync writes
                // both rows in one call.
                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة مهمة",
                    TaskType = "مهمة",
                    AddedDate = DateTime.Now.Date,
                    Details = "تم إضافة المهمة " + txtTaskName.Text + " من " +
                              txtAdmin.Text + " إلى الموظفين " + selectedUsersString +
                              " (المدة: " + txtDuration.Text + " يوم) من " + txtAdmin.Text
                };

                // Mark entity for insertion
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // Save all changes
                await db.SaveChangesAsync();



                // إرسال إشعارات لكل موظف تم إضافته
                foreach (string user in selectedUsers)
                {
                    // Notifications are built only after the first save because RelatedTaskId
                    // reads tbAdd.Id, which the database fills during that save; before it the Id
                    // is still 0.
                    var newNotification = new TB_Notifications
                    {
                        Message = "تم إسناد المهمة: " + tbAdd.TaskName + " من " + tbAdd.TaskAdmin,
                        Sender = LoginPageForm.username,
                        Reciver = user, // الموظف المحدد
                        RelatedTaskId = tbAdd.Id,
                        RelatedType = "Task",
                        IsRead = false,
                        AddedDate = DateTime.Now.Date
                    };
                    db.TB_Notifications.Add(newNotification);
                }

                // Carries the same text as the audit record and is written in the second save,
                // together with the notifications.
                var userActions = new TB_UserActions
                {
                    Username = LoginPageForm.username,
                    Section = LoginPageForm.section,
                    ActionType = "عملية",
                    TaskType = "مهمة",
                    Details = "تم إضافة المهمة " + txtTaskName.Text + " من " +
                            txtAdmin.Text + " إلى الموظفين " + selectedUsersString +
                            " (المدة: " + txtDuration.Text + " يوم) من " + txtAdmin.Text,
                    AddedDate = DateTime.Now.Date
                };
                db.TB_UserActions.Add(userActions);

                // Save changes
                await db.SaveChangesAsync();

                // Emails go out one by one after both saves. If one send throws, the catch runs
                // and the remaining users get no mail, although every row is already stored.
                foreach (string user in selectedUsers)
                {
                    // Looks up the address by full name, the same text shown in the users list; a
                    // name with no match or an empty email skips that user.
                    var userEmail = db.TB_Users.Where(u => u.Fullname == user)
                                  .Select(u => u.Email)
                                  .FirstOrDefault();
                    if (!string.IsNullOrEmpty(userEmail))
                    {
                        MailService mailService = new MailService();
                        // User and task fields are inserted into the HTML as they are, with dates
                        // formatted year/month/day.
                        string htmlBody = $@"
                        <html>
                        <head>
                            <style>
                                body {{ font-family: Arial, sans-serif; color: #003366; }} /* النص الأساسي باللون الأزرق الداكن */
                                h1 {{ color: #FFA500; }} /* العناوين باللون البرتقالي */
                                p {{ font-size: 16px; color: #003366; }} /* النصوص باللون الأزرق الداكن */
                                .highlight {{ color: #FFA500; font-weight: bold; }} /* تسليط باللون البرتقالي */
                                ul li {{ color: #003366; }} /* اللون الأزرق الداكن */
                            </style>
                        </head>
                        <body>
                            <h1> تم إسناد مهمة جديدة إليك</h1>
                            <p>مرحبًا {user},</p>
                            <p><strong>تفاصيل المهمة:</strong></p>
                            <ul>
                                <li><strong>العنوان:</strong> {tbAdd.TaskName}</li>
                                <li><strong>المشروع:</strong> {tbAdd.TaskProject}</li>
                                <li><strong>المرسل:</strong> {tbAdd.TaskAdmin}</li>
                                <li><strong>تاريخ البدء:</strong> {tbAdd.TaskStart:yyyy/MM/dd}</li>
                                <li><strong>تاريخ الانتهاء:</strong> {tbAdd.TaskEnd:yyyy/MM/dd}</li>
                                <li><strong>المدة:</strong> {tbAdd.TaskDuration} يوم</li>
                            </ul>
                            <p>يرجى الدخول إلى النظام لمتابعة المهمة المرسلة إليك.</p>
                        </body>
                        </html>";

                        await mailService.SendEmailAsync(userEmail, "Cyvitec المهام", htmlBody, user);
                    }
                }
                // إنشاء الصفحة

                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية إضافة مهمة بنجاح";
                toastPageForm.Show();
                // Clear input fields
                ClearData();
                // ClearData has emptied the fields, and Add closes the form right after this
                // returns.
                return true;
            }
            catch (Exception ex)
            {
                // False keeps the form open with its input. Once the task row is stored (a mail
                // failed after the saves), true lets Add reload the list and close the form, so a
                // second save cannot store the task twice.
                MessageBox.Show("خطأ أثناء إضافة المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return tbAdd != null && tbAdd.Id != 0;
            }
        }

        // Edit Data
        public async Task<bool> EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities(); // Initialize DB context

                // Fetch existing task by ID
                tbAdd = await db.TB_Tasks.FindAsync(id);

                // A missing task returns true, so Add still reloads the list and closes the
                // form.
                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }

                // Store old task state for notification message
                string oldTaskState = tbAdd.TaskState;

                // Update task properties
                tbAdd.TaskName = txtTaskName.Text;
                // EditDataAsync stores whatever code is in the text box, while AddDataAsync
                // ignores it and generates its own.
                tbAdd.Code = txtCode.Text;
                // The admin changes only when the text differs. The notification and mail below go
                // to whichever admin is stored after this step.
                if (txtAdmin.Text != tbAdd.TaskAdmin)
                {
                    tbAdd.TaskAdmin = txtAdmin.Text;
                }

                // Replaces the whole assigned list with the current checks, so unchecking a user
                // removes them. Added or removed users get no notification on this path, only the
                // admin does.
                var selectedUsers = txtCheckedListBoxUsers.CheckedItems.Cast<string>().ToList(); // Extract selected users
                tbAdd.TaskUser = string.Join(", ", selectedUsers); // Join users into a string

                // The not-have box takes priority. Otherwise the project comes from whichever
                // control txtChangeProject left visible: the combo box when shown, else the text
                // box.
                if (txtNotHave.Checked)
                {
                    tbAdd.TaskProject = ""; // Clear project if not available
                }
                else if (txtProjectName.Visible)
                {
                    tbAdd.TaskProject = txtProjectName.Text; // Set project name from combo box
                }
                else if (!txtProjectName.Visible)
                {
                    tbAdd.TaskProject = txtProjectName1.Text; // Set project name from text box
                }

                tbAdd.TaskDescription = txtDetails.Text;
                tbAdd.TaskStart = txtStartDate.Value;
                tbAdd.TaskEnd = txtEndDate.Value;
                // Throws on an empty or non-numeric duration, which the catch reports before
                // anything is saved.
                tbAdd.TaskDuration = Convert.ToInt16(txtDuration.Text);
                // Unlike the add path, ReasonLate is written for every state, so an empty box
                // clears a stored reason.
                tbAdd.ReasonLate = txtReasonLate.Text;
                tbAdd.AnswersAndDetails = txtAnswersAndDetails.Text;

                if (selectedFile)
                {
                    tbAdd.FileName = Path.GetFileNameWithoutExtension(FileNames[0]);
                    tbAdd.FileExt = Path.GetExtension(FileNames[0]);
                    tbAdd.FileSize = File.ReadAllBytes(FileNames[0]).Length;
                    tbAdd.FileFile = File.ReadAllBytes(FileNames[0]);
                }

                // تحديث حالة المهمة
                if (txtCheckBoxDone.Checked)
                {
                    // Here done takes priority over close, then done-after-end, the reverse of
                    // AddDataAsync's order. With no box checked the stored state is kept.
                    tbAdd.TaskState = "مكتمل في الوقت المحدد";
                }
                else if (txtCheckBoxClose.Checked)
                {
                    tbAdd.TaskState = "لم يتم";
                }
                else if (txtCheckBoxDoneAfterEndDate.Checked)
                {
                    tbAdd.TaskState = "مكتمل بعد إنتهاء المدة";
                }

                // Mark the task entity as modified for update
                db.Entry(tbAdd).State = EntityState.Modified;

                // رسالة تفصيلية للإشعار وفقًا لحالة المهمة
                string details = LoginPageForm.username + " قام بتعديل حالة المهمة: " + tbAdd.TaskName + " من " + oldTaskState + " إلى " + tbAdd.TaskState;

                // details starts as a generic old-to-new sentence and is replaced for the three
                // final states, so only other states keep the old-to-new wording.
                if (tbAdd.TaskState == "مكتمل في الوقت المحدد")
                {
                    details = LoginPageForm.username + " أكمل المهمة " + tbAdd.TaskName + " في الوقت المحدد.";
                }
                else if (tbAdd.TaskState == "مكتمل بعد إنتهاء المدة")
                {
                    details = LoginPageForm.username + " أكمل المهمة " + tbAdd.TaskName + " بعد انتهاء المدة.";
                }
                else if (tbAdd.TaskState == "لم يتم")
                {
                    details = LoginPageForm.username + " لم يكمل المهمة " + tbAdd.TaskName + ".";
                }

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل مهمة",
                    TaskType = "مهمة",
                    Details = details,
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // إرسال إشعار إلى المسؤول
                var notifySystem = new TB_Notifications
                {
                    Message = "تم تعديل حالة المهمة: " + tbAdd.TaskName + " من " + oldTaskState + " إلى " + tbAdd.TaskState,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.TaskAdmin, // إرسال للمسؤول عن المهمة
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Task",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                };
                // Only the task's admin is notified, by name. The message carries the old and new
                // state even when the state did not change.
                db.TB_Notifications.Add(notifySystem);

                // The modified task, the record, the notification and this action all go out in
                // the single SaveChangesAsync below.
                var userActions = new TB_UserActions
                {
                    Username = LoginPageForm.username,
                    Section = LoginPageForm.section,
                    ActionType = "إجراء",
                    TaskType = "مهمة",
                    Details = details,
                    AddedDate = DateTime.Now.Date
                };
                db.TB_UserActions.Add(userActions);

                // Save changes asynchronously
                await db.SaveChangesAsync();

                // جلب إيميل المسؤول
                await SendCompletionNotification(tbAdd, tbAdd.TaskState);

                // Reached only after the mail step finishes. If the mail throws, the catch returns
                // false and the form stays open although the edit is already stored.
                var toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية تعديل المهمة بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تعديل المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        /// <summary>
        /// Uses the db field, so it must run while that field still holds the context EditDataAsync
        /// created. It looks up the admin's email by full name and sends the status mail only when
        /// one is found. It is called on every edit, whatever the state, and any failure propagates
        /// to EditDataAsync's catch.
        /// </summary>
        private async Task SendCompletionNotification(TB_Tasks task, string completionStatus)
        {
            // جلب إيميل المسؤول
            var adminEmail = db.TB_Users.Where(u => u.Fullname == task.TaskAdmin)
                                       .Select(u => u.Email)
                                       .FirstOrDefault();

            if (!string.IsNullOrEmpty(adminEmail))
            {
                // إعداد خدمة الإيميل
                MailService mailService = new MailService();

                // تصميم محتوى الإيميل الجميل
                string htmlBody = $@"
                <html>
                <head>
                    <style>
                        body {{ font-family: Arial, sans-serif; color: #003366; }} /* النص الأساسي باللون الأزرق الداكن */
                        h1 {{ color: #FFA500; }} /* العناوين باللون البرتقالي */
                        p {{ font-size: 16px; color: #003366; }} /* النصوص باللون الأزرق الداكن */
                        .highlight {{ color: #FFA500; font-weight: bold; }} /* تسليط باللون البرتقالي */
                        ul li {{ color: #003366; }} /* اللون الأزرق الداكن */
                    </style>
                </head>
                <body>
                    <h1> تم تحديث حالة المهمة</h1> <!-- تغيير العنوان إلى تم تحديث حالة المهمة -->
                    <p>مرحبًا {task.TaskAdmin},</p> <!-- التحية للمسؤول (من أرسل المهمة) -->
                    <p><strong>تفاصيل المهمة:</strong></p>
                    <ul>
                        <li><strong>العنوان:</strong> {task.TaskName}</li>
                        <li><strong>المشروع:</strong> {task.TaskProject}</li>
                        <li><strong>المستخدم الذي أنجز المهمة:</strong> {task.TaskUser}</li>
                        <li><strong>الحالة الجديدة:</strong> {completionStatus}</li>
                        <li><strong>تاريخ البدء:</strong> {task.TaskStart:yyyy/MM/dd}</li>
                        <li><strong>تاريخ الانتهاء:</strong> {task.TaskEnd:yyyy/MM/dd}</li>
                    </ul>
                    <p>يرجى الدخول إلى النظام لمتابعة حالة المهمة.</p>
                </body>
                </html>";

                // إرسال الإيميل
                await mailService.SendEmailAsync(adminEmail, "Cyvitec المهام", htmlBody, task.TaskAdmin);
            }
        }


        // Generate Next Store Code
        private string GetNextTaskCode()
        {
            // Replaces db. AutoCodeNumber's call during Load also leaves db pointing at this
            // context.
            db = new DBTMSChartiyEntities();

            // The base is the row with the highest Id, not the highest code. Example: if the row
            // with Id 12 has code 0003, the result is 0004, even when another row holds 0012.
            var lastEntry = db.TB_Tasks.OrderByDescending(x => x.Id).FirstOrDefault();
            if (lastEntry != null)
            {
                // EditDataAsync stores txtCode.Text as typed, so the last Code may not be a plain
                // integer. The row's Id then stands in for it, as codes numbered here follow Ids.
                int code = int.TryParse(lastEntry.Code, out int parsed) ? parsed : lastEntry.Id;
                int next = code + 1;
                // Wraps around: code 9999 gives 10000, which becomes 1 and is returned as 0001, so
                // codes can repeat.
                if (next > 9999)
                {
                    next = 1; // Reset to 1 if exceeds 9999
                }

                // D4 pads to four digits, so 42 becomes 0042.
                return next.ToString("D4"); // Format to 4-digit with leading zeros
            }
            return "0001"; // Default to 1 if no records exist
        }

        // Auto-assign code
        private void AutoCodeNumber()
        {
            // Called from Load when autoGetCode is set. The code shown here is for display and the
            // required-field check only, because AddDataAsync generates a fresh code at save time.
            txtCode.Text = GetNextTaskCode();
        }

        // Clear input fields
        private void ClearData()
        {
            // Resets only the name, reason, duration and done box; every other field keeps its
            // value.
            txtTaskName.Text = "";
            txtReasonLate.Text = "";
            txtDuration.Text = "";
            txtCheckBoxDone.Checked = false;
        }

        // Button event handlers...
        private void buttonSearchUser_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking clears and disables the project combo box, so AddDataAsync stores an empty
        /// project because the box is disabled. Unchecking reloads every project name from a new
        /// context into the combo box.
        /// </summary>
        private void txtNotHave_CheckedChanged(object sender, EventArgs e)
        {
            if (txtNotHave.Checked == true)
            {
                txtProjectName.DataSource = null;
                txtProjectName.Enabled = false;
                txtProjectName.Text = "";
            }
            else
            {
                db = new DBTMSChartiyEntities();
                List<string> projects = db.TB_Projects.Select(x => x.Name).ToList();
                txtProjectName.DataSource = projects;
                txtProjectName.Enabled = true;
            }
        }

        /// <summary>
        /// These handlers only recolor. They run on every change, checked or unchecked, and do not
        /// uncheck the other boxes, so several state boxes can be checked at once and each save
        /// path's order decides the state.
        /// </summary>
        private void txtCheckBoxDone_CheckedChanged(object sender, EventArgs e)
        {
            // تغيير الخلفيات بطريقة منسقة
            txtCheckBoxDone.ForeColor = Color.Green;
            txtCheckBoxDoneAfterEndDate.ForeColor = Color.Black;
            txtCheckBoxClose.ForeColor = Color.Black;
        }

        private void txtCheckBoxDoneAfterEndDate_CheckedChanged(object sender, EventArgs e)
        {
            // تغيير الخلفيات بطريقة منسقة
            txtCheckBoxDoneAfterEndDate.ForeColor = Color.Yellow;
            txtCheckBoxDone.ForeColor = Color.Black;
            txtCheckBoxClose.ForeColor = Color.Black;
            txtCheckBoxDone.ForeColor = Color.Black;
        }

        /// <summary>
        /// Only this box is recolored; the other two keep their colors.
        /// </summary>
        private void txtCheckBoxClose_CheckedChanged(object sender, EventArgs e)
        {
            // تغيير الخلفيات بطريقة منسقة
            txtCheckBoxClose.ForeColor = Color.OrangeRed;
        }

        /// <summary>
        /// Only remembers the chosen paths; the file is read at save time. Cancelling leaves any
        /// earlier choice in place.
        /// </summary>
        private void buttonSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                DialogResult result = open.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // The dialog allows a single selection by default, so this holds one path.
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

        private async void buttonDownloadFiles_Click(object sender, EventArgs e)
        {
            // WriteFile runs on a pool thread with a context of its own. It shows its own message
            // boxes from there, so an empty attachment produces two messages.
            bool result = await Task.Run(() => WriteFile());

            if (result == true)
            {
                MessageBox.Show("تم تنزيل الملف بنجاح.", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("لا يمكن تنزيل الملف", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses a local context, leaving the shared db untouched, and reads the name, extension and
        /// bytes for id with three separate queries.
        /// </summary>
        private bool WriteFile()
        {
            try
            {
                // تهيئة قاعدة البيانات
                var db = new DBTMSChartiyEntities();

                // استخدام الاستعلامات لجلب البيانات من قاعدة البيانات
                FileName = db.TB_Tasks.Where(x => x.Id == id).Select(x => x.FileName).FirstOrDefault();
                FileExt = db.TB_Tasks.Where(x => x.Id == id).Select(x => x.FileExt).FirstOrDefault();
                FileFile = db.TB_Tasks.Where(x => x.Id == id).Select(x => x.FileFile).FirstOrDefault();

                // التحقق من وجود الملف
                if (FileFile == null || FileFile.Length == 0)
                {
                    MessageBox.Show("لا توجد بيانات لتحميلها.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // التأكد من أن اسم الملف والامتداد ليسا فارغين
                if (string.IsNullOrEmpty(FileName) || string.IsNullOrEmpty(FileExt))
                {
                    MessageBox.Show("اسم الملف أو الامتداد غير متوفر.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // تحديد مسار Downloads
                string downloadsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                // The trailing separator makes the prefix test exact. Without it, a path in a
                // sibling folder whose name starts with Downloads, such as DownloadsOld, would
                // pass.
                string downloadsRoot = Path.GetFullPath(downloadsFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath resolves any .. segments in the stored name before the check, so a
                // name that climbs out of the folder falls outside the root and is refused.
                string filePath = Path.GetFullPath(Path.Combine(downloadsFolder, FileName + FileExt));

                // التأكد من أن الملف يبقى داخل مجلد Downloads
                if (!filePath.StartsWith(downloadsRoot, StringComparison.OrdinalIgnoreCase))
                {
                    // Refused without a message of its own, so the caller shows only its generic
                    // failure.
                    return false;
                }

                // كتابة الملف إلى المسار
                File.WriteAllBytes(filePath, FileFile);

                // التحقق من نجاح الكتابة
                return File.Exists(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// In add mode this shows the combo box, lists every user unchecked and sets the admin to
        /// the logged-in user. In edit mode it shows the text box, loads the task by id for its
        /// admin, and checks each listed user whose name matches a stored name. The edit branch
        /// reads tbAdd right after the query, so id must name an existing row.
        /// </summary>
        public void GetAdminAndUserAndProjectData()
        {
            db = new DBTMSChartiyEntities();
            if (isAdd == true)
            {
                txtProjectName.Visible = true;
                txtProjectName1.Visible = false;

                // جمع المستخدمين من قاعدة البيانات وتحميلها في CheckedListBox
                List<string> users = db.TB_Users.Select(x => x.Fullname).ToList();
                txtCheckedListBoxUsers.Items.Clear(); // تنظيف الخيارات السابقة (إن وجدت)
                foreach (var user in users)
                {
                    txtCheckedListBoxUsers.Items.Add(user); // إضافة المستخدمين إلى القائمة
                }

                // عرض اسم المستخدم الحالي كمسؤول
                txtAdmin.Text = LoginPageForm.username; // إذا كانت الإضافة جديدة، استخدم القيمة الافتراضية
            }
            else
            {
                txtProjectName1.Visible = true;
                txtProjectName.Visible = false;

                // جلب مهمة معينة من قاعدة البيانات لتحرير بياناتها
                tbAdd = db.TB_Tasks.Where(x => x.Id == id).FirstOrDefault();

                // عرض المسؤول الحالي عن المهمة
                txtAdmin.Text = tbAdd.TaskAdmin; // جلب المسؤول من البيانات المحفوظة

                // جمع المستخدمين من قاعدة البيانات وتحميلها في CheckedListBox
                List<string> users = db.TB_Users.Select(x => x.Fullname).ToList();
                txtCheckedListBoxUsers.Items.Clear(); // تنظيف الخيارات السابقة (إن وجدت)
                foreach (var user in users)
                {
                    txtCheckedListBoxUsers.Items.Add(user); // إضافة المستخدمين إلى القائمة
                }

                // إذا كان المستخدم موجودًا في المهمة، يتم تحديده في CheckedListBox
                if (!string.IsNullOrEmpty(tbAdd.TaskUser))
                {
                    // Example: a stored value of "A , B," splits into A and B after trimming, and
                    // the empty tail is dropped. Matching then ignores case.
                    List<string> taskUsers = tbAdd.TaskUser.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                                          .Select(u => u.Trim())
                                                          .ToList();
                    for (int i = 0; i < txtCheckedListBoxUsers.Items.Count; i++)
                    {
                        string item = txtCheckedListBoxUsers.Items[i].ToString().Trim();
                        if (taskUsers.Contains(item, StringComparer.OrdinalIgnoreCase))
                        {
                            txtCheckedListBoxUsers.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Loads the lists, then replaces tbAdd with a new empty task that holds only the current
        /// combo text as its project. In edit mode this discards the row
        /// GetAdminAndUserAndProjectData loaded.
        /// </summary>
        public void SetAdminUserAndProjectData()
        {
            db = new DBTMSChartiyEntities();

            GetAdminAndUserAndProjectData();

            // تعيين المشروع والمسؤول في حالة التحميل
            tbAdd = new TB_Tasks();
            tbAdd.TaskProject = txtProjectName.Text; // تعيين المشروع المحدد
        }

        public void TaskDateCalculation()
        {
            // Whole days from start to end, truncated: a start on the 1st at 10:00 and an end on
            // the 3rd at 09:00 give 1 day. While the done box is unchecked this is written to
            // txtDuration.
            int durationDays = (txtEndDate.Value - txtStartDate.Value).Days;

            if (txtCheckBoxDone.Checked == false)
            {
                // تعيين قيمة التاريخ دائمًا في txtDuration
                txtDuration.Text = durationDays.ToString();
            }

            if (txtCheckBoxClose.Checked == true)
            {
                // إذا كانت المهمة مغلقة
                txtState.Text = "لم يتم";
            }

            if (txtCheckBoxDone.Checked == true)
            {
                // إذا كانت المهمة مكتملة في الوقت المحدد
                txtState.Text = "مكتمل في الوقت المحدد";
            }

            if (txtCheckBoxDoneAfterEndDate.Checked == true)
            {
                // إذا كانت المهمة مكتملة بعد إنتهاء المدة
                txtState.Text = "مكتمل بعد إنتهاء المدة";
            }

            // تحديد الحالة بناءً على التاريخ
            if (durationDays == 0)
            {
                // The day-based chain below always runs last, so it replaces whatever text the
                // boxes set. 0 gives today, 1 gives tomorrow, more gives after N days, and a
                // negative span, with the end before the start, gives not complete.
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
            else if (durationDays < 1)
            {
                // إذا كانت المدة أقل من 1، تعيين الحالة إلى "غير مكتمل"
                txtState.Text = "غير مكتمل";

            }
        }

        /// <summary>
        /// The caller's state text checks the matching box, and any final state locks the three
        /// boxes and the late reason while the answers box stays editable. Checking a box here
        /// fires its color handler.
        /// </summary>
        private void AddTaskPageForm_Load(object sender, EventArgs e)
        {


            // تحديث حالة CheckBox بناءً على النص
            if (txtState.Text == "لم يتم" || txtState.Text == "مقفل")
            {
                txtCheckBoxClose.Checked = true; // إذا كان النص "مقفل"، اجعل CheckBox Checked
            }

            if (txtState.Text == "مكتمل في الوقت المحدد" || txtState.Text == "مكتمل") // إذا كان النص "مكتمل"، اجعل CheckBox Checked
            {
                txtCheckBoxDone.Checked = true;
            }

            if (txtState.Text == "مكتمل بعد إنتهاء المدة") // إذا كان النص "مكتمل"، اجعل CheckBox Checked
            {
                txtCheckBoxDoneAfterEndDate.Checked = true;
            }

            // تعطيل/تمكين الـ CheckBoxes والحقول بناءً على الحالة
            if (txtState.Text == "مكتمل في الوقت المحدد" || txtState.Text == "مكتمل" || txtState.Text == "لم يتم"
                || txtState.Text == "مقفل" || txtState.Text == "مكتمل بعد إنتهاء المدة")
            {
                txtCheckBoxDone.Enabled = false;
                txtCheckBoxClose.Enabled = false;
                txtCheckBoxDoneAfterEndDate.Enabled = false;
                txtAnswersAndDetails.Enabled = true;
                txtReasonLate.Enabled = false;
            }

            if (autoGetCode == true)
            {
                AutoCodeNumber();
            }

            // When getData is false the users and admin are loaded here; otherwise the caller is
            // expected to have filled them.
            if (getData == false)
            {

                GetAdminAndUserAndProjectData(); // استدعاء الدالة لجلب المدير والمشروع


            }
            // Sets the admin again in add mode, covering the case where getData skipped the loader
            // above.
            if (isAdd == true)
            {
                txtAdmin.Text = LoginPageForm.username;
            }

            // Rebinds the project combo box from yet another context, and db points at it from
            // here on.
            db = new DBTMSChartiyEntities();
            txtProjectName.DataSource = db.TB_Projects.Select(x => x.Name).ToList();

            txtTaskName.Focus();

            if (id == 0)
            {
                // Edits skip this call. The date pickers' ValueChanged handlers still run it
                // whenever a date value actually changes, including changes the caller makes
                // before the form shows.
                TaskDateCalculation();  // Only calculate task dates if it's a new task
            }
        }

        private void txtStartDate_ValueChanged(object sender, EventArgs e)
        {
            TaskDateCalculation();
        }

        private void txtEndDate_ValueChanged(object sender, EventArgs e)
        {
            TaskDateCalculation();
        }

        private async void buttonSave_Click(object sender, EventArgs e)
        {
            // Off until the save ends, so a second click cannot save the same input twice.
            buttonSave.Enabled = false;
            try
            {
                // Show is non-modal, so the UI thread keeps processing messages while Add awaits.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // Awaited, so the loading window stays until the save ends and its errors land in
                // the catch below.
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
            // Runs after both branches, so a failed save leaves the button usable again.
            buttonSave.Enabled = true;
        }

        /// <summary>
        /// Swaps which project control is visible; the edit save reads the combo box when it is
        /// visible and the text box otherwise.
        /// </summary>
        private void txtChangeProject_CheckedChanged(object sender, EventArgs e)
        {
            if (txtProjectName1.Visible == true)
            {
                txtProjectName1.Visible = false;
                txtProjectName.Visible = true;
            }
            else if (txtProjectName.Visible == true)
            {
                txtProjectName1.Visible = true;
                txtProjectName.Visible = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private IContainer components = null;
        private GroupBox groupBox1;
        public Button buttonSearchUser;
        public CheckBox txtNotHave;
        public TextBox txtCode;
        public TextBox txtProjectName1;
        public TextBox txtAdmin;
        public ComboBox txtProjectName;
        private Label label4;
        private Label label18;
        private Label label6;
        public TextBox txtDetails;
        public TextBox txtTaskName;
        private Label label10;
        private Label label7;
        private Label label3;
        private Label label8;
        private Label label55;
        private Label label2;
        private Label label5;
        private GroupBox groupBox2;
        public CheckBox txtCheckBoxClose;
        public Button buttonDownloadFiles;
        public Button buttonSelectFiles;
        public CheckBox txtCheckBoxDone;
        public DateTimePicker txtEndDate;
        public DateTimePicker txtStartDate;
        private Label label14;
        private Label label13;
        private Label label11;
        public TextBox txtReasonLate;
        private Label label12;
        private Label label16;
        private Label label17;
        public TextBox txtState;
        private Label label15;
        public TextBox txtDuration;
        public Button buttonClose;
        public Button buttonSave;
        public CheckBox txtCheckBoxDoneAfterEndDate;
        public Label lblReasonLateMark;
        public Label lblReasonLate;
        public TextBox txtAnswersAndDetails;
        private Label label1;
        public CheckBox txtChangeProject;
        public CheckedListBox txtCheckedListBoxUsers;

        /// <summary>
        /// The loading window is a separate form that this one created and does not hold as a child
        /// control, so it is disposed here explicitly when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                loadingPage?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds and places the controls, wires the click, checked and
        /// value-changed handlers, and uses a right-to-left layout. The close and done-after-end
        /// boxes, the state box, its label and the late reason start hidden, and several fields
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddTaskPageForm));
            this.groupBox1 = new GroupBox();
            this.txtCheckedListBoxUsers = new CheckedListBox();
            this.txtChangeProject = new CheckBox();
            this.buttonSearchUser = new Button();
            this.txtNotHave = new CheckBox();
            this.txtCode = new TextBox();
            this.txtProjectName1 = new TextBox();
            this.txtAdmin = new TextBox();
            this.txtProjectName = new ComboBox();
            this.label4 = new Label();
            this.label18 = new Label();
            this.label6 = new Label();
            this.txtAnswersAndDetails = new TextBox();
            this.txtDetails = new TextBox();
            this.label1 = new Label();
            this.txtTaskName = new TextBox();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label8 = new Label();
            this.label55 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.lblReasonLateMark = new Label();
            this.lblReasonLate = new Label();
            this.txtCheckBoxClose = new CheckBox();
            this.buttonDownloadFiles = new Button();
            this.txtState = new TextBox();
            this.label17 = new Label();
            this.buttonSelectFiles = new Button();
            this.txtCheckBoxDoneAfterEndDate = new CheckBox();
            this.txtCheckBoxDone = new CheckBox();
            this.txtStartDate = new DateTimePicker();
            this.txtEndDate = new DateTimePicker();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label11 = new Label();
            this.txtReasonLate = new TextBox();
            this.label12 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.txtDuration = new TextBox();
            this.buttonClose = new Button();
            this.buttonSave = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtCheckedListBoxUsers);
            this.groupBox1.Controls.Add(this.txtChangeProject);
            this.groupBox1.Controls.Add(this.buttonSearchUser);
            this.groupBox1.Controls.Add(this.txtNotHave);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.txtProjectName1);
            this.groupBox1.Controls.Add(this.txtAdmin);
            this.groupBox1.Controls.Add(this.txtProjectName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtAnswersAndDetails);
            this.groupBox1.Controls.Add(this.txtDetails);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTaskName);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(365, 665);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "عام";
            // 
            // txtCheckedListBoxUsers
            // 
            this.txtCheckedListBoxUsers.BorderStyle = BorderStyle.FixedSingle;
            this.txtCheckedListBoxUsers.CheckOnClick = true;
            this.txtCheckedListBoxUsers.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckedListBoxUsers.FormattingEnabled = true;
            this.txtCheckedListBoxUsers.Location = new Point(10, 183);
            this.txtCheckedListBoxUsers.MultiColumn = true;
            this.txtCheckedListBoxUsers.Name = "txtCheckedListBoxUsers";
            this.txtCheckedListBoxUsers.Size = new Size(343, 83);
            this.txtCheckedListBoxUsers.TabIndex = 118;
            // 
            // txtChangeProject
            // 
            this.txtChangeProject.AutoSize = true;
            this.txtChangeProject.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtChangeProject.Location = new Point(66, 348);
            this.txtChangeProject.Name = "txtChangeProject";
            this.txtChangeProject.Size = new Size(52, 23);
            this.txtChangeProject.TabIndex = 117;
            this.txtChangeProject.Text = "تغير";
            this.txtChangeProject.UseVisualStyleBackColor = true;
            this.txtChangeProject.Visible = false;
            this.txtChangeProject.CheckedChanged += new EventHandler(this.txtChangeProject_CheckedChanged);
            // 
            // buttonSearchUser
            // 
            this.buttonSearchUser.Enabled = false;
            this.buttonSearchUser.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold);
            this.buttonSearchUser.Location = new Point(205, 164);
            this.buttonSearchUser.Name = "buttonSearchUser";
            this.buttonSearchUser.Size = new Size(40, 20);
            this.buttonSearchUser.TabIndex = 61;
            this.buttonSearchUser.Text = "بحث";
            this.buttonSearchUser.TextAlign = ContentAlignment.TopCenter;
            this.buttonSearchUser.UseVisualStyleBackColor = true;
            this.buttonSearchUser.Click += new EventHandler(this.buttonSearchUser_Click);
            // 
            // txtNotHave
            // 
            this.txtNotHave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNotHave.AutoSize = true;
            this.txtNotHave.Font = new Font("Segoe UI Semibold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNotHave.Location = new Point(162, 348);
            this.txtNotHave.Name = "txtNotHave";
            this.txtNotHave.RightToLeft = RightToLeft.No;
            this.txtNotHave.Size = new Size(75, 23);
            this.txtNotHave.TabIndex = 60;
            this.txtNotHave.Text = "لا يوجد؟";
            this.txtNotHave.UseVisualStyleBackColor = true;
            this.txtNotHave.CheckedChanged += new EventHandler(this.txtNotHave_CheckedChanged);
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCode.BackColor = Color.White;
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Location = new Point(9, 121);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(344, 37);
            this.txtCode.TabIndex = 2;
            this.txtCode.TextAlign = HorizontalAlignment.Center;
            // 
            // txtProjectName1
            // 
            this.txtProjectName1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProjectName1.BackColor = Color.White;
            this.txtProjectName1.BorderStyle = BorderStyle.FixedSingle;
            this.txtProjectName1.Enabled = false;
            this.txtProjectName1.Location = new Point(9, 371);
            this.txtProjectName1.Name = "txtProjectName1";
            this.txtProjectName1.Size = new Size(344, 37);
            this.txtProjectName1.TabIndex = 0;
            this.txtProjectName1.TextAlign = HorizontalAlignment.Center;
            // 
            // txtAdmin
            // 
            this.txtAdmin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAdmin.BackColor = Color.White;
            this.txtAdmin.BorderStyle = BorderStyle.FixedSingle;
            this.txtAdmin.Enabled = false;
            this.txtAdmin.Location = new Point(10, 307);
            this.txtAdmin.Name = "txtAdmin";
            this.txtAdmin.Size = new Size(344, 37);
            this.txtAdmin.TabIndex = 0;
            this.txtAdmin.TextAlign = HorizontalAlignment.Center;
            // 
            // txtProjectName
            // 
            this.txtProjectName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProjectName.BackColor = Color.White;
            this.txtProjectName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtProjectName.FormattingEnabled = true;
            this.txtProjectName.Location = new Point(15, 371);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.RightToLeft = RightToLeft.No;
            this.txtProjectName.Size = new Size(338, 38);
            this.txtProjectName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(222, 284);
            this.label4.Name = "label4";
            this.label4.Size = new Size(18, 26);
            this.label4.TabIndex = 8;
            this.label4.Text = "*";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(258, 97);
            this.label18.Name = "label18";
            this.label18.Size = new Size(18, 26);
            this.label18.TabIndex = 8;
            this.label18.Text = "*";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(232, 28);
            this.label6.Name = "label6";
            this.label6.Size = new Size(18, 26);
            this.label6.TabIndex = 8;
            this.label6.Text = "*";
            // 
            // txtAnswersAndDetails
            // 
            this.txtAnswersAndDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAnswersAndDetails.BackColor = Color.White;
            this.txtAnswersAndDetails.BorderStyle = BorderStyle.FixedSingle;
            this.txtAnswersAndDetails.Location = new Point(10, 568);
            this.txtAnswersAndDetails.Multiline = true;
            this.txtAnswersAndDetails.Name = "txtAnswersAndDetails";
            this.txtAnswersAndDetails.ScrollBars = ScrollBars.Both;
            this.txtAnswersAndDetails.Size = new Size(344, 89);
            this.txtAnswersAndDetails.TabIndex = 5;
            this.txtAnswersAndDetails.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDetails
            // 
            this.txtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDetails.BackColor = Color.White;
            this.txtDetails.BorderStyle = BorderStyle.FixedSingle;
            this.txtDetails.Location = new Point(9, 445);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = ScrollBars.Both;
            this.txtDetails.Size = new Size(344, 89);
            this.txtDetails.TabIndex = 5;
            this.txtDetails.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(215, 535);
            this.label1.Name = "label1";
            this.label1.Size = new Size(135, 30);
            this.label1.TabIndex = 7;
            this.label1.Text = "الملاحظات والردود";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTaskName.BackColor = Color.White;
            this.txtTaskName.BorderStyle = BorderStyle.FixedSingle;
            this.txtTaskName.Location = new Point(10, 57);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new Size(344, 37);
            this.txtTaskName.TabIndex = 1;
            this.txtTaskName.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(243, 407);
            this.label10.Name = "label10";
            this.label10.Size = new Size(107, 30);
            this.label10.TabIndex = 7;
            this.label10.Text = "وصف المهمة";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(258, 159);
            this.label7.Name = "label7";
            this.label7.Size = new Size(18, 26);
            this.label7.TabIndex = 8;
            this.label7.Text = "*";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(251, 280);
            this.label3.Name = "label3";
            this.label3.Size = new Size(107, 30);
            this.label3.TabIndex = 7;
            this.label3.Text = "مقدم المهمة";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(255, 343);
            this.label8.Name = "label8";
            this.label8.Size = new Size(103, 30);
            this.label8.TabIndex = 7;
            this.label8.Text = "اسم المشروع";
            // 
            // label55
            // 
            this.label55.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label55.AutoSize = true;
            this.label55.Location = new Point(288, 93);
            this.label55.Name = "label55";
            this.label55.Size = new Size(71, 30);
            this.label55.TabIndex = 7;
            this.label55.Text = "التسلسل";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(261, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 30);
            this.label2.TabIndex = 7;
            this.label2.Text = "اسم المهمة";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(282, 155);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 30);
            this.label5.TabIndex = 7;
            this.label5.Text = "المسؤول";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.lblReasonLateMark);
            this.groupBox2.Controls.Add(this.lblReasonLate);
            this.groupBox2.Controls.Add(this.txtCheckBoxClose);
            this.groupBox2.Controls.Add(this.buttonDownloadFiles);
            this.groupBox2.Controls.Add(this.txtState);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.buttonSelectFiles);
            this.groupBox2.Controls.Add(this.txtCheckBoxDoneAfterEndDate);
            this.groupBox2.Controls.Add(this.txtCheckBoxDone);
            this.groupBox2.Controls.Add(this.txtEndDate);
            this.groupBox2.Controls.Add(this.txtStartDate);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtReasonLate);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtDuration);
            this.groupBox2.Location = new Point(417, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(349, 584);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الوقت";
            // 
            // lblReasonLateMark
            // 
            this.lblReasonLateMark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReasonLateMark.AutoSize = true;
            this.lblReasonLateMark.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblReasonLateMark.ForeColor = Color.Red;
            this.lblReasonLateMark.Location = new Point(208, 394);
            this.lblReasonLateMark.Name = "lblReasonLateMark";
            this.lblReasonLateMark.Size = new Size(18, 26);
            this.lblReasonLateMark.TabIndex = 13;
            this.lblReasonLateMark.Text = "*";
            this.lblReasonLateMark.Visible = false;
            // 
            // lblReasonLate
            // 
            this.lblReasonLate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReasonLate.AutoSize = true;
            this.lblReasonLate.Location = new Point(242, 389);
            this.lblReasonLate.Name = "lblReasonLate";
            this.lblReasonLate.Size = new Size(96, 30);
            this.lblReasonLate.TabIndex = 12;
            this.lblReasonLate.Text = "مبررات التأخير";
            this.lblReasonLate.Visible = false;
            // 
            // txtCheckBoxClose
            // 
            this.txtCheckBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxClose.AutoSize = true;
            this.txtCheckBoxClose.Enabled = false;
            this.txtCheckBoxClose.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtCheckBoxClose.Location = new Point(59, 351);
            this.txtCheckBoxClose.Name = "txtCheckBoxClose";
            this.txtCheckBoxClose.RightToLeft = RightToLeft.No;
            this.txtCheckBoxClose.Size = new Size(65, 30);
            this.txtCheckBoxClose.TabIndex = 10;
            this.txtCheckBoxClose.Text = "لم يتم";
            this.txtCheckBoxClose.UseVisualStyleBackColor = true;
            this.txtCheckBoxClose.Visible = false;
            this.txtCheckBoxClose.CheckedChanged += new EventHandler(this.txtCheckBoxClose_CheckedChanged);
            // 
            // buttonDownloadFiles
            // 
            this.buttonDownloadFiles.Anchor = AnchorStyles.Right;
            this.buttonDownloadFiles.BackColor = Color.White;
            this.buttonDownloadFiles.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold);
            this.buttonDownloadFiles.Image = Properties.Resources.Download;
            this.buttonDownloadFiles.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonDownloadFiles.Location = new Point(6, 532);
            this.buttonDownloadFiles.Name = "buttonDownloadFiles";
            this.buttonDownloadFiles.Size = new Size(155, 46);
            this.buttonDownloadFiles.TabIndex = 9;
            this.buttonDownloadFiles.Text = "    تنزيل المرفق";
            this.buttonDownloadFiles.UseVisualStyleBackColor = false;
            this.buttonDownloadFiles.Click += new EventHandler(this.buttonDownloadFiles_Click);
            // 
            // txtState
            // 
            this.txtState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtState.BackColor = Color.White;
            this.txtState.BorderStyle = BorderStyle.FixedSingle;
            this.txtState.Enabled = false;
            this.txtState.Location = new Point(70, 271);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new Size(166, 37);
            this.txtState.TabIndex = 0;
            this.txtState.TextAlign = HorizontalAlignment.Center;
            this.txtState.Visible = false;
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(134, 242);
            this.label17.Name = "label17";
            this.label17.Size = new Size(45, 26);
            this.label17.TabIndex = 7;
            this.label17.Text = "الحالة";
            this.label17.Visible = false;
            // 
            // buttonSelectFiles
            // 
            this.buttonSelectFiles.Anchor = AnchorStyles.Right;
            this.buttonSelectFiles.BackColor = Color.White;
            this.buttonSelectFiles.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold);
            this.buttonSelectFiles.Image = Properties.Resources.Upload;
            this.buttonSelectFiles.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSelectFiles.Location = new Point(179, 532);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new Size(155, 46);
            this.buttonSelectFiles.TabIndex = 8;
            this.buttonSelectFiles.Text = "    إختيار مرفق";
            this.buttonSelectFiles.UseVisualStyleBackColor = false;
            this.buttonSelectFiles.Click += new EventHandler(this.buttonSelectFiles_Click);
            // 
            // txtCheckBoxDoneAfterEndDate
            // 
            this.txtCheckBoxDoneAfterEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxDoneAfterEndDate.AutoSize = true;
            this.txtCheckBoxDoneAfterEndDate.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckBoxDoneAfterEndDate.Location = new Point(161, 350);
            this.txtCheckBoxDoneAfterEndDate.Name = "txtCheckBoxDoneAfterEndDate";
            this.txtCheckBoxDoneAfterEndDate.RightToLeft = RightToLeft.No;
            this.txtCheckBoxDoneAfterEndDate.Size = new Size(172, 30);
            this.txtCheckBoxDoneAfterEndDate.TabIndex = 8;
            this.txtCheckBoxDoneAfterEndDate.Text = "مكتمل بعد إنتهاء المدة";
            this.txtCheckBoxDoneAfterEndDate.UseVisualStyleBackColor = true;
            this.txtCheckBoxDoneAfterEndDate.Visible = false;
            this.txtCheckBoxDoneAfterEndDate.CheckedChanged += new EventHandler(this.txtCheckBoxDoneAfterEndDate_CheckedChanged);
            // 
            // txtCheckBoxDone
            // 
            this.txtCheckBoxDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxDone.AutoSize = true;
            this.txtCheckBoxDone.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckBoxDone.Location = new Point(152, 314);
            this.txtCheckBoxDone.Name = "txtCheckBoxDone";
            this.txtCheckBoxDone.RightToLeft = RightToLeft.No;
            this.txtCheckBoxDone.Size = new Size(181, 30);
            this.txtCheckBoxDone.TabIndex = 8;
            this.txtCheckBoxDone.Text = "مكتمل في الوقت المحدد";
            this.txtCheckBoxDone.UseVisualStyleBackColor = true;
            this.txtCheckBoxDone.CheckedChanged += new EventHandler(this.txtCheckBoxDone_CheckedChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndDate.DropDownAlign = LeftRightAlignment.Right;
            this.txtEndDate.Format = DateTimePickerFormat.Short;
            this.txtEndDate.Location = new Point(32, 122);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(289, 37);
            this.txtEndDate.TabIndex = 7;
            this.txtEndDate.TabStop = false;
            this.txtEndDate.ValueChanged += new EventHandler(this.txtEndDate_ValueChanged);
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartDate.DropDownAlign = LeftRightAlignment.Right;
            this.txtStartDate.Format = DateTimePickerFormat.Short;
            this.txtStartDate.Location = new Point(32, 54);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(289, 37);
            this.txtStartDate.TabIndex = 6;
            this.txtStartDate.TabStop = false;
            this.txtStartDate.ValueChanged += new EventHandler(this.txtStartDate_ValueChanged);
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(224, 93);
            this.label14.Name = "label14";
            this.label14.Size = new Size(102, 30);
            this.label14.TabIndex = 7;
            this.label14.Text = "نهاية المهمة";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(200, 97);
            this.label13.Name = "label13";
            this.label13.Size = new Size(18, 26);
            this.label13.TabIndex = 8;
            this.label13.Text = "*";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(230, 25);
            this.label11.Name = "label11";
            this.label11.Size = new Size(99, 30);
            this.label11.TabIndex = 7;
            this.label11.Text = "بداية المهمة";
            // 
            // txtReasonLate
            // 
            this.txtReasonLate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtReasonLate.BackColor = Color.White;
            this.txtReasonLate.BorderStyle = BorderStyle.FixedSingle;
            this.txtReasonLate.Location = new Point(12, 422);
            this.txtReasonLate.Multiline = true;
            this.txtReasonLate.Name = "txtReasonLate";
            this.txtReasonLate.ScrollBars = ScrollBars.Both;
            this.txtReasonLate.Size = new Size(328, 81);
            this.txtReasonLate.TabIndex = 5;
            this.txtReasonLate.TextAlign = HorizontalAlignment.Center;
            this.txtReasonLate.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(204, 34);
            this.label12.Name = "label12";
            this.label12.Size = new Size(18, 26);
            this.label12.TabIndex = 8;
            this.label12.Text = "*";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(242, 204);
            this.label16.Name = "label16";
            this.label16.Size = new Size(37, 30);
            this.label16.TabIndex = 7;
            this.label16.Text = "يوم";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(133, 173);
            this.label15.Name = "label15";
            this.label15.Size = new Size(46, 26);
            this.label15.TabIndex = 7;
            this.label15.Text = "المدة";
            // 
            // txtDuration
            // 
            this.txtDuration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDuration.BackColor = Color.White;
            this.txtDuration.BorderStyle = BorderStyle.FixedSingle;
            this.txtDuration.Enabled = false;
            this.txtDuration.Location = new Point(70, 202);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new Size(166, 37);
            this.txtDuration.TabIndex = 0;
            this.txtDuration.TextAlign = HorizontalAlignment.Center;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom;
            this.buttonClose.BackColor = Color.White;
            this.buttonClose.Image = Properties.Resources.Close;
            this.buttonClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new Point(609, 693);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(151, 42);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "    إغلاق";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom;
            this.buttonSave.BackColor = Color.White;
            this.buttonSave.Image = Properties.Resources.Save;
            this.buttonSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new Point(10, 693);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(151, 42);
            this.buttonSave.TabIndex = 15;
            this.buttonSave.Text = "    حفظ";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // AddTaskPageForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(778, 747);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "AddTaskPageForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اضافة / تعديل مهمة";
            this.Load += new EventHandler(this.AddTaskPageForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

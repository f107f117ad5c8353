/*
 * Handles one vacation request, either entered new or reopened for an approver's decision. The
 * Save button calls Add, which checks the activation settings and then the fields that match the
 * form's mode. It calls AddDataAsync when id is 0 and EditDataAsync otherwise, and afterwards
 * reloads page. AddDataAsync writes the request and its log rows in one save, then writes two
 * notifications in a second save, because they need the new Id, and then emails each approver.
 * EditDataAsync overwrites the stored row from the controls, sets the approval state for the
 * user's role, logs the change and emails the employee. The methods share the db and tbAdd fields,
 * and each one replaces them, so a caller must set id, isAdd and page before Save is clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using System.Data.Entity;

namespace Cyvitec.Pages.VacationPage
{
    public partial class AddVacationPageForm : Form
    {
        /// <summary>
        /// Each method that reads or writes data assigns a fresh context here;
        /// SendCompletionNotification reuses whichever one is current, so it relies on
        /// EditDataAsync having just set it.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// The row being added or edited; after the first save in AddDataAsync its Id is filled in
        /// and used to link the notifications.
        /// </summary>
        TB_Vacations tbAdd;
        TB_SystemRecrods tbSystemRecords;
        readonly LoadingPageForm loadingPage;
        /// <summary>
        /// Add awaits LoadDataAsync on this after saving; the caller can assign the list control it
        /// wants refreshed.
        /// </summary>
        public VacationsPageUserControl page = new VacationsPageUserControl();
        /// <summary>
        /// Zero means a new request; any other value is the key looked up by FindAsync in the Load
        /// handler and in EditDataAsync.
        /// </summary>
        public int id;
        /// <summary>
        /// Set by GetVacationsBalance, and falls back to 0 when no balance is stored.
        /// </summary>
        public int VacationBalance;
        /// <summary>
        /// True reads the reason and approvers from the combo boxes; false reads them from the
        /// disabled text boxes whose names end in 1, and Add checks a different reason control in
        /// each case.
        /// </summary>
        public bool isAdd;

        /// <summary>
        /// The loading form is built before the designer controls are created.
        /// </summary>
        public AddVacationPageForm()
        {
            loadingPage = new LoadingPageForm();

            InitializeComponent();
        }
        /// <summary>
        /// Runs as async void because the click handler cannot await it, so the UI thread stays
        /// free while the database and mail calls are awaited.
        /// </summary>
        public async void Add()
        {
            db = new DBTMSChartiyEntities();

            // Saving is blocked only when both conditions hold: the stored end date has passed and
            // the product is not marked active.
            if(Properties.Settings.Default.EndDate < DateTime.Now && !Properties.Settings.Default.IsActive)
            {
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المهام",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }

            else
            {
                // Branch taken when isAdd is false. AddDataAsync and EditDataAsync catch their own
                // errors and return normally, so this branch reloads page and closes the form even
                // after a failed save or a missing row.
                if (isAdd == false)
                {
                    if (txtName.Text == "" || txtVacationReason1.Text == "")
                    {
                        MessageBox.Show("يرجى ملئ الحقول", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The review's date pickers can be changed too, so the duration is checked as
                    // in the other branch.
                    else if (!int.TryParse(txtDuration.Text, out int days) || days < 1)
                    {
                        MessageBox.Show("يرجى اختيار تاريخ صحيح اولا", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // A zero id means nothing is stored yet, so the request is inserted
                        // instead of updated.
                        if (id == 0)
                        {
                            await AddDataAsync();
                        }
                        else
                        {
                            await EditDataAsync();
                        }

                        await page.LoadDataAsync();
                        Close();
                    }
                }
                else
                {


                    // Branch taken when isAdd is true. Here each successful save closes the form
                    // itself, and an invalid duration only shows a message and leaves the form
                    // open.
                    if (txtName.Text == "" || txtVacationReason.Text == "")
                    {
                        MessageBox.Show("يرجى ملئ الحقول", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (id == 0)
                        {
                            // DateCalculation writes 0 or less when the end date is before the
                            // start date.
                            if (int.TryParse(txtDuration.Text, out int days) && days >= 1)
                            {
                                // Example: start and end both 10 March at the same time give 0 + 1
                                // = 1 day, which passes; an end of 8 March gives -2 + 1 = -1,
                                // which is rejected.
                                await AddDataAsync();
                                this.Close(); // أغلق الصفحة بعد انتهاء المهمة
                            }
                            else
                            {
                                MessageBox.Show("يرجى اختيار تاريخ صحيح اولا", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            if (int.TryParse(txtDuration.Text, out int days) && days >= 1)
                            {
                                await EditDataAsync();
                                this.Close(); // أغلق الصفحة بعد انتهاء المهمة
                            }
                            else
                            {
                                MessageBox.Show("يرجى اختيار تاريخ صحيح اولا", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        // This runs after either save, and also after the invalid-date message, so
                        // the list is refreshed even when nothing was written.
                        await page.LoadDataAsync();

                       
                    }
                }
            }
        }
        /// <summary>
        /// Builds the new row from the combo boxes, including the replacement employee, and from
        /// txtHR. Both approval states start as the same sent marker, which the Load handler later
        /// checks for. AddedDate keeps only the date part.
        /// </summary>
        public async Task AddDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = new TB_Vacations
                {
                    Name = txtName.Text,
                    OtherEmployee = txtOtherEmployee.Text,
                    VacationReason = txtVacationReason.Text,
                    StartDate = txtStartDate.Value,
                    EndDate = txtEndDate.Value,
                    Duration = txtDuration.Text,
                    OrderAgreeOrderManager = txtOrderAgreeManager.Text,
                    OrderAgreeOrderSectionManager = txtOrderAgreeSectionManager.Text,
                    TellHR = txtHR.Text,
                    StateFromManager = "تم الإرسال",
                    StateFromSectionManager = "تم الإرسال",
                    AddedDate = DateTime.Now.Date
                };
                // Setting the entry state attaches the row to this context, so the first
                // SaveChangesAsync writes it together with the system record and the user action.
                db.Entry(tbAdd).State = EntityState.Added;

                // The details text puts txtName into both "from" slots.
                tbSystemRecords = new TB_SystemRecrods()
                {
                    Username = LoginPageForm.username, SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة إجازة", TaskType = "إجازة",
                    AddedDate = DateTime.Now.Date, Details = "تم تقديم طلب إجازة من " + txtName.Text +" من " + txtName.Text + " نموذج الإجازة " + txtVacationReason.Text+ " للموافقة من قبل المدير" };

                db.Entry(tbSystemRecords).State = EntityState.Added;

                // إضافة العمليات في الجدول الجديد
                var userActions = new TB_UserActions
                {
                    Username = LoginPageForm.username,
                    Section = LoginPageForm.section,
                    ActionType = "عملية",
                    TaskType = "إجازة",
                    Details = "تم تقديم طلب إجازة من " + txtName.Text + " من " + txtName.Text + " نموذج الإجازة " + txtVacationReason.Text + " للموافقة من قبل المدير",
                    AddedDate = DateTime.Now.Date
                };
                db.TB_UserActions.Add(userActions);


                // This save must come first: it fills tbAdd.Id, and both notifications below store
                // that Id in RelatedTaskId.
                await db.SaveChangesAsync();

                // إضافة الإشعار في قاعدة البيانات
                var newNotificationForManager = new TB_Notifications
                {
                    Message = "تم تقديم طلب إجازة من: " + tbAdd.Name,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.OrderAgreeOrderManager,
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Vacation",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                };

                // The receiver is the approver's display text as chosen in the combo box, not a
                // user key.
                db.TB_Notifications.Add(newNotificationForManager);

                // إضافة الإشعار في قاعدة البيانات
                var newNotificationForSectionManager = new TB_Notifications
                {
                    Message = "تم تقديم طلب إجازة من: " + tbAdd.Name,
                    Sender = LoginPageForm.username,
                    Reciver = tbAdd.OrderAgreeOrderSectionManager,
                    RelatedTaskId = tbAdd.Id,
                    RelatedType = "Vacation",
                    IsRead = false,
                    AddedDate = DateTime.Now.Date
                    
                };

                db.TB_Notifications.Add(newNotificationForSectionManager);
                // Writes both notifications. If this save fails, the vacation row and the log rows
                // from the first save are already stored, and the catch shows only the message.
                await db.SaveChangesAsync();


                // جلب الإيميل المرتبط بالمدير
                var managerEmail = db.TB_Users
                    .Where(u => u.Fullname == tbAdd.OrderAgreeOrderManager)
                    .Select(u => u.Email)
                    .FirstOrDefault();

                // إرسال الإيميل إذا كان الإيميل موجودًا
                if (!string.IsNullOrEmpty(managerEmail))
                {
                    // Mail goes out only when a user whose Fullname equals the chosen manager text
                    // has a non-empty email; the lookup above runs synchronously on the same
                    // context.
                    var emailSubject = "طلب إجازة جديد من " + tbAdd.Name;
                    // In the interpolated verbatim string the doubled braces produce the literal
                    // CSS braces, and the dates are formatted yyyy/MM/dd.
                    var emailBody = $@"
                    <html>
                    <head>
                        <style>
                            body {{ font-family: Arial, sans-serif; color: #003366; }} /* النص الأساسي باللون الأزرق الداكن */
                            h1 {{ color: #FFA500; }} /* العناوين باللون البرتقالي */
                            p {{ font-size: 16px; color: #003366; }} /* النصوص باللون الأزرق الداكن */
                            .highlight {{ color: #FFA500; font-weight: bold; }} /* تسليط باللون البرتقالي */
                            ul li {{ color: #003366; }} /* اللون الأزرق الداكن */
                            .footer {{ font-size: 12px; color: #003366; text-align: center; margin-top: 20px; }}
                        </style>
                    </head>
                    <body>
                        <h1>تم تقديم طلب إجازة جديد</h1>
                        <p>مرحبًا {tbAdd.OrderAgreeOrderManager},</p>
                        <p><strong>تفاصيل الإجازة:</strong></p>
                        <ul>
                            <li><strong>اسم الموظف:</strong> {tbAdd.Name}</li>
                            <li><strong>سبب الإجازة:</strong> {tbAdd.VacationReason}</li>
                            <li><strong>تاريخ البدء:</strong> {tbAdd.StartDate:yyyy/MM/dd}</li>
                            <li><strong>تاريخ الانتهاء:</strong> {tbAdd.EndDate:yyyy/MM/dd}</li>
                            <li><strong>المدة:</strong> {tbAdd.Duration} يوم</li>
                        </ul>
                        <p>يرجى الدخول إلى النظام لمراجعة الطلب واتخاذ الإجراء المناسب.</p>
                    </body>
                    </html>";

                    var mailService = new MailService();
                    // The last argument passes the manager's name along with the address.
                    await mailService.SendEmailAsync(managerEmail, emailSubject, emailBody, tbAdd.OrderAgreeOrderManager);
                }


                // جلب الإيميل المرتبط بمدير القسم
                var sectionManagerEmail = db.TB_Users
                    .Where(u => u.Fullname == tbAdd.OrderAgreeOrderSectionManager)
                    .Select(u => u.Email)
                    .FirstOrDefault();

                // إرسال الإيميل إذا كان الإيميل موجودًا
                if (!string.IsNullOrEmpty(sectionManagerEmail))
                {
                    // This uses the same template as the manager mail but is addressed to the
                    // section manager, and it is skipped on its own when that user has no email.
                    var emailSubject = "طلب إجازة جديد من " + tbAdd.Name;
                    var emailBody = $@"
                    <html>
                    <head>
                        <style>
                            body {{ font-family: Arial, sans-serif; color: #003366; }} /* النص الأساسي باللون الأزرق الداكن */
                            h1 {{ color: #FFA500; }} /* العناوين باللون البرتقالي */
                            p {{ font-size: 16px; color: #003366; }} /* النصوص باللون الأزرق الداكن */
                            .highlight {{ color: #FFA500; font-weight: bold; }} /* تسليط باللون البرتقالي */
                            ul li {{ color: #003366; }} /* اللون الأزرق الداكن */
                            .footer {{ font-size: 12px; color: #003366; text-align: center; margin-top: 20px; }}
                        </style>
                    </head>
                    <body>
                        <h1>تم تقديم طلب إجازة جديد</h1>
                        <p>مرحبًا {tbAdd.OrderAgreeOrderSectionManager},</p>
                        <p><strong>تفاصيل الإجازة:</strong></p>
                        <ul>
                            <li><strong>اسم الموظف:</strong> {tbAdd.Name}</li>
                            <li><strong>سبب الإجازة:</strong> {tbAdd.VacationReason}</li>
                            <li><strong>تاريخ البدء:</strong> {tbAdd.StartDate:yyyy/MM/dd}</li>
                            <li><strong>تاريخ الانتهاء:</strong> {tbAdd.EndDate:yyyy/MM/dd}</li>
                            <li><strong>المدة:</strong> {tbAdd.Duration} يوم</li>
                        </ul>
                        <p>يرجى الدخول إلى النظام لمراجعة الطلب واتخاذ الإجراء المناسب.</p>
                    </body>
                    </html>";

                    var mailService = new MailService();
                    await mailService.SendEmailAsync(sectionManagerEmail, emailSubject, emailBody, tbAdd.OrderAgreeOrderSectionManager);
                }




                // This is shown whenever the saves succeed, whether or not either email was sent.
                MessageBox.Show("تم تقديم طلب الإجازة بنجاح وتم إرسال الإشعار للمدير و مدير القسم", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Resetting the pickers fires their ValueChanged handlers, so the duration is
                // recalculated, usually back to 1.
                ClearData();
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. The caller then continues as if the save had
                // finished.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the stored row into a new context, overwrites its fields from the controls and
        /// applies the current user's decision.
        /// </summary>
        public async Task EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Vacations.FindAsync(id);

                if (tbAdd == null)
                {
                    // After this return, Add in the isAdd false branch still reloads the list and
                    // closes the form.
                    MessageBox.Show("الإجازة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The old state is captured before the assignments below, because the log text
                // reports "from" and "to". A section manager decides StateFromSectionManager.
                bool sectionManager = LoginPageForm.role == "مدير قسم";
                // For any role other than a section manager, the manager state is the one
                // compared.
                string oldVacationState = sectionManager ? tbAdd.StateFromSectionManager : tbAdd.StateFromManager; // حفظ الحالة القديمة قبل تغييرها

                // تحديث بيانات الطلب
                tbAdd.Name = txtName.Text;
                // The replacement employee always comes from the text box, in both modes, unlike
                // the reason and the approvers.
                tbAdd.OtherEmployee = txtOtherEmployee1.Text;
                // The mode picks the source: the disabled text box when isAdd is false, the combo
                // box when it is true.
                tbAdd.VacationReason = isAdd == false ? txtVacationReason1.Text : txtVacationReason.Text;
                tbAdd.StartDate = txtStartDate.Value;
                tbAdd.EndDate = txtEndDate.Value;
                tbAdd.Duration = txtDuration.Text;
                tbAdd.OrderAgreeOrderManager = isAdd == false ? txtOrderAgreeManager1.Text : txtOrderAgreeManager.Text;
                tbAdd.OrderAgreeOrderSectionManager = isAdd == false ? txtOrderAgreeSectionManager1.Text : txtOrderAgreeSectionManager.Text;
                // HR is always taken from txtHR1, while AddDataAsync uses txtHR.
                tbAdd.TellHR = txtHR1.Text;
                // Both reason boxes are copied even while they are hidden, so a reason typed
                // before switching to Accept is still saved.
                tbAdd.ReasonManager = txtReasonManager.Text;
                tbAdd.ReasonSectionManager = txtReasonSectionManager.Text;

                // تحديث الحالة بناءً على نوع المستخدم
                if (buttonAccept.Checked && LoginPageForm.role == "مدير") tbAdd.StateFromManager = "مقبولة";
                if (buttonAccept.Checked && LoginPageForm.role == "مدير قسم") tbAdd.StateFromSectionManager = "مقبولة";

                if (buttonLater.Checked && LoginPageForm.role == "مدير") tbAdd.StateFromManager = "مؤجلة";
                if (buttonLater.Checked && LoginPageForm.role == "مدير قسم") tbAdd.StateFromSectionManager = "مؤجلة";

                if (buttonIgnore.Checked && LoginPageForm.role == "مدير") tbAdd.StateFromManager = "مرفوضة";
                if (buttonIgnore.Checked && LoginPageForm.role == "مدير قسم") tbAdd.StateFromSectionManager = "مرفوضة";
                string newVacationState = sectionManager ? tbAdd.StateFromSectionManager : tbAdd.StateFromManager;



                // Marking the whole entity Modified makes the save write every column, not only
                // the changed ones.
                db.Entry(tbAdd).State = EntityState.Modified;

                // إضافة سجل في سجلات النظام
                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل إجازة",
                    TaskType = "إجازة",
                    AddedDate = DateTime.Now.Date,
                    Details = $"{LoginPageForm.username} قام بتعديل إجازة الموظف: {tbAdd.Name} من {oldVacationState} إلى {newVacationState}."
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                var userActions = new TB_UserActions
                {
                    Username = LoginPageForm.username,
                    Section = LoginPageForm.section,
                    ActionType = "إجراء",
                    TaskType = "إجازة",
                    Details = $"{LoginPageForm.username} قام بتعديل إجازة الموظف: {tbAdd.Name} من {oldVacationState} إلى {newVacationState}.",
                    AddedDate = DateTime.Now.Date
                };
                db.TB_UserActions.Add(userActions);

                // One save writes the update and both log rows together.
                await db.SaveChangesAsync(); // حفظ التحديثات في قاعدة البيانات

                // إرسال إيميل إشعاري للموظف
                await SendCompletionNotification(tbAdd, newVacationState);

                // This message is shown after any successful edit, including a plain data change
                // with no decision.
                MessageBox.Show("تم إضافة طلب إجازة جديد بنجاح وتم تحديث رصيد الإجازات", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Mails the employee whose Fullname equals the stored Name. It uses the db field set by
        /// EditDataAsync, and sends nothing when no such user has a non-empty email.
        /// </summary>
        private async Task SendCompletionNotification(TB_Vacations vacation, string completionStatus)
        {
            // جلب الإيميل المرتبط باسم الموظف
            var userEmail = db.TB_Users
                .Where(u => u.Fullname == vacation.Name)
                .Select(u => u.Email)
                .FirstOrDefault();

            // التأكد من أن الإيميل غير فارغ
            if (!string.IsNullOrEmpty(userEmail))
            {
                var mailService = new MailService();

                // The body repeats the stored dates and duration and adds the state passed in as
                // completionStatus.
                var htmlBody = $@"
                <html>
                <head>
                    <style>
                        body {{ font-family: Arial, sans-serif; color: #003366; }} /* النص الأساسي باللون الأزرق الداكن */
                        h1 {{ color: #FFA500; }} /* اللون البرتقالي */
                        p {{ font-size: 16px; color: #003366; }} /* النصوص باللون الأزرق الداكن */
                        .highlight {{ color: #FFA500; font-weight: bold; }} /* تسليط باللون البرتقالي */
                        ul li {{ color: #003366; }} /* اللون الأزرق الداكن */
                        .footer {{ font-size: 12px; color: #003366; text-align: center; margin-top: 20px; }}
                    </style>
                </head>
                <body>
                    <h1>تم تحديث حالة إجازتك</h1>
                    <p>مرحبًا {vacation.Name},</p>
                    <p><strong>تفاصيل الإجازة:</strong></p>
                    <ul>
                        <li><strong>سبب الإجازة:</strong> {vacation.VacationReason}</li>
                        <li><strong>تاريخ البدء:</strong> {vacation.StartDate:yyyy/MM/dd}</li>
                        <li><strong>تاريخ الانتهاء:</strong> {vacation.EndDate:yyyy/MM/dd}</li>
                        <li><strong>المدة:</strong> {vacation.Duration} يوم</li>
                        <li><strong>الحالة الجديدة:</strong> {completionStatus}</li>
                    </ul>
                    <p>يرجى الدخول إلى النظام لمتابعة حالة الإجازة.</p>
                    <p class='footer'>إذا كنت لا ترغب في تلقي إشعارات في المستقبل، يمكنك إلغاء الاشتراك.</p>
                </body>
                </html>";










                // The subject line is fixed, and the employee's name is passed as the recipient
                // name.
                await mailService.SendEmailAsync(userEmail, "Cyvitec المهام", htmlBody, vacation.Name);
            }
        }


        /// <summary>
        /// Computes an inclusive day count from the two pickers, whose values also carry a time of
        /// day. Example: 1 March 09:00 to 3 March 09:00 gives 2 days + 1 = 3. If the end time is
        /// 08:00, the span is 1 day 23 hours, which becomes 2 days 23 hours after adding one day,
        /// and Days gives 2.
        /// </summary>
        public void DateCalculation()
        {
            DateTime startDate = txtStartDate.Value;
            DateTime endDate = txtEndDate.Value;

            // حساب الفرق بين التاريخين بالأيام
            TimeSpan duration = endDate - startDate;

            // تحويل الفرق إلى أيام وإضافة 1 لحساب يوم الإجازة كاملًا
            duration = duration.Add(TimeSpan.FromDays(1)); // جعل التاريخ الأول محسوبًا بالكامل

            // عرض الفترة بالأيام فقط
            txtDuration.Text = duration.Days.ToString(); // نستخدم Days لتحويل الفرق إلى عدد أيام
        }


        /// <summary>
        /// Only the two pickers are reset; every other field keeps its value.
        /// </summary>
        private void ClearData()
        {
            txtStartDate.Value = DateTime.Now;
            txtEndDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Looks up the balance of the user whose Fullname equals the login username. The query
        /// returns a nullable value, which is why it is checked for null and then cast.
        /// </summary>
        public void GetVacationsBalance()
        {
            try
            {
                // الاتصال بقاعدة البيانات
                db = new DBTMSChartiyEntities();

                // البحث عن رصيد الإجازات للمستخدم الحالي
                var vacationBalance = db.TB_Users
                    .Where(x => x.Fullname == LoginPageForm.username)
                    .Select(x => x.VacationBalance)
                    .FirstOrDefault();

                // إذا كانت النتيجة غير فارغة، نقوم بتحديث الخصائص بالقيم المسترجعة
                if (vacationBalance != null)
                {
                    // When the value is null or no user matches, the field falls to 0 below, but
                    // the text box keeps its previous text.
                    VacationBalance = (int)vacationBalance;
                    txtVacationBalance.Text = vacationBalance.ToString();
                }
                else
                {
                    // إذا لم يتم العثور على رصيد، نقوم بتحديث القيمة إلى صفر
                    VacationBalance = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Add is async void, so this handler returns at once while the save goes on.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {

            Add();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When the stored request is still awaiting either approver, the radio buttons start
        /// unchecked. When no row matches id, nothing is changed.
        /// </summary>
        private async void AddVacationPageForm_Load(object sender, EventArgs e)
        {
            try
            {
                // الحصول على قاعدة البيانات
                db = new DBTMSChartiyEntities();

                // العثور على الإجازة بناءً على الـ id
                tbAdd = await db.TB_Vacations.FindAsync(id);

                if (tbAdd != null)
                {
                    // تحقق من حالة الإجازة وتحديد الـ RadioButtons
                    if (tbAdd.StateFromManager == "تم الإرسال" || tbAdd.StateFromSectionManager=="تم الإرسال")
                    {
                        // Unchecking raises CheckedChanged only for a button that was checked, and
                        // the Accept color is reset here separately.
                        buttonAccept.Checked = false;
                        buttonAccept.ForeColor = Color.Black;
                        buttonLater.Checked = false;
                        buttonIgnore.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل البيانات: " + ex.Message);
            }
        }

        private void txtStartDate_ValueChanged(object sender, EventArgs e)
        {
            DateCalculation();
        }

        /// <summary>
        /// Recomputes the duration whenever the end date changes.
        /// </summary>
        private void txtEndDate_ValueChanged(object sender, EventArgs e)
        {
            DateCalculation();
            txtStartDate.Value = txtStartDate.Value;
        }

        /// <summary>
        /// When checked, the replacement list is emptied and disabled, so AddDataAsync stores an
        /// empty string. When unchecked, the list is refilled from a new context with users whose
        /// role is user or section manager.
        /// </summary>
        private void txtNotHaveOtherEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if(txtNotHaveOtherEmployee.Checked)
            {
                txtOtherEmployee.Enabled = false;
                txtOtherEmployee.DataSource = null;
                txtOtherEmployee.Text = "";
            }

            else
            {
                db = new DBTMSChartiyEntities();
                txtOtherEmployee.DataSource = db.TB_Users.Where(x=>x.Role=="مستخدم" || x.Role=="مدير قسم")
                    .Select(x=>x.Fullname)
                    .ToList();
                txtOtherEmployee.Enabled = true;
            }
        }

        /// <summary>
        /// Accepting needs no reason, so every reason label, marker and box is hidden whichever
        /// role is signed in.
        /// </summary>
        private void buttonAccept_CheckedChanged(object sender, EventArgs e)
        {
            lblWhy.Visible = false;
            lblWhy2.Visible = false;
            lblWhyMark.Visible = false;
            lblWhyMark2.Visible = false;
            txtReasonManager.Visible = false;
            txtReasonSectionManager.Visible = false;
            buttonAccept.ForeColor = Color.Green;
            buttonLater.ForeColor = Color.Black;
            buttonIgnore.ForeColor = Color.Black;
        }

        /// <summary>
        /// The two checks are independent. If the section manager flag is set and the role is also
        /// the manager role, the second block runs last and the manager layout wins.
        /// </summary>
        private void buttonLater_CheckedChanged(object sender, EventArgs e)
        {
            if (LoginPageForm.isSectionManager)
            {
                lblWhy.Visible = false;
                lblWhy2.Visible = true;
                lblWhyMark.Visible = false;
                lblWhyMark2.Visible = true;
                txtReasonManager.Visible = false;
                txtReasonSectionManager.Visible = true;
            }

            if (LoginPageForm.role == "مدير")
            {
                lblWhy.Visible = true;
                lblWhy2.Visible = false;
                lblWhyMark.Visible = true;
                lblWhyMark2.Visible = false;
                txtReasonManager.Visible = true;
                txtReasonSectionManager.Visible = false;
            }



            // Only the chosen button is colored; the other two go back to black.
            buttonLater.ForeColor = Color.Yellow;
            buttonAccept.ForeColor = Color.Black;
            buttonIgnore.ForeColor = Color.Black;
        }

        /// <summary>
        /// Uses the same role-based reason layout as Postpone, with OrangeRed marking the choice.
        /// </summary>
        private void buttonIgnore_CheckedChanged(object sender, EventArgs e)
        {
            if (LoginPageForm.isSectionManager)
            {
                lblWhy.Visible = false;
                lblWhy2.Visible = true;
                lblWhyMark.Visible = false;
                lblWhyMark2.Visible = true;
                txtReasonManager.Visible = false;
                txtReasonSectionManager.Visible = true;
            }

            if (LoginPageForm.role == "مدير")
            {
                lblWhy.Visible = true;
                lblWhy2.Visible = false;
                lblWhyMark.Visible = true;
                lblWhyMark2.Visible = false;
                txtReasonManager.Visible = true;
                txtReasonSectionManager.Visible = false;
            }

            buttonIgnore.ForeColor = Color.OrangeRed;
            buttonAccept.ForeColor = Color.Black;
            buttonLater.ForeColor = Color.Black;



        }

        /// <summary>
        /// For three fixed employee names, after trimming, the section manager choice is replaced
        /// by a fixed name and locked. Any other name leaves the combo box as it is, so an earlier
        /// lock is not undone.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            string employeeName = txtName.Text.Trim(); // إزالة المسافات من اسم الموظف

            // لائحة الموظفين الذين لا يملكون مدير قسم
            if (employeeName == "سامر الحربي" || employeeName=="ماجد الراشد" || employeeName=="فهد النمر")
            {
                // إزالة أي بيانات سابقة وإعداد القيمة الثابتة
                txtOrderAgreeSectionManager.DataSource = null;
                // A DropDownList combo cannot show text that is not in its items, so the style is
                // switched first to let the fixed name be displayed.
                txtOrderAgreeSectionManager.DropDownStyle = ComboBoxStyle.DropDown; // تغيير الخاصية لعرض نص فقط
                txtOrderAgreeSectionManager.Text = "خالد البدر"; // تعيين القيمة الثابتة
                // With the combo disabled, the fixed name is what AddDataAsync and EditDataAsync
                // read from its Text.
                txtOrderAgreeSectionManager.Enabled = false; // تعطيل الحقل
            }
           


        }


    }
}

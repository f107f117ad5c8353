/*
 * Shows one staff member's records in a read-only grid, one kind at a time: tasks, projects,
 * orders, vacations or expense orders, filtered by the name held in txtName. A toolbar click sets
 * the view flags, highlights its button and starts an async load. Each load projects rows into an
 * anonymous type with Arabic property names, and those names become the grid column names. Hiding,
 * headers, printing, Excel export and the paint handlers all look columns up by those names, so
 * renaming a projected property means changing it everywhere. Print turns the single selected row
 * into a PDF report; export writes the visible grid to an xlsx file.
 */
using Cyvitec.Reports.OrdersOutputReport;
using Cyvitec.Reports.OrdersReport;
using Cyvitec.Reports.TasksReport;
using Cyvitec.Reports.VacationsReport;
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    public partial class UserReportForm : Form
    {
        /// <summary>
        /// Exactly one of these flags names the active view. Print, export, refresh and both grid
        /// paint handlers branch on them, so every click handler must clear all the others. Each
        /// form has its own, so two open reports keep their own views.
        /// </summary>
        public bool Tasks = true;
        public bool Projects = false;
        public bool Vacation = false;
        public bool Orders = false;
        public bool Users = false;
        public bool OrderOutput = false;
        /// <summary>
        /// Replaced by a fresh context at the start of every load, so after any load it holds the
        /// context that the most recent load queried through.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// Created once in the constructor and reused for every load. Each Show and Hide first
        /// checks IsDisposed, so a loading window that was closed is skipped rather than touched.
        /// </summary>
        LoadingPage.LoadingPageForm loadingPage;
        // Counts the loads started, so that only the newest one binds the grid.
        int loadVersion;

        
        /// <summary>
        /// Builds the designer controls, gives the Tasks button the highlight that matches the
        /// default Tasks flag, and starts the tasks load so the window opens on that view.
        /// </summary>
        public UserReportForm()
        {
            InitializeComponent();

            // Created before the first load, because the load shows it straight away.
            loadingPage = new LoadingPage.LoadingPageForm();

            // LightBlue marks the active view and White the others; each click handler repaints
            // all five buttons the same way.
            buttonTasks.BackColor = Color.LightBlue;
            buttonProjects.BackColor = Color.White;
            buttonVacations.BackColor = Color.White;
            buttonOrders.BackColor = Color.White;
            buttonOrderOutput.BackColor = Color.White;

            // The returned task is not awaited, so the constructor finishes while the query runs.
            // Errors are caught inside the load method and shown in a message box, not raised
            // here.
            LoadTasksDataAsync(); // استخدام دالة غير متزامنة للتحميل
        }


        /// <summary>
        /// Loads the tasks view. It shows the loading window, queries through a new context, and
        /// drops the result if a newer load has started since. It then binds the list, shows the
        /// row count, hides Id and sets the headers. The loading window is hidden on every path,
        /// including an error or a dropped result.
        /// </summary>
        public async Task LoadTasksDataAsync()
        {
            // Takes this load's number before the first await. For example, if loadVersion was 4,
            // this load becomes 5, and a click during the query makes the next load 6.
            int version = ++loadVersion;
            try
            {
                // Shows the loading window before the query starts, so it stays on screen while
                // the await is pending.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                // A new context per load means two loads started by quick clicks never share one
                // context, which EF does not allow for concurrent async queries. The load started
                // last decides what the grid shows; an older one that finishes later is dropped.
                db = new DBTMSChartiyEntities();
                 
                // The filter reads txtName.Text when the query executes, so the staff name must be
                // on the label before a load starts. A task matches when the person is either its
                // admin or one of its users (TaskUser is a comma-joined list, so it is matched with
                // Contains, as Main counts), and one where they are both is still listed once.
                // Newest records come first because of the descending Id order.
                var data = await db.TB_Tasks
                    .OrderByDescending(x => x.Id)
                    .Where(x => x.TaskAdmin == txtName.Text || x.TaskUser.Contains(txtName.Text))
                    .Select(x => new
                    {
                        x.Id,
                        اسم_المهمة = x.TaskName,
                        التسلسل = x.Code,
                        وصف_المهمة = x.TaskDescription,
                        المسؤول = x.TaskUser,
                        مقدم_المهمة = x.TaskAdmin,
                        المشروع = x.TaskProject,
                        تاريخ_البدء = x.TaskStart,
                        تاريخ_الإنتهاء = x.TaskEnd,
                        مدة_المهمة = x.TaskDuration,
                        حالة_المهمة = x.TaskState,
                        مبررات_التأخير = x.ReasonLate,
                        ت_الإضافة = x.AddDate
                    }).ToListAsync();
                // If a projects click started load 6 while this tasks load 5 was querying, 5 != 6
                // and this result is discarded. The grid then shows only the projects rows,
                // whichever query finishes first.
                if (version != loadVersion)
                    return;

                // Binding a list with AutoGenerateColumns left at its default creates one column
                // per projected property, named after it, for example "اسم_المهمة". The helper
                // methods below look up those names.
                dataGridView1.DataSource = data.ToList();
                // Shows the number of rows this load bound; for example, 7 matching tasks put "7"
                // on the label.
                lblNoOfItems.Text = data.Count.ToString();

                // Runs only after DataSource is set, because the columns it looks up exist only
                // once the grid has generated them.
                HideTaskUnwantedColumns();
                SetColumnTasksHeadersAndFormatting();
                // Hides the loading window as soon as the grid is filled. The finally block hides
                // it again, which the IsDisposed check allows.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // في حال حدوث استثناء في الإجراء غير المتزامن
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Also runs when the stale-result check returns early or the catch block has shown
                // an error, so the loading window never stays up after this method ends.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Hides Id, which the projection keeps for ordering but the user does not need to see.
        /// Each lookup is null-checked, so a name that matches no column is skipped.
        /// </summary>
        private void HideTaskUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;

            // Id stays in the bound data while hidden. Export skips it because the column is not
            // visible.
            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Replaces the underscore column names with spaced Arabic header text and sets the date
        /// format on the added-date column. Only HeaderText changes; the column Name that other
        /// code uses stays the same.
        /// </summary>
        private void SetColumnTasksHeadersAndFormatting()
        {
            // Keys are the projected property names, which are also the column names; values are
            // the header captions. For example, "ت_الإضافة" is shown as "تاريخ الإضافة".
            var columnTranslations = new Dictionary<string, string>
            {
                { "اسم_المهمة", "اسم المهمة" },
                { "التسلسل", "التسلسل" },
                { "وصف_المهمة", "وصف المهمة" },
                { "المسؤول", "المسؤول" },
                { "مقدم_المهمة", "مقدم المهمة" },
                { "المشروع", "المشروع" },
                { "تاريخ_البدء", "تاريخ البدء" },
                { "تاريخ_الإنتهاء", "تاريخ الإنتهاء" },
                { "مدة_المهمة", "مدة المهمة" },
                { "حالة_المهمة", "حالة المهمة" },
                { "مبررات_التأخير", "مبررات التأخير" },
                { "ت_الإضافة", "تاريخ الإضافة" }
            };

            // Keys that name no column are skipped by the null check, so the dictionary can hold
            // entries the current projection lacks.
            foreach (var item in columnTranslations)
            {
                if (dataGridView1.Columns[item.Key] != null)
                    dataGridView1.Columns[item.Key].HeaderText = item.Value;
            }

            // Format affects only how the cell is displayed, not its Value, so print and export
            // still see the full DateTime. In a custom format "/" is replaced by the current
            // culture's date separator.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        /// <summary>
        /// Loads the projects view the same way as tasks: version check, bind, hide Id, set
        /// headers. A project matches when the name on txtName is exactly its sender or its
        /// responsible person.
        /// </summary>
        public async Task LoadProjectsDataAsync()
        {
            int version = ++loadVersion;
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                db = new DBTMSChartiyEntities();

                // Both tests are exact equality, unlike the Contains used for tasks. A project
                // where the person is both sender and responsible still comes back as one row.
                var data = await db.TB_Projects.OrderByDescending(x => x.Id).Where(x => x.ProjectSender == txtName.Text || x.ProjectResponsible == txtName.Text).Select(x => new
                {
                    x.Id,
                    اسم_المشروع = x.Name,
                    التسلسل = x.Code,
                    مقدم_المشروع = x.ProjectSender,
                    المسؤول = x.ProjectResponsible,
                    وصف_المشروع = x.Description,
                    تاريخ_البدء = x.StartDate,
                    تاريخ_الإنتهاء = x.EndDate,
                    مدة_المشروع = x.Duration,
                    حالة_المشروع = x.State,
                    مبررات_التأخير = x.ReasonLate,
                    ت_الإضافة = x.AddDate
                }).ToListAsync();
                // The same newest-load check as in the tasks load. If a later click has raised
                // loadVersion, these rows are dropped.
                if (version != loadVersion)
                    return;

                // The projection's property names become the column names that the project
                // headers, print and paint code use.
                dataGridView1.DataSource = data.ToList();
                lblNoOfItems.Text = data.Count.ToString();
                // Hiding comes before the header pass. Both only look columns up by name, so the
                // order does not change the result.
                HideProjectsUnwantedColumns();
                SetColumnProjectsHeadersAndFormatting();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // في حال حدوث استثناء في الإجراء غير المتزامن
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        /// <summary>
        /// Sets the project headers and the added-date format. The columns must already exist, so
        /// this runs after binding.
        /// </summary>
        private void SetColumnProjectsHeadersAndFormatting()
        {
            // The entry "المشروع" matches no property in the project projection, so the null check
            // in the loop skips it.
            var columnTranslations = new Dictionary<string, string>
            {
                { "اسم_المشروع", "اسم المشروع" },
                { "التسلسل", "التسلسل" },
                { "مقدم_المشروع", "مقدم المشروع" },
                { "المسؤول", "المسؤول" },
                { "وصف_المشروع", "وصف المشروع" },
                { "المشروع", "المشروع" },
                { "تاريخ_البدء", "تاريخ البدء" },
                { "تاريخ_الإنتهاء", "تاريخ الإنتهاء" },
                { "مدة_المشروع", "مدة المشروع" },
                { "حالة_المشروع", "حالة المشروع" },
                { "مبررات_التأخير", "مبررات التأخير" },
                { "ت_الإضافة", "تاريخ الإضافة" }
            };

            // Applies each caption whose key names a column. Captions for names that are not
            // present are ignored.
            foreach (var item in columnTranslations)
            {
                if (dataGridView1.Columns[item.Key] != null)
                    dataGridView1.Columns[item.Key].HeaderText = item.Value;
            }

            // Only the added-date column gets a date-only format. Start and end dates keep the
            // default display of the DateTime value.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }
        /// <summary>
        /// Hides Id for the projects view, with the same null checks as the tasks helper.
        /// </summary>
        private void HideProjectsUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;

            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// Loads the orders the person sent, matched by exact equality on SenderUsername. Unlike
        /// the other loads, a successful run leaves the loading window to the finally block to
        /// hide.
        /// </summary>
        public async Task LoadOrdersDataAsync()
        {
            int version = ++loadVersion;
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                db = new DBTMSChartiyEntities();

                // Newest orders come first. Role1 is shown under "الخيار_الأول", and
                // WhyLaterAndIgnore under "سبب_الرفض", which the hide helper then hides.
                var data = await db.TB_Orders.OrderByDescending(x => x.Id).Where(x => x.SenderUsername == txtName.Text).Select(x => new
                {
                    x.Id,
                    عنوان_الطلب = x.OrderTitle,
                    التسلسل = x.Code,
                    اسم_المرسل = x.SenderUsername,
                    قسم_المرسل = x.SenderSectionName,
                    الشخص_المستلم = x.ReciverUsername,
                    القسم_المستلم = x.Receiver,
                    وصف_الطلب = x.Details,
                    الخيار_الأول = x.Role1,
                    حالة_الطلب = x.State,
                    سبب_الرفض = x.WhyLaterAndIgnore,
                    ت_الإضافة = x.AddDate
                }).ToListAsync();
                // Drops this result if another view's load started after this one.
                if (version != loadVersion)
                    return;

                // Builds the order columns whose names the order print code and the RowPrePaint
                // order branch read.
                dataGridView1.DataSource = data.ToList();
                lblNoOfItems.Text = data.Count.ToString();
                // Runs after binding so that "سبب_الرفض" and Id exist to be hidden.
                HideOrdersUnwantedColumns();
                SetColumnOrdersHeadersAndFormatting();
            }
            catch (Exception ex)
            {
                // في حال حدوث استثناء في الإجراء غير المتزامن
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        /// <summary>
        /// Hides the rejection-reason column and Id from view. The cells still hold their values,
        /// so the order print still copies "سبب_الرفض" into the report, while export skips both
        /// columns because they are invisible.
        /// </summary>
        private void HideOrdersUnwantedColumns()
        {
            if (dataGridView1.Columns["سبب_الرفض"] != null)
                dataGridView1.Columns["سبب_الرفض"].Visible = false;

            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// Gives the order columns spaced captions and formats the added date. This includes a
        /// caption for the hidden rejection column, which export leaves out.
        /// </summary>
        private void SetColumnOrdersHeadersAndFormatting()
        {
            // Every key here matches a property of the order projection.
            var columnTranslations = new Dictionary<string, string>
    {
        { "عنوان_الطلب", "عنوان الطلب" },
        { "التسلسل", "التسلسل" },
        { "اسم_المرسل", "اسم المرسل" },
        { "قسم_المرسل", "قسم المرسل" },
        { "الشخص_المستلم", "الشخص المستلم" },
        { "القسم_المستلم", "القسم المستلم" },
        { "وصف_الطلب", "وصف الطلب" },
        { "الخيار_الأول", "الخيار الأول" },
        { "حالة_الطلب", "حالة الطلب" },
        { "سبب_الرفض", "سبب الرفض" },
        { "ت_الإضافة", "تاريخ الإضافة" }
    };

            foreach (var item in columnTranslations)
            {
                if (dataGridView1.Columns[item.Key] != null)
                    dataGridView1.Columns[item.Key].HeaderText = item.Value;
            }
             

            // Same date-only display as the other views. Print and export read the raw value, so
            // they do not use this format.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }


        /// <summary>
        /// Loads the vacation requests whose Name equals the text on txtName, newest first, with
        /// both the manager's and the section manager's answers and reasons.
        /// </summary>
        public async Task LoadVacationsDataAsync()
        {
            int version = ++loadVersion;
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                db = new DBTMSChartiyEntities();

                // The two state columns "الحالة_من_المدير" and "الحالة_من_مدير_القسم" are the ones
                // RowPrePaint colours, depending on the logged-in role.
                var data = await db.TB_Vacations.OrderByDescending(x => x.Id).Where(x => x.Name == txtName.Text).Select(x => new
                {
                    x.Id,
                    اسم_الموظف = x.Name,
                    الموظف_البديل = x.OtherEmployee,
                    سبب_الإجازة = x.VacationReason,
                    تاريخ_البدء = x.StartDate,
                    تاريخ_الإنتهاء = x.EndDate,
                    المدة = x.Duration,
                    طلب_من_المدير = x.OrderAgreeOrderManager,
                    طلب_من_مدير_القسم = x.OrderAgreeOrderSectionManager,
                    إعلام_قسم = x.TellHR,
                    الحالة_من_المدير = x.StateFromManager,
                    الحالة_من_مدير_القسم = x.StateFromSectionManager,
                    السبب_من_المدير = x.ReasonManager,
                    السبب_من_مدير_القسم = x.ReasonSectionManager,
                    ت_الإضافة = x.AddedDate
                }).ToListAsync();
                // Drops this result if another load has started since.
                if (version != loadVersion)
                    return;

                // Binds the vacation rows; their column names are the keys the vacation print
                // reads.
                dataGridView1.DataSource = data.ToList();
                lblNoOfItems.Text = data.Count.ToString();
                HideVacationsUnwantedColumns();
                SetColumnVacationsHeadersAndFormatting();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // في حال حدوث استثناء في الإجراء غير المتزامن
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        /// <summary>
        /// Hides Id for the vacation view; every other vacation column stays visible and is
        /// exported.
        /// </summary>
        private void HideVacationsUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;


            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// Sets the vacation captions and the added-date format once the columns exist.
        /// </summary>
        private void SetColumnVacationsHeadersAndFormatting()
        {
            // Keys match the vacation projection; "إعلام_قسم" is given the caption "اعلام قسم".
            var columnTranslations = new Dictionary<string, string>
    {
        { "اسم_الموظف", "اسم الموظف" },
        { "الموظف_البديل", "الموظف البديل" },
        { "سبب_الإجازة", "سبب الإجازة" },
        { "تاريخ_البدء", "تاريخ البدء" },
        { "تاريخ_الإنتهاء", "تاريخ الإنتهاء" },
        { "المدة", "المدة" },
        { "طلب_من_المدير", "طلب من المدير" },
        { "طلب_من_مدير_القسم", "طلب من مدير القسم" },
        { "إعلام_قسم", "اعلام قسم" },
        { "الحالة_من_المدير", "الحالة من المدير" },
        { "الحالة_من_مدير_القسم", "الحالة من مدير القسم" },
        { "السبب_من_المدير", "السبب من المدير" },
        { "السبب_من_مدير_القسم", "السبب من مدير القسم" },
        { "ت_الإضافة", "تاريخ الإضافة" }
    };

            // Applies each caption whose key is present as a column name.
            foreach (var item in columnTranslations)
            {
                if (dataGridView1.Columns[item.Key] != null)
                    dataGridView1.Columns[item.Key].HeaderText = item.Value;
            }

            // Same date-only display format for the added date.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        /// <summary>
        /// Loads the expense orders the person submitted, matched by exact equality on
        /// ApplicantProviderName, with the three approval stages, each a pair of approve and reject
        /// flags plus notes.
        /// </summary>
        public async Task LoadOrdersOutputDataAsync()
        {
            int version = ++loadVersion;
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();
                db = new DBTMSChartiyEntities();

                // The order of properties here fixes the column indexes that
                // dataGridView1_CellFormatting tests. Id is column 0, "خطاب" column 4, "يعتمد_1"
                // column 14 and "لا_يعتمد_3" column 23. Inserting or moving a property shifts
                // those indexes.
                var data = await db.TB_OrderOutputExchange.OrderByDescending(x => x.Id).Where(x => x.ApplicantProviderName == txtName.Text).Select(x => new
                {
                    x.Id,
                    القسم_الصادر = x.ApplicantPlaceName,
                    اسم_المستفيد = x.ApplicantReciverName,
                    بيانات_أسباب_الصرف = x.ApplicantState,
                    خطاب = x.ApplicantLetter,
                    فواتير = x.ApplicantInvoices,
                    لايوجد = x.ApplicantOther,
                    الصادر_للإدارة = x.ApplicantReciver,
                    المبلغ_رقما = x.ApplicantAmountNumber,
                    المبلغ_كتابتا = x.ApplicantAmoundText,
                    رقم_الفاتورة = x.ApplicantInvoiceNumber,
                    تاريخ_التقديم = x.ApplicantOrderDate,
                    اسم_مقدم_الطلب = x.ApplicantProviderName,
                    المدير_التنفيذي = x.ManagerAdminName,
                    يعتمد_1 = x.ManagerAgree,
                    لا_يعتمد_1 = x.ManagerReject,
                    الملاحظات_في_حال_لم_يعتمد_الصرف = x.ManagerState,
                    اسم_المشرف = x.FinancialManagerNmae,
                    يعتمد_2 = x.FinancialManagerAgree,
                    لا_يعتمد_2 = x.FinancialManagerReject,
                    الملاحظات_في_حال_لم_يعتمد_الصرف2 = x.FinancialManagerState,
                    اسم_المشرف_المالي = x.FinancialAdminName,
                    يعتمد_3 = x.FinancialAgree,
                    لا_يعتمد_3 = x.FinancialReject,
                    الملاحظات_في_حال_لم_يعتمد_الصرف3 = x.FinancialState,
                    ت_الإضافة = x.AddedDate
                }).ToListAsync();
                // Drops this result if a newer load has started.
                if (version != loadVersion)
                    return;

                // Binds the expense-order rows; the flag columns hold bools that the
                // CellFormatting handler displays as "نعم" or blank.
                dataGridView1.DataSource = data.ToList();
                lblNoOfItems.Text = data.Count.ToString();
                // Hides Id. Hiding does not change column indexes, so CellFormatting still counts
                // Id as index 0.
                HideOrdersOutputUnwantedColumns();
                SetColumnOrdersOutputHeadersAndFormatting();
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // في حال حدوث استثناء في الإجراء غير المتزامن
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        /// <summary>
        /// Hides Id for the expense-order view; only the null-checked lookups run.
        /// </summary>
        private void HideOrdersOutputUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;

            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;

        }
        /// <summary>
        /// Captions for the expense-order columns. The three approval stages share the same
        /// captions, so on screen and in an export they are told apart only by position.
        /// </summary>
        private void SetColumnOrdersOutputHeadersAndFormatting()
        {
            // "يعتمد_1", "يعتمد_2" and "يعتمد_3" all show "يعتمد"; the column names stay distinct
            // for the code that reads them.
            var columnTranslations = new Dictionary<string, string>
    {
        { "القسم_الصادر", "الإدارة/الفرع/القسم" },
        { "اسم_المستفيد", "اسم المستفيد" },
        { "بيانات_أسباب_الصرف", "بيان أسباب الصرف" },
        { "خطاب", "خطاب" },
        { "فواتير", "فواتير" },
        { "لايوجد", "لا يوجد" },
        { "الصادر_للإدارة", "الصادر/للإدارة/القسم/الفرع" },
        { "المبلغ_رقما", "المبلغ رقما" },
        { "المبلغ_كتابتا", "المبلغ كتابتا" },
        { "رقم_الفاتورة", "رقم الفاتورة" },
        { "تاريخ_التقديم", "تاريخ التقديم" },
        { "اسم_مقدم_الطلب", "اسم مقدم الطلب" },
        { "المدير_التنفيذي", "المدير التنفيذي" },
        { "يعتمد_1", "يعتمد" },
        { "لا_يعتمد_1", "لا يعتمد" },
        { "الملاحظات_في_حال_لم_يعتمد_الصرف", "الملاحظات في حال لم يعتمد الصرف" },
        { "اسم_المشرف", "اسم المشرف" },
        { "يعتمد_2", "يعتمد" },
        { "لا_يعتمد_2", "لا يعتمد" },
        { "الملاحظات_في_حال_لم_يعتمد_الصرف2", "الملاحظات في حال لم يعتمد الصرف" },
        { "اسم_المشرف_المالي", "اسم المشرف المالي" },
        { "يعتمد_3", "يعتمد" },
        { "لا_يعتمد_3", "لا يعتمد" },
        { "الملاحظات_في_حال_لم_يعتمد_الصرف3", "الملاحظات في حال لم يعتمد الصرف" },
        { "ت_الإضافة", "تاريخ الإضافة" }
    };

            // Applies the captions to the columns that exist.
            foreach (var item in columnTranslations)
            {
                if (dataGridView1.Columns[item.Key] != null)
                    dataGridView1.Columns[item.Key].HeaderText = item.Value;
            }
           
            // Formats only the added date; "تاريخ_التقديم" keeps its default display.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

          


        /// <summary>
        /// Switches to the tasks view: highlights its button, shows Print, sets Tasks as the only
        /// true flag and starts the tasks load.
        /// </summary>
        private void buttonTasks_Click(object sender, EventArgs e)
        {

            buttonTasks.BackColor = Color.LightBlue;
            buttonProjects.BackColor =Color.White;
            buttonVacations.BackColor = Color.White;
            buttonOrders.BackColor = Color.White;
            buttonOrderOutput.BackColor = Color.White;

            // Print is made visible again when returning to tasks; the projects handler does the
            // same.
            buttonPrint.Visible = true;
            // The flags change before the load starts, so from here on print, export, refresh and
            // the paint handlers take the tasks branch.
            Tasks = true;
            Projects =false;
            Vacation =false;
            Orders =false;
            Users =false;
            OrderOutput =false;
            // Not awaited; a newer click raises loadVersion and makes this load drop its result.
            LoadTasksDataAsync();
        }

        /// <summary>
        /// Switches to the projects view in the same order: colours, Print visible, flags, then the
        /// load.
        /// </summary>
        private void buttonProjects_Click(object sender, EventArgs e)
        {
            buttonProjects.BackColor = Color.LightBlue;
            buttonTasks.BackColor = Color.White;
            buttonVacations.BackColor = Color.White;
            buttonOrders.BackColor = Color.White;
            buttonOrderOutput.BackColor = Color.White;

            buttonPrint.Visible = true;
            // Projects becomes the only true flag, which selects the project branches in print,
            // export, refresh and RowPrePaint.
            Projects = true;
            Tasks = false;
            Vacation = false;
            Orders = false;
            Users = false;
            OrderOutput = false;
            // Starts the project load without awaiting it.
            LoadProjectsDataAsync();
        }

        /// <summary>
        /// Switches to the orders view: highlights its button, makes Orders the only true flag and
        /// loads the orders the person sent.
        /// </summary>
        private void buttonOrders_Click(object sender, EventArgs e)
        {
            buttonOrders.BackColor = Color.LightBlue;
            buttonVacations.BackColor = Color.White;
            buttonTasks.BackColor = Color.White;
            buttonProjects.BackColor = Color.White;
            buttonOrderOutput.BackColor = Color.White;



            // With Orders set, print and export use the order columns, and RowPrePaint colours
            // "حالة_الطلب".
            Orders = true;
            Vacation = false;
            Projects = false;
            Tasks = false;
            Users = false;
            OrderOutput = false;
             
            // Starts the orders load without awaiting it.
            LoadOrdersDataAsync();
        }

        /// <summary>
        /// Switches to the vacations view and loads the person's vacation requests.
        /// </summary>
        private void buttonVacations_Click(object sender, EventArgs e)
        {
            // This view and the expense-order view highlight their button in SteelBlue, not
            // LightBlue.
            buttonVacations.BackColor = Color.SteelBlue;
            buttonTasks.BackColor = Color.White;
            buttonProjects.BackColor = Color.White;
            buttonOrders.BackColor = Color.White;
            buttonOrderOutput.BackColor = Color.White;

            // With Vacation set, RowPrePaint colours the state columns by the logged-in role.
            Vacation = true;
            Projects = false;
            Tasks = false;
            Orders = false;
            Users = false;
            OrderOutput = false;
             
            // Starts the vacations load without awaiting it.
            LoadVacationsDataAsync();
        }

        /// <summary>
        /// Switches to the expense-order view, which also turns on the bool-to-text display in
        /// CellFormatting.
        /// </summary>
        private void buttonOrderOutput_Click(object sender, EventArgs e)
        {
            // SteelBlue marks this button as active; the other four are set back to White.
            buttonOrderOutput.BackColor = Color.SteelBlue;
            buttonVacations.BackColor = Color.White;
            buttonTasks.BackColor = Color.White;
            buttonProjects.BackColor = Color.White;
            buttonOrders.BackColor = Color.White;

             
            // OrderOutput is the flag that dataGridView1_CellFormatting checks before converting
            // the flag columns.
            OrderOutput = true;
            Users = false;
            Orders = false;
            Vacation = false;
            Projects = false;
            Tasks = false;
            
            // Starts the expense-order load without awaiting it.
            LoadOrdersOutputDataAsync();
        }





  

        /// <summary>
        /// Exports the one selected row of the current view as a PDF report. Each view has its own
        /// report type and its own list of columns read by name. Every branch needs exactly one
        /// selected row; zero shows an error and two or more show a warning.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Only one flag is true at a time, so only one of the branches below runs.
            if(Tasks==true)
            {
                // If the user answers No, nothing else happens, not even the selection check.
                DialogResult d = MessageBox.Show("هل تريد طباعة المهمة المحدده؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    // FullRowSelect makes a click select the whole row, so SelectedRows reflects
                    // what the user picked; selecting two rows gives a count of 2 and the warning
                    // below.
                    if (dataGridView1.SelectedRows.Count == 1)
                    {
                        // The row is read by column name, so it does not matter whether the grid
                        // is sorted.
                        DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                        // A new report for each print; its text fields are filled straight from
                        // the row's cells.
                        TasksReportXtraReport report = new TasksReportXtraReport();

                        // Value?.ToString() ?? string.Empty turns a null cell into an empty field
                        // instead of failing.
                        report.txtTaskName.Text = selectedRow.Cells["اسم_المهمة"].Value?.ToString() ?? string.Empty;
                        report.txtCode.Text = selectedRow.Cells["التسلسل"].Value?.ToString() ?? string.Empty;
                        report.txtDetails.Text = selectedRow.Cells["وصف_المهمة"].Value?.ToString() ?? string.Empty;
                        report.txtUser.Text = selectedRow.Cells["المسؤول"].Value?.ToString() ?? string.Empty;
                        report.txtAdmin.Text = selectedRow.Cells["مقدم_المهمة"].Value?.ToString() ?? string.Empty;
                        report.txtProjectName.Text = selectedRow.Cells["المشروع"].Value?.ToString() ?? string.Empty;
                        // Date cells are turned into text with the current culture's default
                        // DateTime format, not with the grid's display format.
                        report.txtStartDate.Text = selectedRow.Cells["تاريخ_البدء"].Value?.ToString() ?? string.Empty;
                        report.txtEndDate.Text = selectedRow.Cells["تاريخ_الإنتهاء"].Value?.ToString() ?? string.Empty;
                        report.txtDuration.Text = selectedRow.Cells["مدة_المهمة"].Value?.ToString() ?? string.Empty;
                        report.txtState.Text = selectedRow.Cells["حالة_المهمة"].Value?.ToString() ?? string.Empty;
                        // The print date is taken when the button is pressed, with "/" replaced by
                        // the culture's date separator.
                        report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");


                        // The filter offers only .pdf; the path returned is used exactly as the
                        // user chose it.
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                        // Cancelling the dialog skips the export, so no file is written and no
                        // message shown.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = saveFileDialog.FileName;
                            // Writes the filled report to the chosen path.
                            report.ExportToPdf(filePath);

                            // فتح الملف مباشرةً بعد الحفظ
                            // Where no program is associated with the file (Mono on Linux), opening it fails
                            // after it was written; the report stays saved.
                            try { System.Diagnostics.Process.Start(filePath); } catch (System.ComponentModel.Win32Exception) { }
                            MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (dataGridView1.SelectedRows.Count == 0)
                        MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
             
            // The project branch has no Yes/No prompt and goes straight to the selection check.
            if (Projects==true)
            {
                // The same one-row rule as the other branches.
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    DataGridViewRow r = dataGridView1.SelectedRows[0];
                    // Filled from the project columns; "مبررات_التأخير" and the added date are not
                    // copied.
                    ProjectReportXtraReport report = new ProjectReportXtraReport();
                    report.txtName.Text = r.Cells["اسم_المشروع"].Value?.ToString() ?? string.Empty;
                    report.txtCode.Text = r.Cells["التسلسل"].Value?.ToString() ?? string.Empty;
                    report.txtDetails.Text = r.Cells["وصف_المشروع"].Value?.ToString() ?? string.Empty;
                    report.txtUser.Text = r.Cells["المسؤول"].Value?.ToString() ?? string.Empty;
                    report.txtAdmin.Text = r.Cells["مقدم_المشروع"].Value?.ToString() ?? string.Empty;
                    report.txtStartDate.Text = r.Cells["تاريخ_البدء"].Value?.ToString() ?? string.Empty;
                    report.txtEndDate.Text = r.Cells["تاريخ_الإنتهاء"].Value?.ToString() ?? string.Empty;
                    report.txtDuration.Text = r.Cells["مدة_المشروع"].Value?.ToString() ?? string.Empty;
                    report.txtState.Text = r.Cells["حالة_المشروع"].Value?.ToString() ?? string.Empty;
                    // Print date as in the other branches.
                    report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");

                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                    // On OK the PDF is written and the success message shown; this branch does not
                    // try to open the file.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = saveFileDialog.FileName;
                        report.ExportToPdf(filePath);

                        MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }

                else if (dataGridView1.SelectedRows.Count == 0)
                    MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Prints the selected order after a Yes/No prompt.
            if (Orders == true)
            {
                DialogResult d = MessageBox.Show("هل تريد طباعة الطلب المحدده؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region OrderReport
                    // The same one-row rule as the other branches.
                    if (dataGridView1.SelectedRows.Count == 1)
                    {
                        DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                        // Filled from the order columns by name.
                        OrdersReportXtraReport report = new OrdersReportXtraReport();

                        report.txtOrderTitle.Text = selectedRow.Cells["عنوان_الطلب"].Value?.ToString() ?? string.Empty;
                        report.txtCode.Text = selectedRow.Cells["التسلسل"].Value?.ToString() ?? string.Empty;
                        report.txtSenderUsername.Text = selectedRow.Cells["اسم_المرسل"].Value?.ToString() ?? string.Empty;
                        report.txtSenderSectionName.Text = selectedRow.Cells["قسم_المرسل"].Value?.ToString() ?? string.Empty;
                        report.txtReciverUsername1.Text = selectedRow.Cells["الشخص_المستلم"].Value?.ToString() ?? string.Empty;
                        report.txtReceiver.Text = selectedRow.Cells["القسم_المستلم"].Value?.ToString() ?? string.Empty;
                        report.txtDetails.Text = selectedRow.Cells["وصف_الطلب"].Value?.ToString() ?? string.Empty;
                        report.txtRole1.Text = selectedRow.Cells["الخيار_الأول"].Value?.ToString() ?? string.Empty;
                        report.txtState.Text = selectedRow.Cells["حالة_الطلب"].Value?.ToString() ?? string.Empty;
                        // "سبب_الرفض" is hidden in the grid, but its cell still holds the value,
                        // so the report receives it.
                        report.txtWhyLaterAndIgnor.Text = selectedRow.Cells["سبب_الرفض"].Value?.ToString() ?? string.Empty;
                        report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");


                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                        // Cancelling skips the export.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = saveFileDialog.FileName;
                            report.ExportToPdf(filePath);

                            // فتح الملف مباشرةً بعد الحفظ
                            try { System.Diagnostics.Process.Start(filePath); } catch (System.ComponentModel.Win32Exception) { }
                            MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (dataGridView1.SelectedRows.Count == 0)
                        MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    #endregion
                }
            }
            // Prints the selected vacation request after a Yes/No prompt.
            if (Vacation == true)
            {
                DialogResult d = MessageBox.Show("هل تريد طباعة الإجازة المحدده؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    // The same one-row rule.
                    if (dataGridView1.SelectedRows.Count == 1)
                    {
                        DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                        // Filled from the vacation columns, including both approval states and
                        // both reasons.
                        VacationReportXtraReport report = new VacationReportXtraReport();

                        report.txtName.Text = selectedRow.Cells["اسم_الموظف"].Value?.ToString() ?? string.Empty;
                        report.txtOtherEmployee.Text = selectedRow.Cells["الموظف_البديل"].Value?.ToString() ?? string.Empty;
                        report.txtVacationReason.Text = selectedRow.Cells["سبب_الإجازة"].Value?.ToString() ?? string.Empty;
                        report.txtStartDate.Text = selectedRow.Cells["تاريخ_البدء"].Value?.ToString() ?? string.Empty;
                        report.txtEndDate.Text = selectedRow.Cells["تاريخ_الإنتهاء"].Value?.ToString() ?? string.Empty;
                        report.txtDuration.Text = selectedRow.Cells["المدة"].Value?.ToString() ?? string.Empty;
                        // Each cell becomes its ToString text, or an empty string when the cell is
                        // null.
                        report.txtOrderAgreeManager.Text = selectedRow.Cells["طلب_من_المدير"].Value?.ToString() ?? string.Empty;
                        report.txtOrderAgreeSectionManager.Text = selectedRow.Cells["طلب_من_مدير_القسم"].Value?.ToString() ?? string.Empty;
                        report.txtHR.Text = selectedRow.Cells["إعلام_قسم"].Value?.ToString() ?? string.Empty;
                        report.txtStateFromManager.Text = selectedRow.Cells["الحالة_من_المدير"].Value?.ToString() ?? string.Empty;
                        report.txtStateFromSectionManager.Text = selectedRow.Cells["الحالة_من_مدير_القسم"].Value?.ToString() ?? string.Empty;
                        report.txtReasonManager.Text = selectedRow.Cells["السبب_من_المدير"].Value?.ToString() ?? string.Empty;
                        report.txtReasonSectionManager.Text = selectedRow.Cells["السبب_من_مدير_القسم"].Value?.ToString() ?? string.Empty;
                        report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");


                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = saveFileDialog.FileName;
                            report.ExportToPdf(filePath);

                            // فتح الملف مباشرةً بعد الحفظ
                            try { System.Diagnostics.Process.Start(filePath); } catch (System.ComponentModel.Win32Exception) { }
                            MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (dataGridView1.SelectedRows.Count == 0)
                        MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Prints the selected expense order after a Yes/No prompt.
            if (OrderOutput == true)
            {
                DialogResult d = MessageBox.Show("هل تريد طباعة طلب الصرف المحدد؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    // The same one-row rule.
                    if (dataGridView1.SelectedRows.Count == 1)
                    {
                        DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                        // Text columns are copied as they are; the bool flag columns are turned
                        // into "نعم" or blank, matching what the grid shows.
                        OrderOutputReportXtraReport report = new OrderOutputReportXtraReport();

                        report.txtApplicantPlaceName.Text = selectedRow.Cells["القسم_الصادر"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantReciverName.Text = selectedRow.Cells["اسم_المستفيد"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantState.Text = selectedRow.Cells["بيانات_أسباب_الصرف"].Value?.ToString() ?? string.Empty;
                        // A null cell and false both give an empty field, and true gives "نعم".
                        // Convert.ToBoolean runs only after the null check.
                        report.txtApplicantInvoices.Text = selectedRow.Cells["فواتير"].Value != null && Convert.ToBoolean(selectedRow.Cells["فواتير"].Value) ? "نعم" : string.Empty;
                        report.txtApplicantOther.Text = selectedRow.Cells["لايوجد"].Value != null && Convert.ToBoolean(selectedRow.Cells["لايوجد"].Value) ? "نعم" : string.Empty;
                        report.txtApplicantAmountNumber.Text = selectedRow.Cells["المبلغ_رقما"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantAmoundText.Text = selectedRow.Cells["المبلغ_كتابتا"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantInvoiceNumber.Text = selectedRow.Cells["رقم_الفاتورة"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantOrderDate.Text = selectedRow.Cells["تاريخ_التقديم"].Value?.ToString() ?? string.Empty;
                        report.txtApplicantProviderName.Text = selectedRow.Cells["اسم_مقدم_الطلب"].Value?.ToString() ?? string.Empty;
                        report.txtManagerAdminName.Text = selectedRow.Cells["المدير_التنفيذي"].Value?.ToString() ?? string.Empty;
                        // Each approve and reject pair is converted on its own, so a row with both
                        // true would show "نعم" in both fields.
                        report.txtManagerAgree.Text = selectedRow.Cells["يعتمد_1"].Value != null && Convert.ToBoolean(selectedRow.Cells["يعتمد_1"].Value) ? "نعم" : string.Empty;
                        report.txtManagerReject.Text = selectedRow.Cells["لا_يعتمد_1"].Value != null && Convert.ToBoolean(selectedRow.Cells["لا_يعتمد_1"].Value) ? "نعم" : string.Empty;
                        report.txtManagerState.Text = selectedRow.Cells["الملاحظات_في_حال_لم_يعتمد_الصرف"].Value?.ToString() ?? string.Empty;
                        report.txtFinancialManagerNmae.Text = selectedRow.Cells["اسم_المشرف"].Value?.ToString() ?? string.Empty;
                        report.txtFinancialManagerAgree.Text = selectedRow.Cells["يعتمد_2"].Value != null && Convert.ToBoolean(selectedRow.Cells["يعتمد_2"].Value) ? "نعم" : string.Empty;
                        report.txtFinancialManagerReject.Text = selectedRow.Cells["لا_يعتمد_2"].Value != null && Convert.ToBoolean(selectedRow.Cells["لا_يعتمد_2"].Value) ? "نعم" : string.Empty;
                        report.txtFinancialManagerState.Text = selectedRow.Cells["الملاحظات_في_حال_لم_يعتمد_الصرف2"].Value?.ToString() ?? string.Empty;
                        report.txtFinancialAdminName.Text = selectedRow.Cells["اسم_المشرف_المالي"].Value?.ToString() ?? string.Empty;
                        report.txtFinancialAgree.Text = selectedRow.Cells["يعتمد_3"].Value != null && Convert.ToBoolean(selectedRow.Cells["يعتمد_3"].Value) ? "نعم" : string.Empty;
                        report.txtFinancialReject.Text = selectedRow.Cells["لا_يعتمد_3"].Value != null && Convert.ToBoolean(selectedRow.Cells["لا_يعتمد_3"].Value) ? "نعم" : string.Empty;
                        report.txtFinancialState.Text = selectedRow.Cells["الملاحظات_في_حال_لم_يعتمد_الصرف3"].Value?.ToString() ?? string.Empty;

                        // PDF-only save dialog; cancelling skips the export.
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = saveFileDialog.FileName;
                            report.ExportToPdf(filePath);

                            // فتح الملف مباشرةً بعد الحفظ
                            try { System.Diagnostics.Process.Start(filePath); } catch (System.ComponentModel.Win32Exception) { }
                            MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (dataGridView1.SelectedRows.Count == 0)
                        MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }







        /// <summary>
        /// Writes the grid's visible columns and every bound row of the current view to an .xlsx
        /// file with ClosedXML. Each branch differs only in its prompt, sheet name and suggested
        /// file name.
        /// </summary>
        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {

            // Only the branch for the active view runs.
            if (Tasks == true)
            {
                DialogResult d = MessageBox.Show("هل تريد تصدير جميع المهام المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region ExcelReport
                    // Any failure in building or saving the workbook, for example when the target
                    // file is locked, is shown as an error message.
                    try
                    {
                        // The workbook is disposed when the block ends, after SaveAs has run or
                        // the dialog was cancelled.
                        using (var workbook = new XLWorkbook())
                        {
                            // Sheet name for the tasks export.
                            var worksheet = workbook.Worksheets.Add("Tasks");

                            //  كتابة أسماء الأعمدة من العنوان (HeaderText)
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                // Headers go in row 1, and the sheet column is the grid column
                                // index plus one, counting hidden columns. With Id hidden at index
                                // 0, sheet column A stays empty and "اسم_المهمة" lands in B.
                                if (dataGridView1.Columns[i].Visible) // فقط الأعمدة الظاهرة
                                {
                                    // The caption set by the header helper is written, not the
                                    // column name.
                                    worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                    worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                                }
                            }

                            //  كتابة البيانات الظاهرة فقط
                            for (int row = 0; row < dataGridView1.Rows.Count; row++)
                            {
                                // Grid row r goes to sheet row r + 2, under the header; for
                                // example, grid row 0 goes to sheet row 2.
                                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                                {
                                    if (dataGridView1.Columns[col].Visible) // فقط الأعمدة الظاهرة
                                    {
                                        // Writes the raw cell Value as text, so dates appear in
                                        // the culture's full DateTime form and not in the grid's
                                        // yyyy/MM/dd display.
                                        worksheet.Cell(row + 2, col + 1).Value = dataGridView1.Rows[row].Cells[col].Value?.ToString() ?? "";
                                    }
                                }
                            }

                            // حفظ الملف
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            // The filter offers .xlsx files only.
                            saveFileDialog.Filter = "Excel File|*.xlsx";
                            saveFileDialog.Title = "اختر مكان حفظ ملف التقرير";
                            // Suggests a name with today's date in the ISO-style pattern; the user
                            // can change it.
                            saveFileDialog.FileName = $"تقرير_المهام_{DateTime.Now:yyyy-MM-dd}.xlsx";

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                // Saves only after the user confirms a path; cancelling leaves the
                                // workbook unsaved and shows no message.
                                workbook.SaveAs(saveFileDialog.FileName);
                                try { System.Diagnostics.Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { } //  فتح الملف مباشرة

                                MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }

            // Same export for the projects view, with the sheet named "Projects".
            if (Projects == true)
            {
                DialogResult d = MessageBox.Show("هل تريد تصدير جميع المشاريع المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region ExcelReport
                    try
                    {
                        // Same header and data layout as the tasks export.
                        using (var workbook = new XLWorkbook())
                        {
                            var worksheet = workbook.Worksheets.Add("Projects");

                            //  كتابة أسماء الأعمدة من العنوان (HeaderText)
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                if (dataGridView1.Columns[i].Visible) // فقط الأعمدة الظاهرة
                                {
                                    worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                    worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                                }
                            }

                            //  كتابة البيانات الظاهرة فقط
                            for (int row = 0; row < dataGridView1.Rows.Count; row++)
                            {
                                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                                {
                                    if (dataGridView1.Columns[col].Visible) // فقط الأعمدة الظاهرة
                                    {
                                        worksheet.Cell(row + 2, col + 1).Value = dataGridView1.Rows[row].Cells[col].Value?.ToString() ?? "";
                                    }
                                }
                            }

                            // حفظ الملف
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = "Excel File|*.xlsx";
                            saveFileDialog.Title = "اختر مكان حفظ ملف التقرير";
                            // Suggested file name for the projects export.
                            saveFileDialog.FileName = $"تقرير_المشاريع_{DateTime.Now:yyyy-MM-dd}.xlsx";

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                workbook.SaveAs(saveFileDialog.FileName);
                                try { System.Diagnostics.Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { } //  فتح الملف مباشرة

                                MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }

            // Same export for the orders view; the hidden rejection-reason and Id columns are left
            // out.
            if (Orders == true)
            {
                DialogResult d = MessageBox.Show("هل تريد تصدير جميع الطلبات المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region ExcelReport
                    try
                    {
                        using (var workbook = new XLWorkbook())
                        {
                            // Sheet named "Orders".
                            var worksheet = workbook.Worksheets.Add("Orders");

                            //  كتابة أسماء الأعمدة من العنوان (HeaderText)
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                if (dataGridView1.Columns[i].Visible) // فقط الأعمدة الظاهرة
                                {
                                    worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                    worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                                }
                            }

                            //  كتابة البيانات الظاهرة فقط
                            for (int row = 0; row < dataGridView1.Rows.Count; row++)
                            {
                                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                                {
                                    if (dataGridView1.Columns[col].Visible) // فقط الأعمدة الظاهرة
                                    {
                                        worksheet.Cell(row + 2, col + 1).Value = dataGridView1.Rows[row].Cells[col].Value?.ToString() ?? "";
                                    }
                                }
                            }

                            // حفظ الملف
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = "Excel File|*.xlsx";
                            saveFileDialog.Title = "اختر مكان حفظ ملف التقرير";
                            // Suggested file name for the orders export.
                            saveFileDialog.FileName = $"تقرير_الطلبات_{DateTime.Now:yyyy-MM-dd}.xlsx";

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                workbook.SaveAs(saveFileDialog.FileName);
                                try { System.Diagnostics.Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { } //  فتح الملف مباشرة

                                MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
            // Same export for the vacations view.
            if (Vacation == true)
            {
                DialogResult d = MessageBox.Show("هل تريد تصدير جميع الإجازات المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region ExcelReport
                    try
                    {
                        using (var workbook = new XLWorkbook())
                        {
                            // Sheet named "Vacations".
                            var worksheet = workbook.Worksheets.Add("Vacations");

                            //  كتابة أسماء الأعمدة من العنوان (HeaderText)
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                if (dataGridView1.Columns[i].Visible) // فقط الأعمدة الظاهرة
                                {
                                    worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                    worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                                }
                            }

                            //  كتابة البيانات الظاهرة فقط
                            for (int row = 0; row < dataGridView1.Rows.Count; row++)
                            {
                                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                                {
                                    if (dataGridView1.Columns[col].Visible) // فقط الأعمدة الظاهرة
                                    {
                                        worksheet.Cell(row + 2, col + 1).Value = dataGridView1.Rows[row].Cells[col].Value?.ToString() ?? "";
                                    }
                                }
                            }

                            // حفظ الملف
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = "Excel File|*.xlsx";
                            saveFileDialog.Title = "اختر مكان حفظ ملف التقرير";
                            // Suggested file name for the vacations export.
                            saveFileDialog.FileName = $"تقرير_الإجازات_{DateTime.Now:yyyy-MM-dd}.xlsx";

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                workbook.SaveAs(saveFileDialog.FileName);
                                try { System.Diagnostics.Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { } //  فتح الملف مباشرة

                                MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
            // Same export for the expense-order view.
            if (OrderOutput == true)
            {
                DialogResult d = MessageBox.Show("هل تريد تصدير جميع طلبات الصرف المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    #region ExcelReport
                    try
                    {
                        using (var workbook = new XLWorkbook())
                        {
                            // Sheet named "OrdersOutput".
                            var worksheet = workbook.Worksheets.Add("OrdersOutput");

                            //  كتابة أسماء الأعمدة من العنوان (HeaderText)
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                if (dataGridView1.Columns[i].Visible) // فقط الأعمدة الظاهرة
                                {
                                    worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                    worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                                }
                            }

                            //  كتابة البيانات الظاهرة فقط
                            for (int row = 0; row < dataGridView1.Rows.Count; row++)
                            {
                                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                                {
                                    if (dataGridView1.Columns[col].Visible) // فقط الأعمدة الظاهرة
                                    {
                                        // The flag columns export as "True" or "False", because
                                        // CellFormatting changes only what is displayed, never the
                                        // cell Value read here.
                                        worksheet.Cell(row + 2, col + 1).Value = dataGridView1.Rows[row].Cells[col].Value?.ToString() ?? "";
                                    }
                                }
                            }

                            // حفظ الملف
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = "Excel File|*.xlsx";
                            saveFileDialog.Title = "اختر مكان حفظ ملف التقرير";
                            // Suggested file name for the expense-order export.
                            saveFileDialog.FileName = $"تقرير_طلبات_الصرف_{DateTime.Now:yyyy-MM-dd}.xlsx";

                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                workbook.SaveAs(saveFileDialog.FileName);
                                try { System.Diagnostics.Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { } //  فتح الملف مباشرة

                                MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Reloads whichever view is active, using the same load method its button uses; the button
        /// colours and flags stay as they are.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // With one flag true, only one load starts per click.
            if(Tasks==true)
            {
                LoadTasksDataAsync();
            }
            if (Projects == true)
            {
                LoadProjectsDataAsync();
            }
             
            if (Orders == true)
            {
                LoadOrdersDataAsync();
            }
            
            if (Vacation == true)
            {
                LoadVacationsDataAsync();
            }
           
            if (OrderOutput == true)
            {
                LoadOrdersOutputDataAsync();
            }

        }

        /// <summary>
        /// In the expense-order view, shows the bool flag columns as "نعم" for true and blank for
        /// false. It tests column indexes, so it depends on the property order of the expense-order
        /// projection; other views pass through untouched.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (OrderOutput == true)
            {
                // Index 4 is "خطاب", counting Id as 0 even though it is hidden.
                if (e.ColumnIndex == 4) // عمود "خطاب"
                {
                    // Null values are left to the grid's default display.
                    if (e.Value != null)
                    {
                        // The cast expects the cell value to be a bool.
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        // Marks the value as formatted, so the grid shows the string as it is
                        // without converting it again.
                        e.FormattingApplied = true;
                    }
                }
                // Index 5 is "فواتير".
                if (e.ColumnIndex == 5) // عمود "فواتير"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 6 is "لايوجد".
                if (e.ColumnIndex == 6) // عمود "لايوجد"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 14 is "يعتمد_1", the first approval stage. The columns in between, 7 to
                // 13, are text, amount and date columns and are left alone.
                if (e.ColumnIndex == 14) // عمود "يعتمد_1"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 15 is "لا_يعتمد_1".
                if (e.ColumnIndex == 15) // عمود "لا_يعتمد_1"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 18 is "يعتمد_2", after the stage-one notes (16) and "اسم_المشرف" (17).
                if (e.ColumnIndex == 18) // عمود "يعتمد_2"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 19 is "لا_يعتمد_2".
                if (e.ColumnIndex == 19) // عمود "لا_يعتمد_2"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 22 is "يعتمد_3", after the stage-two notes (20) and "اسم_المشرف_المالي"
                // (21).
                if (e.ColumnIndex == 22) // عمود "يعتمد_3"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
                // Index 23 is "لا_يعتمد_3"; index 24 holds the last notes and 25 the added date.
                if (e.ColumnIndex == 23) // عمود "لا_يعتمد_3"
                {
                    if (e.Value != null)
                    {
                        bool value = (bool)e.Value;
                        e.Value = value ? "نعم" : "";
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// Colours status cells before each row is painted, branching on the active view flag. Only
        /// the cell style changes; the values stay as they are. Each rebind creates new cells, so
        /// colours from one load do not carry over to the next.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Tasks == true)
            {
                // Compares against the current time, so an end date earlier today already counts
                // as past.
                DateTime to_day = DateTime.Now;
                // Convert.ToDateTime returns DateTime.MinValue for a null cell, so a task without
                // an end date is treated as overdue.
                var end_date = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["تاريخ_الإنتهاء"].Value);
                string task_state = dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Value?.ToString();

                // A task that ended yesterday and is in any state other than the two completed
                // ones turns red; a completed task turns green whether or not its end date has
                // passed.
                if (end_date < to_day && task_state != "مكتمل" && task_state != "مكتمل بعد إنتهاء المدة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                }
                else if (task_state == "مكتمل")
                {
                    // The plain completed state is green.
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                }
                else if (task_state == "مكتمل بعد إنتهاء المدة")
                {
                    // Completed after the end date is shown in orange, separate from plain
                    // completion.
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = Color.Orange;
                }
            }
            // The same overdue and completion colours, applied to "حالة_المشروع".
            if (Projects == true)
            {
                // The current time is taken separately for each row painted.
                DateTime to_day = DateTime.Now;
                // As for tasks, a missing end date becomes DateTime.MinValue and so counts as
                // past.
                var end_date = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["تاريخ_الإنتهاء"].Value);
                string project_state = dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Value?.ToString();

                // Overdue and not completed turns red, the same test as tasks.
                if (end_date < to_day && project_state != "مكتمل" && project_state != "مكتمل بعد إنتهاء المدة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                }
                else if (project_state == "مكتمل")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                }
                else if (project_state == "مكتمل بعد إنتهاء المدة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = Color.Orange;
                }
            }
            // Order states use three colours: accepted green, postponed yellow, rejected red. Any
            // other state keeps the default background.
            if (Orders == true)
            {
                // A null state gives null here and matches none of the colours.
                string order_state = dataGridView1.Rows[e.RowIndex].Cells["حالة_الطلب"].Value?.ToString();

                if (order_state == "مقبولة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_الطلب"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                }
                else if (order_state == "مؤجلة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_الطلب"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");
                }
                else if (order_state == "مرفوضة")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["حالة_الطلب"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                }
            }

            // Which vacation state column is coloured depends on the role of the logged-in user.
            // The whole block sits in a try whose catch ignores every error, so a failing lookup
            // leaves the row uncoloured.
            if (Vacation == true)
            {
                try
                {
                    // A manager sees only the manager's decision coloured.
                    if (LoginPageForm.role == "مدير")
                    {
                        // Reads the manager's state and colours that cell by the same three states
                        // as orders.
                        string order_state = dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Value?.ToString();

                        if (order_state == "مقبولة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                        }
                        else if (order_state == "مؤجلة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");
                        }
                        else if (order_state == "مرفوضة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                        }
                    }
                     
                    else if (LoginPageForm.role == "مدير قسم")
                    {
                         
                        // A section manager sees only the section manager's decision coloured.
                        string order_state_section_manager = dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Value?.ToString();

                        if (order_state_section_manager == "مقبولة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor =  ColorTranslator.FromHtml("#afeaaf");
                        }
                        else if (order_state_section_manager == "مؤجلة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");
                        }
                        else if (order_state_section_manager == "مرفوضة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                        }
                    }
                    else
                    {
                        // Any other role colours both state cells with one shared colour.
                        string order_state_manager = dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Value?.ToString();
                        string order_state_section_manager = dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Value?.ToString();

                        // Checks run in the order accepted, postponed, rejected, and either state
                        // can match. A manager answer of "مرفوضة" with a section answer of
                        // "مقبولة" therefore turns both cells green.
                        if (order_state_manager == "مقبولة" || order_state_section_manager== "مقبولة")
                        {
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                        }
                        else if (order_state_manager == "مؤجلة" || order_state_section_manager == "مؤجلة")
                        {
                            // Reached only when neither state is accepted; one postponed answer is
                            // enough to turn both cells yellow.
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");

                        }
                        else if (order_state_manager == "مرفوضة" || order_state_section_manager == "مرفوضة")
                        {
                            // Red only when neither state is accepted or postponed and at least
                            // one is rejected.
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_المدير"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                            dataGridView1.Rows[e.RowIndex].Cells["الحالة_من_مدير_القسم"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
                        }
                    }
                }
                catch
                {

                }



            }
            // Colours the approval cells of each expense-order stage from the underlying bool
            // values.
            if (OrderOutput == true)
            {
                 
                // Cell Value is still the bool, not the "نعم" text from CellFormatting, so
                // ToString gives "True" or "False". A null value gives null and leaves the cell
                // uncoloured.
                string approved_1 = dataGridView1.Rows[e.RowIndex].Cells["يعتمد_1"].Value?.ToString();
                string approved_2 = dataGridView1.Rows[e.RowIndex].Cells["يعتمد_2"].Value?.ToString();
                string approved_3 = dataGridView1.Rows[e.RowIndex].Cells["يعتمد_3"].Value?.ToString();

                // An approved stage is green.
                if (approved_1 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_1"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
                    
                }
                // False on an approve flag is shown in silver, so an approval not yet given is set
                // apart from an empty cell.
                if(approved_1 == "False")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_1"].Style.BackColor = Color.Silver;
                }

                // The second stage follows the same rule.
                if (approved_2 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_2"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");

                }

                if (approved_2 == "False")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_2"].Style.BackColor = Color.Silver;
                }

                // The third stage follows the same rule.
                if (approved_3 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_3"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");

                }

                if (approved_3 == "False")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["يعتمد_3"].Style.BackColor = Color.Silver;
                }

                // Reject flags are coloured only when true; false and null leave the default
                // background.
                string rejected_1 = dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_1"].Value?.ToString();
                string rejected_2 = dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_2"].Value?.ToString();
                string rejected_3 = dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_3"].Value?.ToString();

                // A rejected stage turns red.
                if (rejected_1 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_1"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");

                }
                 

                if (rejected_2 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_2"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");

                }
                 

                if (rejected_3 == "True")
                {
                    dataGridView1.Rows[e.RowIndex].Cells["لا_يعتمد_3"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");

                }
                 

            }

        }
    }
}

/*
 * Lists tasks in a read-only grid and lets the user add, edit, delete, print one task to PDF,
 * export the grid to a spreadsheet, search and page. LoadDataAsync, the two search handlers and
 * the paging handler each build a fresh context, query TB_Tasks ordered by descending Id into the
 * same anonymous column shape, and bind the result; after each binding the DataBindingComplete
 * hook hides Id and relabels the headers. Paging state is shared through the page combo box, the
 * NoOfDataGridViewItems setting and pagedSearchTerm: a load or search fills the page list, and a
 * change of selection rebinds a slice of the same query. Users whose role differs from the one
 * compared in the constructor see only tasks they submitted or are named in, and lose the editing
 * and search controls. Edit forms are filled from a freshly loaded entity, and each awaited step
 * shows the shared loading form while it waits.
 */
using Cyvitec.Pages.UsersPage;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Diagnostics;
using Cyvitec.Toasts;
using System.Threading.Tasks;
using Cyvitec.Pages.LoadingPage;

namespace Cyvitec.Pages.TasksPage
{
    public partial class TasksPageUserControl : UserControl
    {
        /// <summary>
        /// Entity context shared by the handlers. Most of them assign a new one before querying, so
        /// each read sees current rows rather than entities tracked by an earlier context;
        /// buttonAdd_Click reuses whichever context was assigned last.
        /// </summary>
        DBTMSChartiyEntities db;
        /// <summary>
        /// Backing field for Instance(); stays null until the first call builds the page.
        /// </summary>
        static TasksPageUserControl tasksPageUserControl;
        /// <summary>
        /// Last task entity fetched by the edit, double-click or delete paths; each one overwrites
        /// it, and the edit paths read their form values from it.
        /// </summary>
        TB_Tasks tbAdd;
        /// <summary>
        /// System log entry built for each deleted task; it is added to the same context as the
        /// deletions so that one SaveChanges writes both.
        /// </summary>
        TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Single loading form reused by every awaited step; each step checks that it is neither
        /// null nor disposed before showing or hiding it, because showing a disposed form throws.
        /// </summary>
        private readonly LoadingPageForm loadingPage;
        /// <summary>
        /// Id of the task opened by the edit or double-click handler, copied into the edit form; it
        /// keeps its last value between openings.
        /// </summary>
        public int id;
        /// <summary>
        /// Term of the latest search, whose matches the page list counts. A load empties it. The
        /// paging handler pages through its matches, and an older search binds nothing.
        /// </summary>
        string pagedSearchTerm = "";
        /// <summary>
        /// Wires the binding hook, applies the role and activation limits to the toolbar, then
        /// starts the first load without awaiting it.
        /// </summary>
        public TasksPageUserControl()
        {
            InitializeComponent();
            // The grid makes its columns anew on every binding (the paging handler rebinds after
            // each load) and when the page is placed on a window, so Id is hidden and the headers
            // are set again each time.
            dataGridView1.DataBindingComplete += (s, e) => { HideUnwantedColumns(); SetColumnHeadersAndFormatting(); };

            // Must be assigned before LoadDataAsync starts below, because that method runs
            // synchronously up to its first await and skips showing the loading form while this
            // field is still null.
            loadingPage = new LoadingPageForm();

            // Check permissions
            if (LoginPageForm.role != "مدير")
            {
                // Any role other than the one compared above can only view: add, edit and delete
                // are greyed out and the search box and button are hidden, so the search handlers
                // cannot be reached by such users.
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
                buttonDelete.Enabled = false;
                txtSearch.Visible = false;
                buttonSearch.Visible = false;
            }

            // Runs synchronously until its first database await: it shows the loading form, clears
            // pagedSearchTerm and builds its own context there. The rest continues later on the UI
            // thread, and because the task is discarded, its errors are shown only by its own
            // catch.
            _ = LoadDataAsync();
            // Replaces the context LoadDataAsync has just created; the pending load keeps its
            // query, which was built from that earlier context before it awaited.
            db = new DBTMSChartiyEntities();

            // Add and edit are disabled only when the stored EndDate lies in the past and IsActive
            // is false; either condition alone leaves them as the role check set them. Delete is
            // not affected by this check.
            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the grid and selects the row whose hidden Id equals taskId. Only the rows bound
        /// after the load are searched: for the role compared in LoadDataAsync that is the first
        /// NoOfDataGridViewItems rows in descending Id order, so an older task on a later page
        /// gives the not-found message.
        /// </summary>
        public async Task SelectTaskByIdAsync(int taskId)
        {
            // 1. تحميل جميع البيانات (الخطوة التي استغرقت وقتاً)
            await LoadDataAsync();

            // 2. الانتظار لحظة إضافية للسماح لـ DataGridView بإكمال الـ Repainting
            await Task.Delay(100); // تأخير بسيط جداً (100 مللي ثانية)

            // 3. تحديد السجل (باستخدام Linear Search)
            dataGridView1.ClearSelection();
            bool found = false;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows whose Id cell is null are skipped, and the loop stops at the first match.
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == taskId)
                {
                    row.Selected = true;
                    // Making the row the first displayed one scrolls the grid so that the
                    // selection is visible.
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    found = true;
                    break;
                }
            }

            // Shown when the id is absent from the bound rows, including when it sits on another
            // page or is excluded by the role filter.
            if (!found)
            {
                MessageBox.Show("⚠️ لم يتم العثور على المهمة المطلوبة ضمن الصفحة الحالية.");
            }
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // Clearing the term makes the paging handler page through all visible tasks again,
                // and makes any search still awaiting its query discard its results, since its
                // term no longer matches.
                pagedSearchTerm = "";
                // A new context per load, so rows changed since the previous load are read fresh
                // rather than served from tracked entities.
                db = new DBTMSChartiyEntities();
                // The role compared here gets the paged view; any other role gets its whole
                // filtered list bound at once.
                if (LoginPageForm.role == "مدير")
                {
                    // The whole table is fetched and the page slice is cut in memory, so
                    // lblNoOfItems shows the full row count, not the page size.
                    var result = await db.TB_Tasks
                        .OrderByDescending(x => x.Id)
                        .Select(x => new
                        {
                            x.Id,
                            اسم_المهمة = x.TaskName,
                            التسلسل = x.Code,
                            وصف_المهمة = x.TaskDescription,
                            المسؤول = x.TaskUser,
                            مقدم_المهمة = x.TaskAdmin,
                            المشروع = x.TaskProject,
                            الملاحظات_والردود = x.AnswersAndDetails,
                            تاريخ_البدء = x.TaskStart,
                            تاريخ_الإنتهاء = x.TaskEnd,
                            مدة_المهمة = x.TaskDuration,
                            حالة_المهمة = x.TaskState,
                            مبررات_التأخير = x.ReasonLate,
                            ت_الإضافة = x.AddDate
                        })
                        .ToListAsync();
                    // Binds the first page only; the DataBindingComplete hook then hides Id and
                    // sets the headers.
                    dataGridView1.DataSource = result.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                    lblNoOfItems.Text = result.Count.ToString();


                    // When all rows fit on one page, the page list gets the single item 0. Its
                    // text is only a label, because the paging handler works from SelectedIndex,
                    // and index 0 still selects the first page.
                    if (result.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                    {
                        txtNumberOfPages.Items.Clear();
                        txtNumberOfPages.Items.Add(0);
                    }
                    else
                    {
                        txtNumberOfPages.Items.Clear();
                        // Example: 45 rows at 20 per page gives 2.25, which rounds up to 3, so the
                        // list holds 1, 2 and 3 at indices 0 to 2. Converting to double avoids
                        // integer division, which would give 2 and drop the last five rows.
                        var totalPages = Convert.ToDouble(result.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                        var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                        for (int i = 1; i <= pageCount; i++)
                        {
                            txtNumberOfPages.Items.Add(i);
                        }
                    }
                    // Items.Clear above left no selection, so setting index 0 raises
                    // SelectedIndexChanged, and the paging handler then runs the query again and
                    // rebinds the first page.
                    if (txtNumberOfPages.Items.Count > 0) txtNumberOfPages.SelectedIndex = 0;
                }
                else
                {
                    // Tasks this user submitted, or whose TaskUser text contains the username
                    // anywhere; the match is by substring, so a TaskUser value holding several
                    // names matches each of them. The page list is left as the previous load or
                    // search set it.
                    var filtered = db.TB_Tasks
                   .OrderByDescending(x => x.Id)
                   .Where(x => x.TaskAdmin == LoginPageForm.username ||
                   (x.TaskUser != null && x.TaskUser.Contains(LoginPageForm.username)))
                   .Select(x => new
                   {
                       x.Id,
                       اسم_المهمة = x.TaskName,
                       التسلسل = x.Code,
                       وصف_المهمة = x.TaskDescription,
                       المسؤول = x.TaskUser,
                       مقدم_المهمة = x.TaskAdmin,
                       المشروع = x.TaskProject,
                       الملاحظات_والردود = x.AnswersAndDetails,
                       تاريخ_البدء = x.TaskStart,
                       تاريخ_الإنتهاء = x.TaskEnd,
                       مدة_المهمة = x.TaskDuration,
                       حالة_المهمة = x.TaskState,
                       مبررات_التأخير = x.ReasonLate,
                       ت_الإضافة = x.AddDate
                   });
                    // The projection matches the branch above, so both branches bind the same
                    // columns and headers.
                    var result = await filtered.ToListAsync();
                    // All matching rows are bound without paging, and lblNoOfItems shows their
                    // count.
                    dataGridView1.DataSource = result.ToList();

                    lblNoOfItems.Text = result.Count.ToString();
                }

                // Repeats the hook's work directly, so the columns are set even when this binding
                // raises no DataBindingComplete; both methods only touch columns that exist.
                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();

                // Disable selecting cells when load data or done
                dataGridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is shown as a plain message, and the
                // grid keeps the rows it had before.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the loading form does not stay up after a
                // load ends.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Tasks the current user may see
        private IQueryable<TB_Tasks> VisibleTasks()
        {
            // Starts from the whole table for the role compared below and narrows it for any other
            // role. It is returned unexecuted so callers can add search, ordering and projection
            // to the same SQL query. It reads the db field, so callers assign a new context first.
            IQueryable<TB_Tasks> tasks = db.TB_Tasks;
            if (LoginPageForm.role != "مدير")
            {
                // Same rule as LoadDataAsync: the task was submitted by this user, or its TaskUser
                // text contains the username as a substring.
                tasks = tasks.Where(x => x.TaskAdmin == LoginPageForm.username ||
                    (x.TaskUser != null && x.TaskUser.Contains(LoginPageForm.username)));
            }
            return tasks;
        }

        // Tasks whose text columns contain the lowered term: the search, and the pages built from
        // it, both list these.
        private static IQueryable<TB_Tasks> ApplySearch(IQueryable<TB_Tasks> tasks, string searchTerm)
        {
            // Callers lower the term first; lowering each column as well makes the match ignore
            // case. A task matches when any one of the six listed columns contains the term; the
            // description, notes and late-reason columns are not searched. In the SQL query a null
            // column gives no match instead of an exception.
            return tasks.Where(x =>
                x.TaskName.ToLower().Contains(searchTerm) ||
                x.Code.ToLower().Contains(searchTerm) ||
                x.TaskUser.ToLower().Contains(searchTerm) ||
                x.TaskAdmin.ToLower().Contains(searchTerm) ||
                x.TaskProject.ToLower().Contains(searchTerm) ||
                x.TaskState.ToLower().Contains(searchTerm));
        }

        // Hide Unwanted Columns
        private void HideUnwantedColumns()
        {
            // Each column is changed only if the current binding produced it, so projections
            // without a Photo or Id column pass through unchanged.
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;

            // Id stays bound, though hidden, because edit, double-click, delete and
            // SelectTaskByIdAsync read it from the row cells.
            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
        }

        private void SetColumnHeadersAndFormatting()
        {
            // Maps each projected member name, where underscores replace the spaces an identifier
            // cannot contain, to the header text shown. The add-date column gets a longer header
            // than its member name.
            var headers = new Dictionary<string, string>
            {
                { "اسم_المهمة", "اسم المهمة" },
                { "التسلسل", "التسلسل" },
                { "وصف_المهمة", "وصف المهمة" },
                { "المسؤول", "المسؤول" },
                { "مقدم_المهمة", "مقدم المهمة" },
                { "المشروع", "المشروع" },
                { "الملاحظات_والردود", "الملاحظات والردود" },
                { "تاريخ_البدء", "تاريخ البدء" },
                { "تاريخ_الإنتهاء", "تاريخ الإنتهاء" },
                { "مدة_المهمة", "مدة المهمة" },
                { "حالة_المهمة", "حالة المهمة" },
                { "مبررات_التأخير", "مبررات التأخير" },
                { "ت_الإضافة", "تاريخ الإضافة" },
            };

            // Missing columns are skipped, so calling this before the first binding, or with a
            // narrower projection, changes nothing.
            foreach (var header in headers)
            {
                if (dataGridView1.Columns[header.Key] != null)
                    dataGridView1.Columns[header.Key].HeaderText = header.Value;
            }

            // Only the add-date column gets a date-only format; the start and end columns keep the
            // grid's default format, which includes the time.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }


        // Singelton
        public static TasksPageUserControl Instance()
        {
            // Builds the page on the first call and returns the same control afterwards, so a
            // later call neither reloads the data nor resets search or paging. Construction itself
            // starts a load.
            return tasksPageUserControl ?? (tasksPageUserControl = new TasksPageUserControl());
        }

        #region First Time Opened
        /// <summary>
        /// Opens the add form for a new task with id 0 and an automatic code, filling its project
        /// list first. The project names are read through the db field, from whichever context was
        /// assigned last.
        /// </summary>
        private async void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // The project query is awaited inside the initializer, so the form is built only
                // after the names arrive; a database error skips the form and goes to the catch.
                AddTaskPageForm addPage = new AddTaskPageForm
                {
                    id = 0,
                    isAdd = true,
                    autoGetCode = true,
                    buttonSearchUser =
                    {
                        Enabled = true
                    },
                    txtProjectName =
                    {
                        DataSource = await db.TB_Projects
                            .Select(x => x.Name)
                            .ToListAsync()
                    },
                    page = this
                };
                // Show is modeless, so the loading form is hidden as soon as the add form appears,
                // not after the user saves.
                addPage.Show();

                // إخفاء شاشة التحميل بعد الانتهاء
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                // The catch hides the loading form itself because this handler has no finally.
                MessageBox.Show("حدث خطأ أثناء إضافة المهمة:\n" + ex.Message,
                    "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        #endregion

        #region Second Time Opened
        /// <summary>
        /// Opens the edit form for the current row, filled from a freshly loaded entity, with the
        /// change-project control visible. Every early return still passes through the finally,
        /// which hides the loading form.
        /// </summary>
        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // CurrentRow is the row with the focused cell, which can differ from the selected
                // rows that delete and print use.
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                // Rejects a zero or negative Id before the database is queried.
                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A new context, so the entity is read from the database and not from an instance
                // tracked since an earlier load.
                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Tasks.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Passes the task's id with isAdd false and a reference to this page, and fills
                // name, code and submitter in the initializer; the other fields are set below,
                // after GetAdminAndUserAndProjectData has run.
                AddTaskPageForm addPage = new AddTaskPageForm
                {
                    id = this.id,
                    isAdd = false,
                    page = this,
                    txtChangeProject =
                    {
                        Visible = true,
                    },
                    txtTaskName =
                    {
                        Text = tbAdd.TaskName
                    },
                    txtCode =
                    {
                        Text = tbAdd.Code
                    },
                    txtAdmin =
                    {
                        Text = tbAdd.TaskAdmin
                    }
                };

                addPage.GetAdminAndUserAndProjectData();

                addPage.txtProjectName1.Text = tbAdd.TaskProject;
                addPage.txtDetails.Text = tbAdd.TaskDescription;
                // TaskStart, TaskEnd and TaskDuration are read through .Value, so a task missing
                // any of them throws InvalidOperationException, and the catch shows the error
                // instead of opening the form.
                addPage.txtStartDate.Value = tbAdd.TaskStart.Value;
                addPage.txtEndDate.Value = tbAdd.TaskEnd.Value;
                // The duration is shown as a whole number through Convert.ToInt16, which throws
                // OverflowException for values outside the Int16 range.
                addPage.txtDuration.Text = Convert.ToInt16(tbAdd.TaskDuration.Value).ToString();
                addPage.txtState.Text = tbAdd.TaskState;
                addPage.txtReasonLate.Text = tbAdd.ReasonLate;
                addPage.txtAnswersAndDetails.Text = tbAdd.AnswersAndDetails;

                // For a task whose end date and time are earlier than now, the plain done box is
                // disabled, and the done-after-end and close boxes and the late-reason label, mark
                // and text are shown and enabled. This test includes the time of day, unlike the
                // date-only test in dataGridView1_RowPrePaint.
                if (addPage.txtEndDate.Value < DateTime.Now)
                {
                    addPage.txtCheckBoxDone.Enabled = false;
                    addPage.txtCheckBoxDoneAfterEndDate.Enabled = true;
                    addPage.txtCheckBoxDoneAfterEndDate.Visible = true;

                    addPage.txtCheckBoxClose.Enabled = true;
                    addPage.txtCheckBoxClose.Visible = true;

                    addPage.lblReasonLateMark.Visible = true;
                    addPage.lblReasonLate.Visible = true;
                    addPage.txtReasonLate.Visible = true;

                    addPage.lblReasonLateMark.Enabled = true;
                    addPage.lblReasonLate.Enabled = true;
                    addPage.txtReasonLate.Enabled = true;
                }

                // The form is modeless again; the loading form is hidden both here and in the
                // finally, and the second hide has no further effect.
                addPage.Show();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }
        #endregion


        /// <summary>
        /// Deletes every selected task after one confirmation, logs one system record per deleted
        /// task, and reloads the grid.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                DialogResult dialog = MessageBox.Show("هل انت متأكد من أنك تريد حذف جميع الصفوف المختارة؟", "اجراء حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialog == DialogResult.Yes)
                {
                    try
                    {
                        // A new context, so each task is fetched fresh and all deletions and
                        // records are tracked together for the single SaveChanges below.
                        db = new DBTMSChartiyEntities();

                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            // Convert.ToInt32 turns a null Id cell into 0, so such rows fail the
                            // test below and are skipped.
                            int selectedId = Convert.ToInt32(row.Cells["Id"].Value);

                            if (selectedId > 0)
                            {
                                // One query per selected row; a task already gone from the
                                // database gives null and is skipped without a message.
                                tbAdd = db.TB_Tasks.Where(x => x.Id == selectedId).FirstOrDefault();

                                if (tbAdd != null)
                                {
                                    // تحديد الحالة للحذف
                                    db.Entry(tbAdd).State = EntityState.Deleted;

                                    // تسجيل في سجل النظام
                                    tbSystemRecords = new TB_SystemRecrods
                                    {
                                        Username = LoginPageForm.username,
                                        SectionName = LoginPageForm.section,
                                        Procedure = "عملية حذف مهمة",
                                        TaskType = "حذف مهمة",
                                        AddedDate = DateTime.Now.Date,
                                        Details = $"تم حذف المهمة: {tbAdd.TaskName} (الرمز: {tbAdd.Code}) بواسطة {LoginPageForm.username}"
                                    };
                                    // Marked Added on the same context as the deletion, so the log
                                    // entry and the delete are written by the same SaveChanges
                                    // call. AddedDate keeps only today's date and drops the time.
                                    db.Entry(tbSystemRecords).State = EntityState.Added;
                                }
                            }
                        }

                        // حفظ مرة واحدة فقط بعد كل العمليات
                        db.SaveChanges();

                        // إظهار رسالة نجاح واحدة
                        ToastPageForm toast = new ToastPageForm();
                        // Entity Framework runs SaveChanges in one transaction, so either every
                        // marked change was written or none was. The single toast appears only
                        // after it returned without throwing; a failure goes to the catch and
                        // nothing is reloaded.
                        toast.txtMessageText.Text = "تمت عملية حذف المهمة بنجاح";
                        toast.Show();

                        // إعادة تحميل البيانات
                        _ = LoadDataAsync();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // Reached when no row is selected; a CurrentRow alone does not count here.
                MessageBox.Show("لم يتم اختيار أي صفوف لحذفها", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the single selected task to a PDF report after a confirmation, reading every
        /// field from the bound grid row and not from the database.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("هل تريد طباعة المهمة المحدده؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (dialogResult == DialogResult.Yes)
            {
                // Exactly one selected row is required; the two branches below tell zero apart
                // from several.
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                    // إنشاء كائن من التقرير
                    Cyvitec.Reports.TasksReport.TasksReportXtraReport report = new Cyvitec.Reports.TasksReport.TasksReportXtraReport();

                    // تعديل النصوص داخل التقرير بناءً على الأعمدة المستخدمة في الجدول
                    report.txtTaskName.Text = selectedRow.Cells["اسم_المهمة"].Value != null ? selectedRow.Cells["اسم_المهمة"].Value.ToString() : string.Empty;
                    report.txtCode.Text = selectedRow.Cells["التسلسل"].Value != null ? selectedRow.Cells["التسلسل"].Value.ToString() : string.Empty;
                    report.txtDetails.Text = selectedRow.Cells["وصف_المهمة"].Value != null ? selectedRow.Cells["وصف_المهمة"].Value.ToString() : string.Empty;
                    report.txtUser.Text = selectedRow.Cells["المسؤول"].Value != null ? selectedRow.Cells["المسؤول"].Value.ToString() : string.Empty;
                    report.txtAdmin.Text = selectedRow.Cells["مقدم_المهمة"].Value != null ? selectedRow.Cells["مقدم_المهمة"].Value.ToString() : string.Empty;
                    report.txtProjectName.Text = selectedRow.Cells["المشروع"].Value != null ? selectedRow.Cells["المشروع"].Value.ToString() : string.Empty;
                    // Dates are taken from the cell's boxed value and printed with ToString in the
                    // current culture's format with time, while the report date uses yyyy/MM/dd.
                    report.txtStartDate.Text = selectedRow.Cells["تاريخ_البدء"].Value != null ? selectedRow.Cells["تاريخ_البدء"].Value.ToString() : string.Empty;
                    report.txtEndDate.Text = selectedRow.Cells["تاريخ_الإنتهاء"].Value != null ? selectedRow.Cells["تاريخ_الإنتهاء"].Value.ToString() : string.Empty;
                    report.txtDuration.Text = selectedRow.Cells["مدة_المهمة"].Value != null ? selectedRow.Cells["مدة_المهمة"].Value.ToString() : string.Empty;
                    report.txtState.Text = selectedRow.Cells["حالة_المهمة"].Value != null ? selectedRow.Cells["حالة_المهمة"].Value.ToString() : string.Empty;
                    report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");

                    // تحديد مسار حفظ التقرير
                    SaveFileDialog saveFileDialog = new SaveFileDialog
                    {
                        Filter = "PDF files (*.pdf)|*.pdf"
                    };

                    // Cancelling the dialog ends the handler; the report object is built but never
                    // exported.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string reportPath = saveFileDialog.FileName;

                        // تصدير التقرير إلى PDF
                        report.ExportToPdf(reportPath);

                        // فتح الملف بعد إنشائه
                        // Where no program is associated with the file (Mono on Linux), opening it fails
                        // after it was written; the report stays saved.
                        try { Process.Start(reportPath); } catch (System.ComponentModel.Win32Exception) { }

                        MessageBox.Show("PDF تم تصدير التقرير بنجاح إلى", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("يرجى تحديد سطر", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("يرجى تحديد سطر واحد فقط", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("هل تريد تصدير جميع المهام المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    // The using block disposes the workbook on every exit path, including a
                    // cancelled dialog or an exception.
                    using (var workbook = new XLWorkbook())
                    {
                        // Writes the rows currently bound to the grid, which is the shown page or
                        // search slice, not every task. Values are written as text through
                        // ToString, so dates and numbers land as strings.
                        var worksheet = workbook.Worksheets.Add("Tasks");

                        // Add visible headers dynamically
                        for (int col = 0; col < dataGridView1.Columns.Count; col++)
                        {
                            // Hidden columns are skipped but keep their position, because the
                            // sheet column is the grid index plus 1. With Id hidden at index 0,
                            // column A stays empty and the task-name header lands in column B.
                            if (dataGridView1.Columns[col].Visible)
                            {
                                worksheet.Cell(1, col + 1).Value = dataGridView1.Columns[col].HeaderText;
                                worksheet.Cell(1, col + 1).Style.Font.Bold = true;
                            }
                        }

                        // Add rows dynamically
                        for (int row = 0; row < dataGridView1.Rows.Count; row++)
                        {
                            // Grid row r goes to sheet row r + 2, below the header in row 1.
                            for (int col = 0; col < dataGridView1.Columns.Count; col++)
                            {
                                if (dataGridView1.Columns[col].Visible)
                                {
                                    object cellValue = dataGridView1.Rows[row].Cells[col].Value;
                                    worksheet.Cell(row + 2, col + 1).Value =
                                        cellValue != null ? cellValue.ToString() : "";
                                }
                            }
                        }

                        // Save file dialog
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            Filter = "Excel File|*.xlsx",
                            Title = "اختر مكان حفظ ملف التقرير",
                            FileName = $"تقرير_المهام_{DateTime.Now:yyyy-MM-dd}.xlsx"
                        };

                        // Cancelling leaves nothing on disk and shows no message.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The file is written before it is opened below; where no program is
                            // associated with .xlsx, the open step is skipped quietly.
                            workbook.SaveAs(saveFileDialog.FileName);

                            // Launch reportPath
                            try { Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { }

                            MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from building or saving the workbook ends up here and is shown
                    // with its message.
                    MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Handle Search
        private async void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // Runs the search on every keystroke. The term is lowered once here, and
                // ApplySearch lowers the columns, which makes the match ignore case. An empty box
                // gives an empty term, which the paging handler treats as no search.
                string searchTerm = txtSearch.Text.ToLower();
                // Set before the query starts, so a later keystroke or load overwrites it while
                // this query is still running.
                pagedSearchTerm = searchTerm;
                // A context per call, so overlapping searches never share one context; Entity
                // Framework does not allow concurrent async queries on a single context.
                db = new DBTMSChartiyEntities();
                var result = await ApplySearch(VisibleTasks(), searchTerm)
                    .OrderByDescending(x => x.Id)
                       .Select(x => new
                       {
                           x.Id,
                           اسم_المهمة = x.TaskName,
                           التسلسل = x.Code,
                           وصف_المهمة = x.TaskDescription,
                           المسؤول = x.TaskUser,
                           مقدم_المهمة = x.TaskAdmin,
                           المشروع = x.TaskProject,
                           الملاحظات_والردود = x.AnswersAndDetails,
                           تاريخ_البدء = x.TaskStart,
                           تاريخ_الإنتهاء = x.TaskEnd,
                           مدة_المهمة = x.TaskDuration,
                           حالة_المهمة = x.TaskState,
                           مبررات_التأخير = x.ReasonLate,
                           ت_الإضافة = x.AddDate
                       })
                    .ToListAsync();
                // Example: typing "a" and then "ab" sets the term to "ab" before the query for "a"
                // returns, so the "a" results are dropped here and only the "ab" query binds.
                if (searchTerm != pagedSearchTerm) return;

                // Binds the first page of matches; the page list built below lets the paging
                // handler reach the rest, repeating this same filter through pagedSearchTerm.
                dataGridView1.DataSource = result.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                lblNoOfItems.Text = result.Count.ToString();


                // Uses the same page-count rule as LoadDataAsync; unlike the load, it selects no
                // item afterwards.
                if (result.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    var totalPages = Convert.ToDouble(result.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                    for (int i = 1; i <= pageCount; i++)
                        txtNumberOfPages.Items.Add(i);
                }

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Handle Search
        private async void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // Repeats the steps of txtSearch_TextChanged on demand; if the text has not
                // changed since the last keystroke search, it runs that query again and rebinds
                // the first page of matches.
                string searchTerm = txtSearch.Text.ToLower();
                pagedSearchTerm = searchTerm;
                db = new DBTMSChartiyEntities();
                var result = await ApplySearch(VisibleTasks(), searchTerm)
                    .OrderByDescending(x => x.Id)
                       .Select(x => new
                       {
                           x.Id,
                           اسم_المهمة = x.TaskName,
                           التسلسل = x.Code,
                           وصف_المهمة = x.TaskDescription,
                           المسؤول = x.TaskUser,
                           مقدم_المهمة = x.TaskAdmin,
                           المشروع = x.TaskProject,
                           الملاحظات_والردود = x.AnswersAndDetails,
                           تاريخ_البدء = x.TaskStart,
                           تاريخ_الإنتهاء = x.TaskEnd,
                           مدة_المهمة = x.TaskDuration,
                           حالة_المهمة = x.TaskState,
                           مبررات_التأخير = x.ReasonLate,
                           ت_الإضافة = x.AddDate
                       })
                    .ToListAsync();
                // A keystroke, click or load that starts after this one replaces pagedSearchTerm,
                // and the results of this click are then dropped.
                if (searchTerm != pagedSearchTerm) return;

                dataGridView1.DataSource = result.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                lblNoOfItems.Text = result.Count.ToString();


                if (result.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    var totalPages = Convert.ToDouble(result.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                    for (int i = 1; i <= pageCount; i++)
                        txtNumberOfPages.Items.Add(i);
                }

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        /// <summary>
        /// Opens the edit form for the current row like buttonEdit_Click, then locks name, code,
        /// dates and txtNotHave, keeps description and answers read-only, and enables file
        /// selection and saving. Double-clicking a header also raises this event, and the handler
        /// still acts on CurrentRow, not on the clicked cell.
        /// </summary>
        private async void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Tasks.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Unlike buttonEdit_Click, txtChangeProject keeps whatever visibility the form
                // gives it.
                AddTaskPageForm addPage = new AddTaskPageForm
                {
                    id = this.id,
                    isAdd = false,
                    page = this,
                    txtTaskName =
                    {
                        Text = tbAdd.TaskName
                    },
                    txtCode =
                    {
                        Text = tbAdd.Code
                    },
                    txtAdmin =
                    {
                        Text = tbAdd.TaskAdmin
                    }
                };

                addPage.GetAdminAndUserAndProjectData();

                addPage.txtProjectName1.Text = tbAdd.TaskProject;
                addPage.txtDetails.Text = tbAdd.TaskDescription;
                addPage.txtStartDate.Value = tbAdd.TaskStart.Value;
                addPage.txtEndDate.Value = tbAdd.TaskEnd.Value;
                addPage.txtDuration.Text = Convert.ToInt16(tbAdd.TaskDuration.Value).ToString();
                addPage.txtState.Text = tbAdd.TaskState;
                addPage.txtReasonLate.Text = tbAdd.ReasonLate;
                addPage.txtAnswersAndDetails.Text = tbAdd.AnswersAndDetails;

                // The overdue step runs first and the completed-state step second, so for a
                // finished task past its end date the disabled settings of the second step win.
                if (addPage.txtEndDate.Value < DateTime.Now)
                {
                    addPage.txtCheckBoxDone.Enabled = false;
                    addPage.txtCheckBoxDoneAfterEndDate.Enabled = true;
                    addPage.txtCheckBoxDoneAfterEndDate.Visible = true;

                    addPage.txtCheckBoxClose.Enabled = true;
                    addPage.txtCheckBoxClose.Visible = true;

                    addPage.lblReasonLateMark.Visible = true;
                    addPage.lblReasonLate.Visible = true;
                    addPage.txtReasonLate.Visible = true;

                    addPage.lblReasonLateMark.Enabled = true;
                    addPage.lblReasonLate.Enabled = true;
                    addPage.txtReasonLate.Enabled = true;
                }

                // In these three states the completion boxes and late-reason controls are shown
                // but disabled. The first of them is also the second state RowPrePaint gives its
                // first colour, and the middle one is the state RowPrePaint gives its second
                // colour.
                if (addPage.txtState.Text == "مكتمل في الوقت المحدد" || addPage.txtState.Text == "مكتمل بعد إنتهاء المدة" || addPage.txtState.Text == "لم يتم")
                {
                    addPage.txtCheckBoxDone.Enabled = false;
                    addPage.txtCheckBoxDoneAfterEndDate.Enabled = false;
                    addPage.txtCheckBoxDoneAfterEndDate.Visible = true;

                    addPage.txtCheckBoxClose.Enabled = false;
                    addPage.txtCheckBoxClose.Visible = true;

                    addPage.lblReasonLateMark.Visible = true;
                    addPage.lblReasonLate.Visible = true;
                    addPage.txtReasonLate.Visible = true;

                    addPage.lblReasonLateMark.Enabled = false;
                    addPage.lblReasonLate.Enabled = false;
                    addPage.txtReasonLate.Enabled = false;
                }

                // Applied in every state, after both steps above.
                addPage.txtTaskName.Enabled = false;
                addPage.txtCode.Enabled = false;
                addPage.txtStartDate.Enabled = false;
                addPage.txtEndDate.Enabled = false;

                addPage.buttonSelectFiles.Enabled = true;

                addPage.txtNotHave.Enabled = false;
                addPage.txtAnswersAndDetails.Enabled = true;
                // Enabled together with ReadOnly keeps the text selectable and scrollable but
                // blocks edits; a disabled box would grey the text out.
                addPage.txtAnswersAndDetails.ReadOnly = true;
                addPage.txtDetails.Enabled = true;
                addPage.txtDetails.ReadOnly = true;
                addPage.txtReasonLate.Enabled = true;

                addPage.buttonSave.Enabled = true;
                addPage.Show();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المهمة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // The task is discarded because LoadDataAsync shows its own errors; it also clears any
            // search term used for paging.
            _ = LoadDataAsync();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving past the last item makes SelectedIndex throw ArgumentOutOfRangeException,
                // which the empty catch swallows, so Next on the last page does nothing. Example:
                // items 1, 2 and 3 at index 2 would ask for index 3.
                txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex + 1;
            }
            catch { }
        }

        /// <summary>
        /// Rebinds the grid to the page at SelectedIndex. It runs the full query again, with the
        /// search filter when pagedSearchTerm is not empty, and cuts the slice in memory.
        /// </summary>
        private async void txtNumberOfPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // After a search, its matches are paged, as the page list counts them.
                string searchTerm = pagedSearchTerm;
                db = new DBTMSChartiyEntities();
                // The conditional picks between the plain and the searched query; both use the
                // descending Id order that the slice below depends on.
                var result = await (searchTerm == "" ? VisibleTasks() : ApplySearch(VisibleTasks(), searchTerm))
                    .OrderByDescending(x => x.Id)
                       .Select(x => new
                       {
                           x.Id,
                           اسم_المهمة = x.TaskName,
                           التسلسل = x.Code,
                           وصف_المهمة = x.TaskDescription,
                           المسؤول = x.TaskUser,
                           مقدم_المهمة = x.TaskAdmin,
                           المشروع = x.TaskProject,
                           الملاحظات_والردود = x.AnswersAndDetails,
                           تاريخ_البدء = x.TaskStart,
                           تاريخ_الإنتهاء = x.TaskEnd,
                           مدة_المهمة = x.TaskDuration,
                           حالة_المهمة = x.TaskState,
                           مبررات_التأخير = x.ReasonLate,
                           ت_الإضافة = x.AddDate
                       })
                    .ToListAsync();



                // Ids in descending order; position k holds the (k+1)-th highest Id.
                var idList = result.Select(x => x.Id).ToArray();

                var index = txtNumberOfPages.SelectedIndex;
                // Position of the first row on the chosen page. Example: 20 per page at index 2
                // gives 40, so idList[40] is the 41st Id.
                var noOfItemIndex = index * Properties.Settings.Default.NoOfDataGridViewItems;

                // Because the Ids descend, Id <= idList[start] keeps exactly the rows from that
                // position on, and Take cuts one page; in the example that is rows 41 to 60, or
                // fewer on the last page. An empty result, or SelectedIndex -1 giving a negative
                // start, throws IndexOutOfRangeException, which the catch shows as a message.
                dataGridView1.DataSource = result.Where(x => x.Id <= idList[noOfItemIndex]).Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first page. With no selection, -1 minus 1 is out of range, and the
                // empty catch swallows the exception.
                if (txtNumberOfPages.SelectedIndex != 0)
                {
                    txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex - 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// Colours only the state cell of each row just before it paints. The state is tested
        /// first: the two states in the first test get the first colour and the state in the second
        /// test gets the second. Only other states fall back to the end date, getting the third
        /// colour when it is before today and white otherwise.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var today = DateTime.Now.Date;
            // Compares dates only, so a task that ends today is not overdue until tomorrow. A null
            // end cell converts to DateTime.MinValue, which counts as past.
            var endDate = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["تاريخ_الإنتهاء"].Value).Date;
            // An empty state cell gives null through the null-conditional call and falls through
            // to the date test.
            var state = dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Value?.ToString();

            if (state == "مكتمل" || state == "مكتمل في الوقت المحدد")
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#afeaaf");
            }
            else if (state == "مكتمل بعد إنتهاء المدة")
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#f5e89d");
            }
            else if (endDate < today)
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#eda8a8");
            }
            else
            {
                // White is set explicitly because a cell's own style stays on the cell, and a row
                // whose state or date changed would otherwise keep its earlier colour.
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المهمة"].Style.BackColor = System.Drawing.Color.White;
            }
        }
    }
}

/*
 * Lists projects from the entity model in a read-only grid, newest first, and lets the user add,
 * edit, delete, print one project to PDF, export the shown rows to Excel, search and page. Each
 * load or search makes a new DBTMSChartiyEntities, projects rows into an anonymous type whose
 * property names become the grid columns, binds one page and refills the page combo. Choosing a
 * combo entry runs txtNumberOfPages_SelectedIndexChanged, which queries again and binds that page.
 * The role in LoginPageForm decides whether all projects or only the user's own are listed, and
 * whether the editing buttons work. pagedSearchTerm ties a search to later paging and lets stale
 * search results be dropped.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Reports.TasksReport;
using Cyvitec.Toasts;
using ClosedXML.Excel;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Cyvitec.Pages.ProjectsPage

{
    public partial class ProjectsPageUserControl : UserControl
    {
        /// <summary>
        /// Replaced with a new context at the start of every load, search, page change, edit and
        /// delete, so no tracked entities carry over from one operation to the next.
        /// </summary>
        private DBTMSChartiyEntities db;
        /// <summary>
        /// Last project entity fetched by edit, double-click or delete; each of those calls
        /// overwrites it.
        /// </summary>
        private TB_Projects tbAdd;
        /// <summary>
        /// Audit row built for each deleted project in buttonDelete_Click and added to the same
        /// context before the single SaveChanges.
        /// </summary>
        private TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Backing field for Instance; it stays null until the first call.
        /// </summary>
        private static ProjectsPageUserControl projectsPageUserControl;
        /// <summary>
        /// Loading form shown around each database call; being readonly, every handler shares the
        /// one made in the constructor.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        /// <summary>
        /// Id of the project last opened by the edit button or a double-click; it is set before the
        /// entity is fetched.
        /// </summary>
        public int id;

        /// <summary>
        /// Term of the latest search, whose matches the page list counts. A load empties it. The
        /// paging handler pages through its matches, and an older search binds nothing.
        /// </summary>
        private string pagedSearchTerm = "";

        /// <summary>
        /// Builds the controls, hooks the grid's rebinding event, applies the role and licence
        /// restrictions, then starts the first load.
        /// </summary>
        public ProjectsPageUserControl()
        {
            // Must run first, because every line below uses the designer-made controls.
            InitializeComponent();
            // The grid makes its columns anew on every binding (the paging handler rebinds after
            // each load) and when the page is placed on a window, so Id is hidden and the headers
            // are set again each time.
            dataGridView1.DataBindingComplete += (s, e) => { HideUnwantedColumns(); SetColumnHeadersAndFormatting(); };
            // Made before LoadDataAsync starts, since the load shows it through the
            // null-conditional call.
            loadingPage = new LoadingPageForm();

            // Users whose role is not the fixed value "مدير" can only view. Add, edit and delete
            // are disabled, and the search box and button are hidden.
            if (UsersPage.LoginPageForm.role != "مدير")
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
                buttonDelete.Enabled = false;
                txtSearch.Visible = false;
                buttonSearch.Visible = false;
            }
            // Not awaited. LoadDataAsync runs synchronously up to its first await, so it has
            // already set db by the time the line below replaces it, and the constructor returns
            // while the query is still running.
            LoadDataAsync();
            db = new DBTMSChartiyEntities();

            // When the saved end date has passed and the IsActive setting is false, adding and
            // editing are disabled for every role. Deleting stays as the role check left it.
            if (Properties.Settings.Default.EndDate < DateTime.Now && !(Properties.Settings.Default.IsActive))
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;

            }
        }
        /// <summary>
        /// Reloads, then selects and scrolls to the row whose hidden Id equals taskId. Only the
        /// rows bound at that moment are scanned. For the role that sees everything, that is the
        /// first page of NoOfDataGridViewItems rows, so an older project is not found and the
        /// message is shown.
        /// </summary>
        public async Task SelectProjectByIdAsync(int taskId)
        {
            // تأكد أن البيانات محمّلة في الصفحة الحالية
            await LoadDataAsync();

            await Task.Delay(100);  // أضف تأخير صغير للتأكد من أن البيانات محدثة

            // Cleared first, so the SelectedRows check below sees only a match from this scan.
            dataGridView1.ClearSelection();

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows with an empty Id cell are skipped. The loop stops at the first match
                // because Ids are unique.
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == taskId)
                {
                    row.Selected = true;
                    // Scrolls so that the match becomes the top displayed row.
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }

            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("⚠️ لم يتم العثور على المهمة المطلوبة ضمن الصفحة الحالية.");
            }
        }


        /// <summary>
        /// Binds the first page of projects and writes the total count to lblNoOfItems. For the
        /// role that sees everything, it also rebuilds the page combo. Errors show their message,
        /// and the finally hides the loading form on every path.
        /// </summary>
        public async Task LoadDataAsync()
        {
            try
            {
                loadingPage?.Show();

                // Emptied so that later paging covers all projects. Any search still awaiting its
                // query finds a different term and drops its results.
                pagedSearchTerm = "";
                db = new DBTMSChartiyEntities();

                // The fixed role value sees every project, with paging. All other users get only
                // the projects they sent or are responsible for, bound in full without paging.
                if (UsersPage.LoginPageForm.role == "مدير")
                {
                    var list = await db.TB_Projects
                        .OrderByDescending(x => x.Id)
                        .Select(x => new
                        {
                            Id = x.Id,
                            اسم_المشروع = x.Name,
                            التسلسل = x.Code,
                            مقدم_المشروع = x.ProjectSender,
                            المسؤول = x.ProjectResponsible,
                            وصف_المشروع = x.Description,
                            الملاحظات_والردود = x.AnswersAndDetails,
                            تاريخ_البدء = x.StartDate,
                            تاريخ_الإنتهاء = x.EndDate,
                            مدة_المشروع = x.Duration,
                            حالة_المشروع = x.State,
                            مبررات_التأخير = x.ReasonLate,
                            ت_الإضافة = x.AddDate
                        })
                        .ToListAsync();

                    // The whole list is fetched, but only the first NoOfDataGridViewItems rows are
                    // bound; the rest are reached through the combo.
                    dataGridView1.DataSource = list.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                    // Shows the total match count, not the number of rows on this page.
                    lblNoOfItems.Text = list.Count.ToString();
                    // 🆕 تعبئة القائمة المنسدلة بعدد الصفحات
                    if (list.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                    {
                        // When everything fits on one page, the combo gets the single entry 0;
                        // selecting it still pages from index 0.
                        txtNumberOfPages.Items.Clear();
                        txtNumberOfPages.Items.Add(0);
                    }
                    else
                    {
                        txtNumberOfPages.Items.Clear();
                        // Pages round up. With 45 projects and 20 per page, the division gives
                        // 2.25, Math.Ceiling makes 3, and the combo holds 1, 2 and 3, whose
                        // indexes 0 to 2 the paging handler uses.
                        var totalPages = Convert.ToDouble(list.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                        var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                        for (var pageNumber = 1; pageNumber <= pageCount; pageNumber++)
                        {
                            txtNumberOfPages.Items.Add(pageNumber);
                        }
                    }

                    // Setting the index raises SelectedIndexChanged. The paging handler then
                    // queries again and rebinds the grid with page 1 after this first binding.
                    if (txtNumberOfPages.Items.Count > 0)
                        txtNumberOfPages.SelectedIndex = 0;

                    // مسح القائمة المؤقتة
                    list = null;
                }
                else
                {
                    // Keeps rows where the current username matches either the sender or the
                    // responsible column; no search term is applied.
                    var list = await db.TB_Projects.OrderByDescending(x => x.Id)
                                   .Where(x => x.ProjectSender == UsersPage.LoginPageForm.username || x.ProjectResponsible == UsersPage.LoginPageForm.username)
                                   .Select(x => new
                                   {
                                       Id = x.Id,
                                       اسم_المشروع = x.Name,
                                       التسلسل = x.Code,
                                       مقدم_المشروع = x.ProjectSender,
                                       المسؤول = x.ProjectResponsible,
                                       وصف_المشروع = x.Description,
                                       الملاحظات_والردود = x.AnswersAndDetails,
                                       تاريخ_البدء = x.StartDate,
                                       تاريخ_الإنتهاء = x.EndDate,
                                       مدة_المشروع = x.Duration,
                                       حالة_المشروع = x.State,
                                       مبررات_التأخير = x.ReasonLate,
                                       ت_الإضافة = x.AddDate
                                   })
                        .ToListAsync();

                    // Every matching row is bound, and the combo keeps whatever entries it already
                    // had.
                    dataGridView1.DataSource = list.ToList();
                    lblNoOfItems.Text = list.Count.ToString();
                    list = null;
                }

                // إخفاء الأعمدة غير المرغوبة بشكل نهائي بعد تعيين البيانات
                HideUnwantedColumns();
                // Runs directly as well as through DataBindingComplete. Repeating it only sets the
                // same column properties again.
                SetColumnHeadersAndFormatting();

                // Clears the selection that binding leaves on the first row, so SelectedRows
                // starts empty for delete and print.
                dataGridView1.ClearSelection();
                loadingPage?.Hide();
            }
            catch (Exception ex)
            {
                // Errors, a failed connection among them, are only shown; the grid keeps its
                // previous data.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                loadingPage?.Hide();
            }
        }
        /// <summary>
        /// Hides columns by name. A name with no column makes the indexer return null and is passed
        /// over; the projection has no Photo property.
        /// </summary>
        private void HideUnwantedColumns()
        {
            if (dataGridView1.Columns["Photo"] != null)
                dataGridView1.Columns["Photo"].Visible = false;
            if (dataGridView1.Columns["Id"] != null)
                dataGridView1.Columns["Id"].Visible = false;
           

        }

        /// <summary>
        /// Turns the underscore property names of the anonymous rows into spaced header text, and
        /// formats the added-date column.
        /// </summary>
        private void SetColumnHeadersAndFormatting()
        {
            // تعيين أسماء الأعمدة العربية
            var columnHeaders = new Dictionary<string, string>
            {
                { "اسم_المشروع", "اسم المشروع" },
                { "التسلسل", "التسلسل" },
                { "مقدم_المشروع", "مقدم المشروع" },
                { "المسؤول", "المسؤول" },
                { "وصف_المشروع", "وصف المشروع" },
                 { "المشروع", "المشروع" },
                { "الملاحظات_والردود", "الملاحظات والردود" },
                { "تاريخ_البدء", "تاريخ البدء" },
                { "تاريخ_الإنتهاء", "تاريخ الإنتهاء" },
                { "مدة_المشروع", "مدة المشروع" },
                { "حالة_المشروع", "حالة المشروع" },
                { "مبررات_التأخير", "مبررات التأخير" },
                { "ت_الإضافة", "تاريخ الإضافة" }
            };

            // Keys with no matching column, such as "المشروع", are skipped by the null check.
            foreach (var header in columnHeaders)
            {
                if (dataGridView1.Columns[header.Key] != null)
                    dataGridView1.Columns[header.Key].HeaderText = header.Value;
            }

            // Only the added date gets the year/month/day format. The start and end dates keep the
            // grid's default date display.
            if (dataGridView1.Columns["ت_الإضافة"] != null)
                dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }
        /// <summary>
        /// Creates the control on the first call and returns that same instance afterwards.
        /// Creating it runs the constructor, which starts the first load.
        /// </summary>
        public static ProjectsPageUserControl Instance()
        {
            return projectsPageUserControl ?? (projectsPageUserControl = new ProjectsPageUserControl());
        }

        /// <summary>
        /// Opens the add form non-modally with id 0 and automatic code, passing this control as
        /// page. Show returns at once, so the loading form is hidden straight after.
        /// </summary>
        private async void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Show();
                var addPage = new AddProjectPageForm
                {
                    id = 0,
                    isAdd = true,
                    autoGetCode = true,
                    page = this
                };
                addPage.Show();

                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء إضافة المشروع:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
        }

        /// <summary>
        /// Loads the project under the current row and opens the edit form prefilled with its
        /// values.
        /// </summary>
        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Show();

                // تحقق من وجود صف محدد
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // An Id of zero or below is refused by the check that follows.
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db = new DBTMSChartiyEntities();
                // Fetched fresh from the database rather than read from the grid row, so changes
                // saved since the grid was bound are shown.
                tbAdd = await db.TB_Projects.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var addPage = new AddProjectPageForm
                {
                    id = id,
                    isAdd = false
                };
                addPage.page = this;
                addPage.txtProjectName.Text = tbAdd.Name;
                addPage.txtCode.Text = tbAdd.Code;
                // Called after name and code are set and before the remaining fields are filled;
                // what it loads is defined in AddProjectPageForm.
                addPage.GetAdminAndUserAndProjectData();
                addPage.txtDetails.Text = tbAdd.Description;
                // StartDate, EndDate and Duration are nullable. A null one makes .Value throw, and
                // the catch reports it without opening the form.
                addPage.txtStartDate.Value = tbAdd.StartDate.Value;
                addPage.txtEndDate.Value = tbAdd.EndDate.Value;
                // Duration is converted to Int16 for display. A value outside the Int16 range
                // throws, and the catch shows the error.
                addPage.txtDuration.Text = Convert.ToInt16(tbAdd.Duration.Value).ToString();
                addPage.txtState.Text = tbAdd.State;
                addPage.txtReasonLate.Text = tbAdd.ReasonLate;
                addPage.txtAnswersAndDetails.Text = tbAdd.AnswersAndDetails;


                // A project past its end date opens with the on-time done box disabled and the
                // late-done, close and late-reason controls shown and enabled. The comparison uses
                // DateTime.Now including the time of day, so an end date of today at midnight
                // already counts as past.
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
                addPage.Show();
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المشروع:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
        }

        /// <summary>
        /// After a yes/no confirmation, deletes every selected project and logs one audit record
        /// for each. With no selection it shows an error instead.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                var dialogResult = MessageBox.Show("هل انت متأكد من أنك تريد حذف جميع الصفوف المختارة؟",
                                                  "اجراء حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.Yes)
                {
                    try
                    {
                        // One context serves the whole loop, so the deletions and audit rows are
                        // tracked together.
                        db = new DBTMSChartiyEntities();

                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            // Convert.ToInt32 of a null cell gives 0, which the check below skips.
                            int selectedId = Convert.ToInt32(row.Cells["Id"].Value);

                            if (selectedId > 0)
                            {
                                // A synchronous query, so the UI thread waits on the lookup for
                                // each selected row.
                                tbAdd = db.TB_Projects.Where(x => x.Id == selectedId).FirstOrDefault();

                                if (tbAdd != null)
                                {
                                    // Marking the attached entity Deleted only queues the DELETE;
                                    // nothing is removed until SaveChanges.
                                    db.Entry(tbAdd).State = EntityState.Deleted;

                                    // تسجيل عملية الحذف
                                    tbSystemRecords = new TB_SystemRecrods
                                    {
                                        Username = UsersPage.LoginPageForm.username,
                                        SectionName = UsersPage.LoginPageForm.section,
                                        Procedure = "عملية حذف مشروع",
                                        TaskType = "حذف مشروع",
                                        AddedDate = DateTime.Now.Date,
                                        Details = "تم حذف المشروع: " + tbAdd.Name + " بواسطة " + UsersPage.LoginPageForm.username
                                    };
                                    // The audit row joins the same context, so the same
                                    // SaveChanges writes it together with the deletion. AddedDate
                                    // keeps only the date part, and Details quotes the name read
                                    // before deletion.
                                    db.Entry(tbSystemRecords).State = EntityState.Added;
                                }
                            }
                        }

                        // حفظ التغييرات مرة واحدة في النهاية
                        db.SaveChanges();

                        // Reached only after SaveChanges returns. Entity Framework applies all
                        // queued changes in one transaction, so a failure applies none of them and
                        // the catch shows the error.
                        var toast = new ToastPageForm();
                        toast.txtMessageText.Text = "تمت عملية حذف المشروع بنجاح";
                        toast.Show();

                        // Not awaited. The reload runs on after this handler returns, and its own
                        // try/catch handles its errors.
                        LoadDataAsync();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("لم يتم اختيار أي صفوف لحذفها", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a confirmation, exports the single selected row to a PDF report, reading each
        /// field from the grid cell of that column name.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // عرض رسالة تأكيد للمستخدم قبل الطباعة
            DialogResult result = MessageBox.Show("هل تريد طباعة المشروع المحدده؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes) // إذا وافق المستخدم على الطباعة
            {
                // Exactly one selected row is required; no rows and several rows get different
                // messages below.
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    // الحصول على الصف المحدد في DataGridView
                    DataGridViewRow selectedRow = dataGridView1.SelectedRows[0];

                    // إنشاء تقرير جديد
                    ProjectReportXtraReport report = new ProjectReportXtraReport();

                    // Cells are looked up by the anonymous property name, not the header text, and
                    // a null value becomes an empty string. Dates are written with ToString in the
                    // current culture, not in the grid's format.
                    report.txtName.Text = selectedRow.Cells["اسم_المشروع"].Value != null ? selectedRow.Cells["اسم_المشروع"].Value.ToString() : string.Empty;
                    report.txtCode.Text = selectedRow.Cells["التسلسل"].Value != null ? selectedRow.Cells["التسلسل"].Value.ToString() : string.Empty;
                    report.txtDetails.Text = selectedRow.Cells["وصف_المشروع"].Value != null ? selectedRow.Cells["وصف_المشروع"].Value.ToString() : string.Empty;
                    report.txtUser.Text = selectedRow.Cells["المسؤول"].Value != null ? selectedRow.Cells["المسؤول"].Value.ToString() : string.Empty;
                    report.txtAdmin.Text = selectedRow.Cells["مقدم_المشروع"].Value != null ? selectedRow.Cells["مقدم_المشروع"].Value.ToString() : string.Empty;
                    report.txtStartDate.Text = selectedRow.Cells["تاريخ_البدء"].Value != null ? selectedRow.Cells["تاريخ_البدء"].Value.ToString() : string.Empty;
                    report.txtEndDate.Text = selectedRow.Cells["تاريخ_الإنتهاء"].Value != null ? selectedRow.Cells["تاريخ_الإنتهاء"].Value.ToString() : string.Empty;
                    report.txtDuration.Text = selectedRow.Cells["مدة_المشروع"].Value != null ? selectedRow.Cells["مدة_المشروع"].Value.ToString() : string.Empty;
                    report.txtState.Text = selectedRow.Cells["حالة_المشروع"].Value != null ? selectedRow.Cells["حالة_المشروع"].Value.ToString() : string.Empty;
                    // The report date is today's date, as year/month/day.
                    report.txtDateReport.Text = DateTime.Now.ToString("yyyy/MM/dd");

                    // طباعة أو تصدير التقرير
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // The PDF is written only if a path is chosen; cancelling saves nothing.
                    saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = saveFileDialog.FileName;

                        // تصدير التقرير إلى PDF
                        report.ExportToPdf(filePath);

                        // فتح الملف بعد الحفظ
                        // Where no program is associated with the file (Mono on Linux), opening it fails
                        // after it was written; the report stays saved.
                        try { Process.Start(filePath); } catch (System.ComponentModel.Win32Exception) { }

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

        /// <summary>
        /// Writes the grid's bound rows, visible columns only, to a new worksheet and saves it
        /// where the user chooses.
        /// </summary>
        private void buttonExportToExcel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("هل تريد تصدير جميع المشاريع المرئية الى الإمسل؟", "طباعة", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes) // إذا وافق المستخدم على الطباعة
            {
                try
                {
                    // The using block disposes the workbook whether or not a path is chosen.
                    using (var workbook = new XLWorkbook())
                    {
                        var worksheet = workbook.Worksheets.Add("Projects");

                        // إضافة العناوين
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            // Sheet columns keep their grid positions (i + 1), so each hidden
                            // column leaves an empty sheet column. Row 1 holds the headers, and
                            // data starts in row 2.
                            if (dataGridView1.Columns[i].Visible) // تصدير الأعمدة المرئية فقط
                            {
                                worksheet.Cell(1, i + 1).Value = dataGridView1.Columns[i].HeaderText;
                                worksheet.Cell(1, i + 1).Style.Font.Bold = true;
                            }
                        }

                        // إضافة البيانات
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Only the rows bound at the moment are written. For the paged role
                            // that is one page, not every match.
                            for (int j = 0; j < dataGridView1.Columns.Count; j++)
                            {
                                if (dataGridView1.Columns[j].Visible)
                                {
                                    // Every value is written as text. Dates take their ToString
                                    // form, and nulls become empty strings.
                                    worksheet.Cell(i + 2, j + 1).Value = dataGridView1.Rows[i].Cells[j].Value?.ToString() ?? "";
                                }
                            }
                        }

                        // حفظ الملف
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            Filter = "Excel File|*.xlsx",
                            Title = "اختر مكان حفظ ملف التقرير",
                            FileName = $"تقرير_المشاريع_{DateTime.Now:yyyy-MM-dd}.xlsx"
                        };

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            workbook.SaveAs(saveFileDialog.FileName);
                            try { Process.Start(saveFileDialog.FileName); } catch (System.ComponentModel.Win32Exception) { }
                            MessageBox.Show("✅ تم تصدير البيانات وفتح الملف بنجاح!", "نجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("❌ فشل في التصدير:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        // Projects whose text columns contain the lowered term: the search, and the pages built
        // from it, both list these.
        private static IQueryable<TB_Projects> ApplySearch(IQueryable<TB_Projects> projects, string searchTerm)
        {
            // Expects a term that is already lowered. Through Entity Framework, the ToLower and
            // Contains calls become database functions, so matching happens inside the query. A
            // null column cannot match, but the row can still match on the other columns.
            // ProjectSender and AnswersAndDetails are not searched.
            return projects.Where(x =>
                x.Name.ToLower().Contains(searchTerm) ||
                x.Code.ToLower().Contains(searchTerm) ||
                x.ProjectResponsible.ToLower().Contains(searchTerm) ||
                x.Description.ToLower().Contains(searchTerm) ||
                x.ReasonLate.ToLower().Contains(searchTerm) ||
                x.State.ToLower().Contains(searchTerm));
        }

        /// <summary>
        /// Runs a search on every text change and binds the first page of matches, the total count
        /// and the page list.
        /// </summary>
        private async void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                loadingPage?.Show();

                // Lowered here because ApplySearch compares it against lowered columns.
                var searchTerm = txtSearch.Text.ToLower();
                // Stored before the await. Any later keystroke, search click or load overwrites
                // it, and the check after the query then drops this result.
                pagedSearchTerm = searchTerm;
                db = new DBTMSChartiyEntities();

                var list = await ApplySearch(db.TB_Projects, searchTerm)
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        Id = x.Id,
                        اسم_المشروع = x.Name,
                        التسلسل = x.Code,
                        مقدم_المشروع = x.ProjectSender,
                        المسؤول = x.ProjectResponsible,
                        وصف_المشروع = x.Description,
                        الملاحظات_والردود = x.AnswersAndDetails,
                        تاريخ_البدء = x.StartDate,
                        تاريخ_الإنتهاء = x.EndDate,
                        مدة_المشروع = x.Duration,
                        حالة_المشروع = x.State,
                        مبررات_التأخير = x.ReasonLate,
                        ت_الإضافة = x.AddDate
                    }).ToListAsync();
                // For example, typing "a" and then "ab" starts two queries. If the "a" query
                // finishes last, it finds pagedSearchTerm is "ab" and returns without binding. The
                // finally still hides the loading form.
                if (searchTerm != pagedSearchTerm) return;

                // The page combo is refilled but no index is selected. Choosing a page afterwards
                // runs txtNumberOfPages_SelectedIndexChanged, which pages through these matches.
                dataGridView1.DataSource = list.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                lblNoOfItems.Text = list.Count.ToString();  // العدد الكلي للنتائج

                // تحديث خيارات عدد الصفحات في الـComboBox
                if (list.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    // Uses the same rounding as LoadDataAsync: matches that fit on one page give
                    // the single entry 0, and more give 1 up to the rounded-up page count.
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    var totalPages = Convert.ToDouble(list.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                    for (var pageNumber = 1; pageNumber <= pageCount; pageNumber++)
                    {
                        txtNumberOfPages.Items.Add(pageNumber);
                    }
                }

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();

                loadingPage?.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                loadingPage?.Hide();
            }
        }

        /// <summary>
        /// Runs the same query, staleness check and binding as txtSearch_TextChanged, for the
        /// current text. With unchanged text, it repeats the last search against fresh data.
        /// </summary>
        private async void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                loadingPage?.Show();

                var searchTerm = txtSearch.Text.ToLower();
                // Shares the term field with the text handler, so a button search and a keystroke
                // overtake each other the same way.
                pagedSearchTerm = searchTerm;
                db = new DBTMSChartiyEntities();

                var list = await ApplySearch(db.TB_Projects, searchTerm)
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        Id = x.Id,
                        اسم_المشروع = x.Name,
                        التسلسل = x.Code,
                        مقدم_المشروع = x.ProjectSender,
                        المسؤول = x.ProjectResponsible,
                        وصف_المشروع = x.Description,
                        الملاحظات_والردود = x.AnswersAndDetails,
                        تاريخ_البدء = x.StartDate,
                        تاريخ_الإنتهاء = x.EndDate,
                        مدة_المشروع = x.Duration,
                        حالة_المشروع = x.State,
                        مبررات_التأخير = x.ReasonLate,
                        ت_الإضافة = x.AddDate
                    }).ToListAsync();
                // Dropped when another search or a load has changed the term since this query
                // began.
                if (searchTerm != pagedSearchTerm) return;

                dataGridView1.DataSource = list.Take(Properties.Settings.Default.NoOfDataGridViewItems).ToList();
                lblNoOfItems.Text = list.Count.ToString();  // العدد الكلي للنتائج

                // تحديث خيارات عدد الصفحات في الـComboBox
                if (list.Count <= Properties.Settings.Default.NoOfDataGridViewItems)
                {
                    txtNumberOfPages.Items.Clear();
                    txtNumberOfPages.Items.Add(0);
                }
                else
                {
                    txtNumberOfPages.Items.Clear();
                    var totalPages = Convert.ToDouble(list.Count) / Convert.ToDouble(Properties.Settings.Default.NoOfDataGridViewItems);
                    var pageCount = Convert.ToInt32(Math.Ceiling(totalPages));
                    for (var pageNumber = 1; pageNumber <= pageCount; pageNumber++)
                    {
                        txtNumberOfPages.Items.Add(pageNumber);
                    }
                }

                HideUnwantedColumns();
                SetColumnHeadersAndFormatting();

                loadingPage?.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                loadingPage?.Hide();
            }
        }


        /// <summary>
        /// Opens the project under the current row in the edit form. Unlike the edit button, most
        /// fields are locked.
        /// </summary>
        private async void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Show();

                // تحقق من وجود صف محدد
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reads the current row, not e.RowIndex, so a double-click on a header opens the
                // project of whichever row is already current.
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                if (id <= 0)
                {
                    MessageBox.Show("رقم المهمة غير صالح.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Projects.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("المهمة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var addPage = new AddProjectPageForm
                {
                    id = id,
                    isAdd = false,
                    page = this
                };

                addPage.txtProjectName.Text = tbAdd.Name;
                addPage.txtCode.Text = tbAdd.Code;
                addPage.GetAdminAndUserAndProjectData();
                addPage.txtDetails.Text = tbAdd.Description;
                addPage.txtStartDate.Value = tbAdd.StartDate.Value;
                addPage.txtEndDate.Value = tbAdd.EndDate.Value;
                addPage.txtDuration.Text = Convert.ToInt16(tbAdd.Duration.Value).ToString();
                addPage.txtState.Text = tbAdd.State;
                addPage.txtReasonLate.Text = tbAdd.ReasonLate;
                addPage.txtAnswersAndDetails.Text = tbAdd.AnswersAndDetails;

                // Same past-end-date setup as the edit button.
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
                // For one of the three listed state values, the late and close controls are shown
                // but disabled. When both blocks apply, this one overrides the block above.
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

                // These lines run after both blocks, so they take effect last. Name, code and
                // dates are locked; the text boxes are enabled but read-only; and txtReasonLate
                // ends up enabled in every case, even after the block above disabled it.
                addPage.txtProjectName.Enabled = false;
                addPage.txtCode.Enabled = false;
                addPage.txtStartDate.Enabled = false;
                addPage.txtEndDate.Enabled = false;
                addPage.buttonSelectFiles.Enabled = true;
                addPage.txtAnswersAndDetails.Enabled = true;
                addPage.txtAnswersAndDetails.ReadOnly = true;
                addPage.txtDetails.Enabled = true;
                addPage.txtDetails.ReadOnly = true;
                addPage.txtReasonLate.Enabled = true;
                addPage.buttonSave.Enabled = true;

                addPage.Show();
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات المشروع:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed) loadingPage.Hide();
            }
        }

        /// <summary>
        /// Reloads without awaiting. LoadDataAsync also clears the search term used for paging.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadDataAsync();
        }

        /// <summary>
        /// Moves to the next combo entry, which raises SelectedIndexChanged and binds that page.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Past the last entry, the setter throws ArgumentOutOfRangeException, which the
                // empty catch swallows, so Next does nothing on the last page. From no selection
                // (index -1), it moves to the first page.
                txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex + 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds the page chosen in the combo by querying the full list again. lblNoOfItems keeps
        /// the count set by the last load or search.
        /// </summary>
        private async void txtNumberOfPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                loadingPage?.Show();
                db = new DBTMSChartiyEntities();

                // Other users page through their own projects, and no search term is applied to
                // them.
                if (UsersPage.LoginPageForm.role == "مدير")
                {
                    // After a search, its matches are paged, as the page list counts them.
                    var searchTerm = pagedSearchTerm;
                    var list = await (searchTerm == "" ? db.TB_Projects : ApplySearch(db.TB_Projects, searchTerm))
                        .OrderByDescending(x => x.Id)
                        .Select(x => new
                        {
                            Id = x.Id,
                            اسم_المشروع = x.Name,
                            التسلسل = x.Code,
                            مقدم_المشروع = x.ProjectSender,
                            المسؤول = x.ProjectResponsible,
                            وصف_المشروع = x.Description,
                            الملاحظات_والردود = x.AnswersAndDetails,
                            تاريخ_البدء = x.StartDate,
                            تاريخ_الإنتهاء = x.EndDate,
                            مدة_المشروع = x.Duration,
                            حالة_المشروع = x.State,
                            مبررات_التأخير = x.ReasonLate,
                            ت_الإضافة = x.AddDate
                        }).ToListAsync();

                    // Ids in list order, newest first, used to find where the chosen page starts.
                    var idList = list.Select(x => x.Id).ToArray();

                    var index = txtNumberOfPages.SelectedIndex;
                    // Position of the page's first row. For example, with 20 per page, index 2
                    // gives 40.
                    var noOfItemIndex = index * Properties.Settings.Default.NoOfDataGridViewItems;

                    // Ids are unique and descending, so the rows whose Id is at or below
                    // idList[start] are exactly those from the start position on, and Take keeps
                    // one page. In the example, that is positions 40 to 59. An empty list, or a
                    // selected index of -1, makes the array access throw, and the catch shows the
                    // message.
                    dataGridView1.DataSource = list
                        .Where(x => x.Id <= idList[noOfItemIndex])
                        .Take(Properties.Settings.Default.NoOfDataGridViewItems)
                        .ToList();

                    loadingPage?.Hide();
                }
                else
                {
                    // Filtered by username like the non-paging branch of LoadDataAsync;
                    // pagedSearchTerm is not consulted here.
                    var list = await db.TB_Projects
                        .OrderByDescending(x => x.Id)
                        .Where(x => x.ProjectSender == UsersPage.LoginPageForm.username || x.ProjectResponsible == UsersPage.LoginPageForm.username)
                        .Select(x => new
                        {
                            Id = x.Id,
                            اسم_المشروع = x.Name,
                            التسلسل = x.Code,
                            مقدم_المشروع = x.ProjectSender,
                            المسؤول = x.ProjectResponsible,
                            وصف_المشروع = x.Description,
                            الملاحظات_والردود = x.AnswersAndDetails,
                            تاريخ_البدء = x.StartDate,
                            تاريخ_الإنتهاء = x.EndDate,
                            مدة_المشروع = x.Duration,
                            حالة_المشروع = x.State,
                            مبررات_التأخير = x.ReasonLate,
                            ت_الإضافة = x.AddDate
                        }).ToListAsync();

                    var idList = list.Select(x => x.Id).ToArray();

                    var index = txtNumberOfPages.SelectedIndex;
                    var noOfItemIndex = index * Properties.Settings.Default.NoOfDataGridViewItems;

                    // Same Id-based page cut as in the branch above.
                    dataGridView1.DataSource = list
                        .Where(x => x.Id <= idList[noOfItemIndex])
                        .Take(Properties.Settings.Default.NoOfDataGridViewItems)
                        .ToList();

                    loadingPage?.Hide();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                loadingPage?.Hide();
            }
        }

        /// <summary>
        /// Moves to the previous combo entry unless already on the first, which raises
        /// SelectedIndexChanged. From index -1, the setter gets -2 and throws, and the empty catch
        /// swallows it.
        /// </summary>
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNumberOfPages.SelectedIndex != 0)
                {
                    txtNumberOfPages.SelectedIndex = txtNumberOfPages.SelectedIndex - 1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours only the state cell of each row, just before the row is painted, so the colours
        /// follow the bound values without a separate pass.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var currentDate = DateTime.Now.Date;
            // Convert.ToDateTime of a null cell gives DateTime.MinValue, which counts as past.
            // Only dates are compared, so a project ending today is not yet overdue.
            var deadlineDate = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["تاريخ_الإنتهاء"].Value).Date;

            var status = dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Value?.ToString();

            // Finished states are checked before the deadline, so a finished project past its end
            // date still gets its finished colour. The first two state values share one colour and
            // the third has its own. An open project past its deadline gets another colour, and
            // everything else is white.
            if (status == "مكتمل" || status == "مكتمل في الوقت المحدد")
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = ColorTranslator.FromHtml("#afeaaf");
            }
            else if (status == "مكتمل بعد إنتهاء المدة")
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = ColorTranslator.FromHtml("#f5e89d");
            }
            else if (deadlineDate < currentDate)
            {
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = ColorTranslator.FromHtml("#eda8a8");
            }
            else
            {
                // Set explicitly, so a cell whose state or date has changed since the last paint
                // loses its earlier colour.
                dataGridView1.Rows[e.RowIndex].Cells["حالة_المشروع"].Style.BackColor = Color.White;
            }
        }
    }
}

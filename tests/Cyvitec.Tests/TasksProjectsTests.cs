/*
 * Drives the tasks and projects pages and their add/edit forms from start to finish. The tests
 * seed rows, host pages, fill controls and click buttons, then check stored rows, system-record
 * entries, notifications, sent mails, printed and exported files, search and paging. Shown hosts a
 * page and waits through both the load and the paging rebind. File dialogs are answered ahead of
 * the click with AnswerFileDialog, and written files go into a temp folder made once per run.
 * Private buttons and DataGridView's protected OnCellDoubleClick are reached through reflection.
 * The paging tests shrink the shared page-size setting and restore it in finally.
 */
using ClosedXML.Excel;
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.ProjectsPage;
using Cyvitec.Pages.TasksPage;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class TasksProjectsTests : AppTest
    {
        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws at the
        /// [0] index, so a renamed control fails the test here.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        /// <summary>Shows the page in a window and waits until its grid holds the expected rows
        /// and the paging handler that the load sets off has rebound it.</summary>
        static async Task<DataGridView> Shown(UserControl page, int rows)
        {
            Host(page);
            var grid = Find<DataGridView>(page, "dataGridView1");
            await Until(() => grid.Rows.Count == rows);
            // The first wait sees the rows from the load. The pause and the second wait cover the
            // paging handler that rebinds the grid afterwards, so callers never hold rows that are
            // about to be replaced.
            await Task.Delay(300);
            await Until(() => grid.Rows.Count == rows);
            return grid;
        }

        /// <summary>Clicks a button whose handler opens the written file afterwards. Mono here has
        /// no program to open it with, so that last step may throw.</summary>
        static void ClickAndIgnoreOpening(Button button)
        {
            // Only Win32Exception is swallowed. The file is already written when the opening step
            // throws, so asserts that read the file still run.
            try { button.PerformClick(); }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>A folder of the tests' own: Mono's file dialog makes thumbnails of the images in
        /// a folder it shows, and answering it meanwhile can deadlock.</summary>
        static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cyvitec-tasks-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Each file gets a fresh GUID name, so files written by different tests never collide in
        /// the shared folder.
        /// </summary>
        static string TempFile(string ext) => Path.Combine(dir, Guid.NewGuid().ToString("N") + ext);

        /// <summary>Writes a text file and picks it through the form's file dialog.</summary>
        static string PickAttachment(Button selectFiles)
        {
            string file = TempFile(".txt");
            File.WriteAllText(file, "مرفق");
            // The answer is queued before the click because the dialog opens inside the click
            // handler.
            AnswerFileDialog(file);
            selectFiles.PerformClick();
            return file;
        }

        /// <summary>
        /// The password equals the username. The returned value is the id that Insert hands back.
        /// </summary>
        static int AddUser(string fullname, string username, string email = null) =>
            Insert(new TB_Users { Fullname = fullname, Username = username, Password = username, Role = "مستخدم", Email = email });

        /// <summary>
        /// The defaults describe a task ending two days out, with a duration of 2 and a state text
        /// for the same count. TaskUser is the full name that other tests give AddUser, so logging
        /// in as that user matches the task.
        /// </summary>
        static int AddTask(string name, string code = "0001") => Insert(new TB_Tasks
        {
            TaskName = name, Code = code, TaskAdmin = "مدير النظام", TaskUser = "سعاد", TaskProject = "",
            TaskDescription = "وصف " + name, TaskStart = DateTime.Now, TaskEnd = DateTime.Now.AddDays(2),
            TaskDuration = 2, TaskState = " بعد 2 ايام", AddDate = DateTime.Now.Date
        });

        /// <summary>
        /// StartDate is five days before end and Duration is 5, so the seed stays consistent for
        /// any end date. State is a fixed text whatever the end, and the overdue test relies on
        /// that text being unchanged after a refused save.
        /// </summary>
        static int AddProject(string name, DateTime end, string code = "0001") => Insert(new TB_Projects
        {
            Name = name, Code = code, ProjectSender = "مدير النظام", ProjectResponsible = "سعاد",
            Description = "وصف المشروع", StartDate = end.AddDays(-5), EndDate = end, Duration = 5,
            State = "اليوم", AddDate = DateTime.Now.Date
        });

        [Fact]
        public Task Adds_task_records_it_and_mails_each_assignee() => Ui(async () =>
        {
            AddUser("سعاد", "suad", "suad@example.com");
            AddUser("خالد", "khaled", "khaled@example.com");
            var page = new TasksPageUserControl();
            // Waiting for an empty grid lets the initial load finish before the form, which holds
            // this page, refreshes it.
            await Shown(page, 0);
            // autoGetCode has the form fill in the next code, which is "0001" on an empty table.
            var form = new AddTaskPageForm { id = 0, isAdd = true, autoGetCode = true, page = page };
            form.Show();
            form.txtTaskName.Text = "مهمة التقرير";
            form.txtNotHave.Checked = true;
            // An end three days from now gives the TaskDuration of 3 checked below.
            form.txtEndDate.Value = DateTime.Now.AddDays(3);
            form.txtCheckedListBoxUsers.SetItemChecked(form.txtCheckedListBoxUsers.Items.IndexOf("سعاد"), true);
            form.txtCheckedListBoxUsers.SetItemChecked(form.txtCheckedListBoxUsers.Items.IndexOf("خالد"), true);
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);

            var task = Rows<TB_Tasks>().Single();
            Assert.Equal("0001", task.Code);
            // The checked users are stored as one string joined with ", ", in the order they are
            // checked here.
            Assert.Equal("سعاد, خالد", task.TaskUser);
            Assert.Equal(3, task.TaskDuration);
            Assert.Equal("عملية إضافة مهمة", Rows<TB_SystemRecrods>().Single().Procedure);
            Assert.Single(Rows<TB_UserActions>());
            var notes = Rows<TB_Notifications>();
            // There is one notification per assignee, in the same order, each linked to the new
            // task's id.
            Assert.Equal(new[] { "سعاد", "خالد" }, notes.Select(n => n.Reciver));
            Assert.All(notes, n => { Assert.Equal("Task", n.RelatedType); Assert.Equal(task.Id, n.RelatedTaskId); });

            var mails = Mails();
            Assert.Equal(2, mails.Count);
            // Each mail goes to one assignee and greets only that person, and the other assignee's
            // name must not appear in it.
            var mail = mails.Single(m => m.To.ToString().Contains("suad@example.com"));
            Assert.Contains("مرحبًا سعاد,", mail.HtmlBody);
            Assert.DoesNotContain("خالد", mail.HtmlBody);
            // The page's grid now holds the new row, so the form refreshed the page it was given.
            Assert.Equal(1, page.Controls.Find("dataGridView1", true).Cast<DataGridView>().Single().Rows.Count);
        });

        [Fact]
        public Task New_task_counts_a_week_picked_in_the_end_picker_as_seven_days() => Ui(() =>
        {
            var form = new AddTaskPageForm { id = 0, isAdd = true, page = new TasksPageUserControl() };
            form.Show();
            // Picking a date keeps the picker's own time of day.
            form.txtEndDate.Value = form.txtEndDate.Value.AddDays(7);
            Assert.Equal(new[] { "7", " بعد 7 ايام" }, new[] { form.txtDuration.Text, form.txtState.Text });
            return Task.CompletedTask;
        });

        [Fact]
        public Task Assignee_marks_task_done_and_admin_is_notified() => Ui(async () =>
        {
            AddUser("سعاد", "suad");
            int id = AddTask("مهمة");
            // The assignee, not the admin, completes the task here, so the notification and mail
            // go back to the admin.
            LoginAs("suad");
            var page = new TasksPageUserControl();
            var grid = await Shown(page, 1);
            grid.CurrentCell = grid.Rows[0].Cells["اسم_المهمة"];
            // The edit form opens on a cell double-click. OnCellDoubleClick is protected, so it is
            // invoked by reflection with the current cell's column and row 0.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
            var form = Application.OpenForms.OfType<AddTaskPageForm>().Single();
            // The edit form keeps a reference to the page that opened it.
            Assert.Same(page, form.page);
            form.txtCheckBoxDone.Checked = true;
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);

            // Marked done before TaskEnd, which is two days ahead, the task is expected to get the
            // on-time completed state.
            Assert.Equal("مكتمل في الوقت المحدد", Rows<TB_Tasks>().Single().TaskState);
            var note = Rows<TB_Notifications>().Single();
            Assert.Equal("مدير النظام", note.Reciver);
            Assert.Equal("Task", note.RelatedType);
            Assert.Equal(id, note.RelatedTaskId);
            Assert.Contains("admin@example.com", Mails().Single().To.ToString());
        });

        [Fact]
        public Task Save_shows_loading_and_takes_no_second_click_until_the_task_is_saved() => Ui(async () =>
        {
            AddUser("سعاد", "suad", "suad@example.com");
            var form = new AddTaskPageForm { id = 0, isAdd = true, autoGetCode = true, page = new TasksPageUserControl() };
            form.Show();
            form.txtTaskName.Text = "مهمة";
            form.txtNotHave.Checked = true;
            form.txtCheckedListBoxUsers.SetItemChecked(form.txtCheckedListBoxUsers.Items.IndexOf("سعاد"), true);
            form.buttonSave.PerformClick();
            // Checked right after the click with no await in between: the loading overlay is shown
            // synchronously while the save goes on asynchronously.
            Assert.True(Field<LoadingPageForm>(form, "loadingPage").Visible);
            // A second click during the save must have no effect, so exactly one task row results.
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            Assert.Single(Rows<TB_Tasks>());
        });

        [Fact]
        public Task Failed_add_keeps_the_form_open_with_its_input() => Ui(async () =>
        {
            var form = new AddTaskPageForm { id = 0, isAdd = true, autoGetCode = true, page = new TasksPageUserControl() };
            form.Show();
            form.txtTaskName.Text = "مهمة المرفق";
            form.txtNotHave.Checked = true;
            string file = PickAttachment(form.buttonSelectFiles);
            // The chosen file is moved away before the save.
            File.Delete(file);
            form.buttonSave.PerformClick();
            await Until(() => Messages.Any(m => m.StartsWith("خطأ أثناء إضافة المهمة")));
            // The extra pause gives the form time to close if it were going to. The test then
            // expects it still open, with its input kept and no row stored.
            await Task.Delay(500);
            Assert.False(form.IsDisposed);
            Assert.Equal("مهمة المرفق", form.txtTaskName.Text);
            Assert.Empty(Rows<TB_Tasks>());
        });

        [Fact]
        public Task Next_code_follows_a_newest_code_that_is_not_a_number() => Ui(async () =>
        {
            AddTask("أولى");
            // The newest code "ب-2" is not a number. The expected "0003" is one past the two
            // stored rows, padded to four digits.
            AddTask("ثانية", "ب-2");
            var form = new AddTaskPageForm { id = 0, isAdd = true, autoGetCode = true, page = new TasksPageUserControl() };
            form.Show();
            form.txtTaskName.Text = "ثالثة";
            form.txtNotHave.Checked = true;
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            Assert.Equal("0003", Rows<TB_Tasks>().Last().Code);
        });

        [Fact]
        public Task Deletes_selected_task() => Ui(async () =>
        {
            AddTask("أولى");
            AddTask("ثانية", "0002");
            var page = new TasksPageUserControl();
            var grid = await Shown(page, 2);
            grid.ClearSelection();
            // Only row 1 is selected. Because the list is newest first, that row holds "أولى",
            // which leaves "ثانية" after the delete.
            grid.Rows[1].Selected = true;
            Find<Button>(page, "buttonDelete").PerformClick();
            await Until(() => Rows<TB_Tasks>().Count == 1);

            Assert.Equal("ثانية", Rows<TB_Tasks>().Single().TaskName);
            Assert.Equal("عملية حذف مهمة", Rows<TB_SystemRecrods>().Single().Procedure);
        });

        [Fact]
        public Task Search_narrows_the_tasks() => Ui(async () =>
        {
            AddTask("alpha");
            AddTask("beta", "0002");
            var page = new TasksPageUserControl();
            var grid = await Shown(page, 2);
            // The upper-case "ALP" must match "alpha", so the search ignores case. Setting Text
            // alone is enough, and no button is clicked.
            Find<TextBox>(page, "txtSearch").Text = "ALP";
            await Until(() => grid.Rows.Count == 1);
            Assert.Equal("alpha", grid.Rows[0].Cells["اسم_المهمة"].Value);
        });

        [Fact]
        public Task Prints_task_to_file() => Ui(async () =>
        {
            AddTask("alpha");
            var page = new TasksPageUserControl();
            var grid = await Shown(page, 1);
            grid.Rows[0].Selected = true;
            string path = TempFile(".pdf");
            AnswerFileDialog(path);
            ClickAndIgnoreOpening(Find<Button>(page, "buttonPrint"));

            // The written file is read as text holding "label: value" lines, so each field can be
            // checked against the label it was printed into.
            string report = File.ReadAllText(path);
            Assert.Contains("txtTaskName: alpha", report);
            Assert.Contains("txtDetails: وصف alpha", report);
            Assert.Contains("txtAdmin: مدير النظام", report);
            Assert.Contains("txtUser: سعاد", report);
        });

        [Fact]
        public Task Exports_tasks_to_xlsx() => Ui(async () =>
        {
            AddTask("alpha");
            var page = new TasksPageUserControl();
            await Shown(page, 1);
            string path = TempFile(".xlsx");
            AnswerFileDialog(path);
            Find<Button>(page, "buttonExportToExcel").PerformClick();

            using (var book = new XLWorkbook(path))
            {
                var sheet = book.Worksheet("Tasks");
                // Row 1 holds the header text with a space where the column name has an
                // underscore, and the data starts on row 2. The task name is in column 2.
                Assert.Equal("اسم المهمة", sheet.Cell(1, 2).GetString());
                Assert.Equal("alpha", sheet.Cell(2, 2).GetString());
            }
        });

        [Fact]
        public Task Downloads_task_attachment() => Ui(async () =>
        {
            string name = "attachment-" + Guid.NewGuid().ToString("N");
            // A GUID file name keeps the download from meeting a leftover file of the same name.
            int id = Insert(new TB_Tasks { TaskName = "t", Code = "0001", TaskAdmin = "مدير النظام", TaskUser = "",
                FileName = name, FileExt = ".txt", FileFile = new byte[] { 1, 2, 3 } });
            string downloads = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            // The Downloads folder is created in case it is absent. The form writes the file there
            // as name plus extension.
            Directory.CreateDirectory(downloads);
            var form = new AddTaskPageForm { id = id, isAdd = false };
            form.Show();
            Find<Button>(form, "buttonDownloadFiles").PerformClick();
            await Until(() => Messages.Contains("تم تنزيل الملف بنجاح."));

            string path = Path.Combine(downloads, name + ".txt");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            // The file is removed because it lies outside the test's temp folder.
            File.Delete(path);
        });

        [Fact]
        public Task Adds_edits_and_deletes_project_with_notifications() => Ui(async () =>
        {
            AddUser("سعاد", "suad");
            var page = new ProjectsPageUserControl();
            var grid = await Shown(page, 0);
            Find<Button>(page, "buttonAdd").PerformClick();
            var form = Application.OpenForms.OfType<AddProjectPageForm>().Single();
            // The add form opens prefilled with the next code and the admin's name.
            Assert.Equal("0001", form.txtCode.Text);
            Assert.Equal("مدير النظام", form.txtAdmin.Text);
            form.txtProjectName.Text = "مشروع المبنى";
            form.txtUser.SelectedItem = "سعاد";
            form.txtDetails.Text = "تفاصيل";
            form.txtEndDate.Value = DateTime.Now.AddDays(5);
            // Choosing an end date five days out updates the duration box right away.
            Assert.Equal("5", form.txtDuration.Text);
            string file = PickAttachment(form.buttonSelectFiles);
            form.buttonSave.PerformClick();
            // The test waits for both the form closing and the page's grid reloading with the new
            // row.
            await Until(() => form.IsDisposed && grid.Rows.Count == 1);

            var project = Rows<TB_Projects>().Single();
            Assert.Equal("0001", project.Code);
            Assert.Equal("مدير النظام", project.ProjectSender);
            Assert.Equal("سعاد", project.ProjectResponsible);
            Assert.Equal("تفاصيل", project.Description);
            Assert.Equal(5, project.Duration);
            Assert.Equal(" بعد 5 ايام", project.State);
            // The stored file name drops the extension, and the stored bytes are the picked file's
            // content.
            Assert.Equal(Path.GetFileNameWithoutExtension(file), project.FileName);
            Assert.Equal(File.ReadAllBytes(file), project.FileFile);
            var note = Rows<TB_Notifications>().Single();
            Assert.Equal("سعاد", note.Reciver);
            Assert.Equal("Project", note.RelatedType);
            // For project notifications, RelatedTaskId holds the project's id.
            Assert.Equal(project.Id, note.RelatedTaskId);

            grid.CurrentCell = grid.Rows[0].Cells["اسم_المشروع"];
            Find<Button>(page, "buttonEdit").PerformClick();
            // The filter skips the closed add form and picks the newly opened edit form.
            form = Application.OpenForms.OfType<AddProjectPageForm>().Single(f => !f.IsDisposed);
            Assert.Equal("سعاد", form.txtUser.Text);
            form.txtCheckBoxDone.Checked = true;
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            Assert.Equal("مكتمل في الوقت المحدد", Rows<TB_Projects>().Single().State);
            // Editing adds a second notification for the same project, so each save notifies.
            Assert.Equal(2, Rows<TB_Notifications>().Count(n => n.RelatedType == "Project" && n.RelatedTaskId == project.Id));

            // The test waits for the grid to reload after the edit before selecting, so the
            // selection is not lost to a rebind.
            await Until(() => grid.Rows.Count == 1);
            grid.Rows[0].Selected = true;
            Find<Button>(page, "buttonDelete").PerformClick();
            await Until(() => Rows<TB_Projects>().Count == 0);
            // The system record holds the three operations in the order they happened.
            Assert.Equal(new[] { "عملية إضافة مشروع", "عملية تعديل مشروع", "عملية حذف مشروع" }, Rows<TB_SystemRecrods>().Select(r => r.Procedure));
        });

        [Fact]
        public Task Failed_project_add_keeps_the_form_open_with_its_input() => Ui(async () =>
        {
            var form = new AddProjectPageForm { id = 0, isAdd = true, autoGetCode = true, page = new ProjectsPageUserControl() };
            form.Show();
            form.txtProjectName.Text = "مشروع المرفق";
            string file = PickAttachment(form.buttonSelectFiles);
            // The chosen file is moved away before the save.
            File.Delete(file);
            form.buttonSave.PerformClick();
            await Until(() => Messages.Any(m => m.StartsWith("خطأ أثناء إضافة المشروع")));
            await Task.Delay(500);
            Assert.False(form.IsDisposed);
            Assert.Equal("مشروع المرفق", form.txtProjectName.Text);
            Assert.Empty(Rows<TB_Projects>());
        });

        [Fact]
        public Task Next_project_code_follows_a_newest_code_that_is_not_a_number() => Ui(async () =>
        {
            AddProject("أول", DateTime.Now.AddDays(3));
            AddProject("ثان", DateTime.Now.AddDays(3), "ب-2");
            var form = new AddProjectPageForm { id = 0, isAdd = true, autoGetCode = true, page = new ProjectsPageUserControl() };
            form.Show();
            form.txtProjectName.Text = "ثالث";
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            Assert.Equal("0003", Rows<TB_Projects>().Last().Code);
        });

        [Fact]
        public Task Overdue_project_edit_needs_late_reason() => Ui(async () =>
        {
            // An end date of yesterday makes the project overdue. Its State stays at the seeded
            // text until a save succeeds.
            AddProject("متأخر", DateTime.Now.AddDays(-1));
            var page = new ProjectsPageUserControl();
            var grid = await Shown(page, 1);
            grid.CurrentCell = grid.Rows[0].Cells["اسم_المشروع"];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
            var form = Application.OpenForms.OfType<AddProjectPageForm>().Single();
            Assert.Same(page, form.page);
            // Choosing completed-after-the-end-date with no reason must be refused with a message,
            // leaving the stored row unchanged.
            form.txtCheckBoxDoneAfterEndDate.Checked = true;
            form.buttonSave.PerformClick();
            await Until(() => Messages.Contains("يرجى تعبئة سبب التأخير"));
            Assert.Equal("اليوم", Rows<TB_Projects>().Single().State);

            form.txtReasonLate.Text = "نقص المواد";
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);
            var project = Rows<TB_Projects>().Single();
            // Once a reason is given, the late completed state and the reason are both saved.
            Assert.Equal("مكتمل بعد إنتهاء المدة", project.State);
            Assert.Equal("نقص المواد", project.ReasonLate);
        });

        [Fact]
        public Task Prints_project_fields_into_their_labels() => Ui(async () =>
        {
            AddProject("المبنى", DateTime.Now.AddDays(3));
            var page = new ProjectsPageUserControl();
            var grid = await Shown(page, 1);
            grid.Rows[0].Selected = true;
            string path = TempFile(".pdf");
            AnswerFileDialog(path);
            ClickAndIgnoreOpening(Find<Button>(page, "buttonPrint"));

            string report = File.ReadAllText(path);
            Assert.Contains("txtName: المبنى", report);
            Assert.Contains("txtDetails: وصف المشروع", report);
            Assert.Contains("txtAdmin: مدير النظام", report);
            Assert.Contains("txtUser: سعاد", report);
        });

        [Fact]
        public Task Exports_projects_to_xlsx() => Ui(async () =>
        {
            AddProject("المبنى", DateTime.Now.AddDays(3));
            var page = new ProjectsPageUserControl();
            await Shown(page, 1);
            string path = TempFile(".xlsx");
            AnswerFileDialog(path);
            Find<Button>(page, "buttonExportToExcel").PerformClick();

            using (var book = new XLWorkbook(path))
            {
                var sheet = book.Worksheet("Projects");
                Assert.Equal("اسم المشروع", sheet.Cell(1, 2).GetString());
                Assert.Equal("المبنى", sheet.Cell(2, 2).GetString());
            }
        });

        [Fact]
        public Task Empty_tables_load_without_error_and_edit_hides_loading() => Ui(async () =>
        {
            UserControl[] pages = { new TasksPageUserControl(), new ProjectsPageUserControl() };
            foreach (var page in pages)
            {
                await Shown(page, 0);
                Find<Button>(page, "buttonEdit").PerformClick();
            }
            // Clicking Edit with no row gives one message per page, and no loading overlay is left
            // visible afterwards.
            Assert.Equal(new[] { "لم يتم اختيار صف صالح للتعديل.", "لم يتم اختيار صف صالح للتعديل." }, Messages);
            Assert.DoesNotContain(Application.OpenForms.OfType<LoadingPageForm>(), f => f.Visible);
        });

        /// <summary>Names added oldest first: three "alpha" matches with others between them.</summary>
        static readonly string[] SearchNames = { "alpha1", "beta1", "alpha2", "beta2", "alpha3" };

        /// <summary>Shows the page at two rows a page, searches "alp" and returns the grid once the
        /// matches' first page shows.</summary>
        static async Task<DataGridView> Searched(UserControl page, string column)
        {
            // At two rows a page, the first page shows two rows. After the search, the first page
            // is expected to hold the newest matches, alpha3 then alpha2, which is why the wait
            // checks alpha2 at row 1.
            var grid = await Shown(page, 2);
            Find<TextBox>(page, "txtSearch").Text = "alp";
            await Until(() => (string)grid.Rows[1].Cells[column].Value == "alpha2");
            return grid;
        }

        [Fact]
        public Task Next_after_a_search_pages_through_the_matching_tasks() => Ui(async () =>
        {
            // The value is saved for the finally block because the setting is shared across tests.
            int pageSize = Properties.Settings.Default.NoOfDataGridViewItems;
            Properties.Settings.Default.NoOfDataGridViewItems = 2;
            try
            {
                foreach (string name in SearchNames) AddTask(name);
                var page = new TasksPageUserControl();
                var grid = await Searched(page, "اسم_المهمة");
                // Three matches at two a page give two pages: alpha3 and alpha2, then alpha1. The
                // second Next, clicked on the last page, must keep that page of matches and raise
                // no message.
                Find<Button>(page, "buttonNext").PerformClick();
                await Task.Delay(300);
                Find<Button>(page, "buttonNext").PerformClick();
                await Until(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells["اسم_المهمة"].Value == "alpha1");
                Assert.Empty(Messages);
            }
            finally
            {
                Properties.Settings.Default.NoOfDataGridViewItems = pageSize;
            }
        });

        [Fact]
        public Task Pages_picked_after_a_search_hold_the_matching_projects() => Ui(async () =>
        {
            int pageSize = Properties.Settings.Default.NoOfDataGridViewItems;
            Properties.Settings.Default.NoOfDataGridViewItems = 2;
            try
            {
                foreach (string name in SearchNames) AddProject(name, DateTime.Now.AddDays(3));
                var page = new ProjectsPageUserControl();
                var grid = await Searched(page, "اسم_المشروع");
                // Index 1 picks the second page of matches, which holds only alpha1. Previous then
                // returns to the first page, newest first.
                Find<ComboBox>(page, "txtNumberOfPages").SelectedIndex = 1;
                await Until(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells["اسم_المشروع"].Value == "alpha1");
                Find<Button>(page, "buttonPrevious").PerformClick();
                await Until(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { "alpha3", "alpha2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["اسم_المشروع"].Value));
                Assert.Empty(Messages);
            }
            finally
            {
                Properties.Settings.Default.NoOfDataGridViewItems = pageSize;
            }
        });
    }
}

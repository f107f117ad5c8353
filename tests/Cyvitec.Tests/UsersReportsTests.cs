/*
 * Drives the users page, the user add/edit form, the per-person report form and the reports and
 * self-report pages end to end against the test database, then checks the saved rows, grid
 * contents, exported workbooks and printed files. Each test runs inside Ui and starts from
 * whatever the base class seeds, which is the admin user: row counts such as 2 or 3 always include
 * that row. The static helpers here find controls by name, select grid rows by Id, wait for forms
 * to open and route file dialogs into a private temp folder, so tests can open the files that were
 * written. The report tests share one seeding routine and one table of views.
 */
using ClosedXML.Excel;
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.ReportsPage;
using Cyvitec.Pages.SelfReportPage;
using Cyvitec.Pages.UsersPage;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class UsersReportsTests : AppTest
    {
        const string Admin = "مدير النظام";
        /// <summary>
        /// Created once per test process under the temp path with a random 32-hex-digit suffix, so
        /// files from parallel or earlier runs never collide with the names the tests pass to
        /// AnswerFileDialog.
        /// </summary>
        static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cyvitec-users-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws an
        /// index error and a control of another type throws a cast error, so a renamed control
        /// fails the test at once.
        /// </summary>
        static T Get<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>Clicks; opening the written file has no handler on this machine, which is not what is tested.</summary>
        static void Click(Control parent, string button)
        {
            // Any exception other than Win32Exception still propagates and fails the test.
            try { Get<Button>(parent, button).PerformClick(); }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>Answers the next file dialog with that name in the test folder.</summary>
        static new string AnswerFileDialog(string name)
        {
            // Hides the base method so every dialog answer lands in the per-run folder, and
            // returns the full path so the caller can open the written file afterwards.
            string path = Path.Combine(dir, name);
            AppTest.AnswerFileDialog(path);
            return path;
        }

        static void Select(DataGridView grid, int id)
        {
            // Single throws when no row or several rows carry this Id. The cast also requires the
            // Id cell to hold a boxed int.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == id);
            // Clearing first leaves the target row as the only selected one, so handlers that read
            // the selection cannot pick up a row from an earlier step.
            grid.ClearSelection();
            // WinForms refuses to make a hidden cell current, and the Id column may be hidden, so
            // the first visible cell of the row is used instead.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
        }

        static async Task<AddUserPageForm> OpenedUserForm(int id)
        {
            // A new user's form has id 0 and an edited user's form has their Id. Waiting on the id
            // keeps a form left over from an earlier step from being taken.
            await Until(() => Application.OpenForms.OfType<AddUserPageForm>().Any(f => f.id == id));
            return Application.OpenForms.OfType<AddUserPageForm>().Single(f => f.id == id);
        }

        static byte[] Bmp()
        {
            using (var ms = new MemoryStream())
            {
                // Encodes a real 3×3 image, so the stored Image and Sign bytes can be decoded and
                // later compared byte for byte.
                new Bitmap(3, 3).Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        [Fact]
        public Task Adds_user_who_can_log_in_then_edits_them() => Ui(async () =>
        {
            var page = Host(new UsersPageUserControl());
            Click(page, "buttonAdd");
            AddUserPageForm form = await OpenedUserForm(0);
            form.txtFullname.Text = "سارة أحمد";
            form.txtUsername.Text = "sara";
            form.txtPassword.Text = "pw1";
            form.txtPhone.Text = "0500";
            form.txtEmail.Text = "sara@example.com";
            form.txtRole.Text = "مستخدم";
            form.txtSectionName.Text = "الموارد البشرية";
            form.txtVacationVacationBalance.Value = 21;
            form.txtImage.Image = new Bitmap(3, 3);
            form.txtSign.Image = new Bitmap(2, 2);
            form.buttonSave.PerformClick();
            // Two rows means the admin plus the new user, so the grid has reloaded after the form
            // closed.
            await Until(() => form.IsDisposed && page.dataGridView1.Rows.Count == 2);

            TB_Users user = Rows<TB_Users>().Single(x => x.Username == "sara");
            Assert.Equal(("سارة أحمد", "pw1", "0500", "sara@example.com", "مستخدم", "الموارد البشرية", (int?)21),
                (user.Fullname, user.Password, user.PhoneNumber, user.Email, user.Role, user.Section, user.VacationBalance));
            Assert.NotEmpty(user.Image);
            Assert.NotEmpty(user.Sign);
            Assert.Contains(Rows<TB_SystemRecrods>(), r => r.Procedure == "عملية إضافة مستخدم" && r.Details.Contains("سارة أحمد"));

            var login = new LoginPageForm();
            login.txtUsername.Text = "sara";
            login.txtPassword.Text = "pw1";
            login.Show();
            login.buttonLogin.PerformClick();
            // The static username is set to the full name, not the login name, so this wait only
            // ends when the stored password matched.
            await Until(() => LoginPageForm.username == "سارة أحمد");

            // Restores the admin session before editing, since the login above replaced it.
            LoginAs("admin");
            Select(page.dataGridView1, user.Id);
            Click(page, "buttonEdit");
            form = await OpenedUserForm(user.Id);
            // The current section is shown in a separate box. The section is only changed when the
            // change box is checked and a new name is entered below.
            Assert.Equal("الموارد البشرية", form.txtSectionName1.Text);
            form.txtPhone.Text = "0511";
            form.txtChangeSection.Checked = true;
            form.txtSectionName.Text = "الإدارة";
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);

            user = Rows<TB_Users>().Single(x => x.Id == user.Id);
            // The password is still the original because the edit left the password box as it was
            // loaded.
            Assert.Equal(("0511", "الإدارة", "pw1"), (user.PhoneNumber, user.Section, user.Password));
            Assert.NotEmpty(user.Sign);
            Assert.Contains(Rows<TB_SystemRecrods>(), r => r.Procedure == "عملية تعديل مستخدم");
        });

        [Fact]
        public Task Hr_route_changes_only_the_balance() => Ui(async () =>
        {
            Insert(new TB_Users { Fullname = "موظف الموارد", Username = "hr", Password = "hr", Role = "مستخدم", Section = "الموارد البشرية" });
            byte[] image = Bmp();
            int id = Insert(new TB_Users { Fullname = "خالد", Username = "k", Password = "k", PhoneNumber = "1", Role = "مستخدم", Section = "الإدارة", VacationBalance = 10, Image = image, Sign = image });
            LoginAs("hr");
            var page = Host(new UsersPageUserControl());
            // Three rows: admin, the HR user and the user being edited.
            await Until(() => page.dataGridView1.Rows.Count == 3);
            Select(page.dataGridView1, id);
            Click(page, "buttonEdit");
            AddUserPageForm form = await OpenedUserForm(id);
            Assert.False(form.txtFullname.Enabled);
            form.txtVacationVacationBalance.Value = 4;
            form.buttonSave.PerformClick();
            await Until(() => form.IsDisposed);

            TB_Users user = Rows<TB_Users>().Single(x => x.Id == id);
            Assert.Equal(4, user.VacationBalance);
            Assert.Equal(("خالد", "k", "1", "الإدارة"), (user.Fullname, user.Password, user.PhoneNumber, user.Section));
            // Equal byte arrays show that the HR save wrote back neither the image nor the
            // signature in a re-encoded form.
            Assert.Equal(image, user.Image);
            Assert.Equal(image, user.Sign);
        });

        [Fact]
        public Task Save_needs_name_username_password_and_an_active_trial() => Ui(async () =>
        {
            // The form is built directly with its owning page set, with no row selected, so Save
            // runs on an empty new-user form.
            var form = new AddUserPageForm { page = new UsersPageUserControl() };
            form.Show();
            form.txtFullname.Text = "سارة";
            form.buttonSave.PerformClick();
            // First click: only the full name is filled, so the required-fields message is
            // expected.
            await Until(() => Messages.Any(m => m.Contains("يرجى ملئ جميع الحقول")));

            var settings = (System.Configuration.ApplicationSettingsBase)typeof(AddUserPageForm).Assembly
                .GetType("Cyvitec.Properties.Settings").GetProperty("Default").GetValue(null);
            object end = settings["EndDate"];
            // An end date of yesterday makes the trial inactive even though all the required
            // fields are now filled.
            settings["EndDate"] = DateTime.Now.AddDays(-1);
            try
            {
                form.txtUsername.Text = "sara";
                form.txtPassword.Text = "pw";
                form.buttonSave.PerformClick();
                await Until(() => Messages.Any(m => m.Contains("يرجى تفعيل البرنامج")));
            }
            finally
            {
                // Restored in finally so that later tests in the same process see the original end
                // date even when the wait above fails.
                settings["EndDate"] = end;
            }
            // Neither failed attempt may have stored the user.
            Assert.DoesNotContain(Rows<TB_Users>(), x => x.Username == "sara");
        });

        [Fact]
        public Task Deletes_user_and_records_it() => Ui(async () =>
        {
            int id = Insert(new TB_Users { Fullname = "خالد", Username = "k", Password = "k" });
            var page = Host(new UsersPageUserControl());
            await Until(() => page.dataGridView1.Rows.Count == 2);
            Select(page.dataGridView1, id);
            Click(page, "buttonDelete");
            // Polls the database, not the grid, because the delete is checked by the row
            // disappearing.
            await Until(() => !Rows<TB_Users>().Any(x => x.Id == id));
            Assert.Contains(Rows<TB_SystemRecrods>(), r => r.Procedure == "عملية حذف مستخدم" && r.Details.Contains("خالد"));
        });

        [Fact]
        public Task Searches_users() => Ui(async () =>
        {
            Insert(new TB_Users { Fullname = "خالد", Username = "khaled", Password = "k", Role = "مستخدم", Section = "الإدارة", Email = "", PhoneNumber = "" });
            var page = Host(new UsersPageUserControl());
            await Until(() => page.dataGridView1.Rows.Count == 2);
            Get<TextBox>(page, "txtSearch").Text = "khal";
            // "khal" matches the inserted username only, so the admin row drops out and one row
            // remains.
            await Until(() => page.dataGridView1.Rows.Count == 1);
            Assert.Equal("خالد", page.dataGridView1.Rows[0].Cells["الإسم_الكامل"].Value);
        });

        [Fact]
        public Task Exports_users_to_xlsx() => Ui(async () =>
        {
            var page = Host(new UsersPageUserControl());
            // Only the seeded admin exists, so the workbook is checked for the admin's full name.
            await Until(() => page.dataGridView1.Rows.Count == 1);
            string path = AnswerFileDialog("users.xlsx");
            Click(page, "buttonExportToExcel");
            using (var workbook = new XLWorkbook(path))
                Assert.Contains(workbook.Worksheet("Users").CellsUsed(), c => c.GetString() == Admin);
        });

        [Fact]
        public Task Empty_users_table_and_early_return_hide_the_loading_window() => Ui(async () =>
        {
            using (var db = new DBTMSChartiyEntities())
            {
                // Removes every user, including the admin, so the page loads an empty table.
                db.TB_Users.RemoveRange(db.TB_Users);
                db.SaveChanges();
            }
            var page = Host(new UsersPageUserControl());
            // Waits until the page combo has settled on its first entry, which shows that loading
            // has finished.
            await Until(() => Get<ComboBox>(page, "txtNumberOfPages").SelectedIndex == 0);
            Click(page, "buttonEdit");
            await Until(() => Messages.Count > 0);
            // Gives any second message time to arrive, so the exact-equality check below catches
            // duplicate dialogs as well as a missing one.
            await Task.Delay(300);
            Assert.Equal(new[] { "لم يتم اختيار صف صالح للتعديل." }, Messages);
            // Reads the page's private loading window; it must be hidden after the early return
            // from the edit handler.
            Assert.False(Field<LoadingPageForm>(page, "loadingPage").Visible);
        });

        static string[] VisibleColumns(DataGridView grid) =>
            grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();

        [Fact]
        public Task Hr_search_shows_the_columns_of_the_hr_list() => Ui(async () =>
        {
            Insert(new TB_Users { Fullname = "موظف الموارد", Username = "hr", Password = "hr", Role = "مستخدم", Section = "الموارد البشرية" });
            Insert(new TB_Users { Fullname = "خالد", Username = "k", Password = "k", PhoneNumber = "0500", Email = "k@example.com", Role = "مستخدم", Section = "الإدارة" });
            LoginAs("hr");
            var page = Host(new UsersPageUserControl());
            // Three rows: admin, the HR user and one other user. The columns visible to HR are
            // captured before searching.
            await Until(() => page.dataGridView1.Rows.Count == 3);
            string[] listed = VisibleColumns(page.dataGridView1);
            Get<TextBox>(page, "txtSearch").Text = "خالد";
            await Until(() => page.dataGridView1.Rows.Count == 1);
            // The search results must show exactly the same visible columns, in the same order, as
            // the unfiltered HR list.
            Assert.Equal(listed, VisibleColumns(page.dataGridView1));
        });

        [Fact]
        public Task Users_grid_and_export_leave_out_passwords() => Ui(async () =>
        {
            Insert(new TB_Users { Fullname = "خالد", Username = "k", Password = "pw-secret", Role = "مستخدم" });
            var page = Host(new UsersPageUserControl());
            await Until(() => page.dataGridView1.Rows.Count == 2);
            // Only visible cells are checked, since a hidden column holding the password is not
            // shown to the user.
            Assert.DoesNotContain(page.dataGridView1.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()),
                c => c.Visible && (string)c.FormattedValue == "pw-secret");
            string path = AnswerFileDialog("users-no-passwords.xlsx");
            Click(page, "buttonExportToExcel");
            using (var workbook = new XLWorkbook(path))
                Assert.DoesNotContain(workbook.Worksheet("Users").CellsUsed(), c => c.GetString() == "pw-secret");
        });

        [Fact]
        public Task View_and_double_click_open_a_user_with_a_negative_balance() => Ui(async () =>
        {
            // A negative balance tests that the numeric box can hold values below zero when the
            // form is filled.
            int id = Insert(new TB_Users { Fullname = "خالد", Username = "k", Password = "k", Role = "مستخدم", VacationBalance = -3 });
            var page = Host(new UsersPageUserControl());
            await Until(() => page.dataGridView1.Rows.Count == 2);
            Select(page.dataGridView1, id);
            // Calls the private click handler directly instead of clicking the button.
            Call(page, "buttonShow_Click");
            Assert.Equal(-3, (await OpenedUserForm(id)).txtVacationVacationBalance.Value);
            // Closing the first form lets the next OpenedUserForm call find exactly one form for
            // this id.
            Application.OpenForms.OfType<AddUserPageForm>().Single().Dispose();
            page.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
            Assert.Equal(-3, (await OpenedUserForm(id)).txtVacationVacationBalance.Value);
            // No error dialog may appear from either route.
            Assert.Empty(Messages);
        });

        [Fact]
        public Task Paging_after_a_search_pages_through_the_results() => Ui(async () =>
        {
            // Six users in total with the admin: two with one name and three with another.
            Insert(new TB_Users { Fullname = "سارة", Username = "s1", Password = "s" });
            Insert(new TB_Users { Fullname = "سارة", Username = "s2", Password = "s" });
            for (int i = 0; i < 3; i++)
                Insert(new TB_Users { Fullname = "خالد", Username = "k" + i, Password = "k" });
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(UsersPageUserControl).Assembly
                .GetType("Cyvitec.Properties.Settings").GetProperty("Default").GetValue(null);
            object perPage = settings["NoOfDataGridViewItems"];
            // Two rows per page. The unfiltered list then shows 2 rows, and the 3 search matches
            // split into pages of 2 and 1.
            settings["NoOfDataGridViewItems"] = 2;
            try
            {
                var page = Host(new UsersPageUserControl());
                await Until(() => page.dataGridView1.Rows.Count == 2);
                Get<TextBox>(page, "txtSearch").Text = "خالد";
                var pages = Get<ComboBox>(page, "txtNumberOfPages");
                // Two combo entries means the page count was recomputed from the 3 search results
                // rather than from all 6 users.
                await Until(() => pages.Items.Count == 2);
                pages.SelectedIndex = 1;
                // The second page of the filtered set holds the one remaining match. It must be a
                // search result, not an unfiltered row.
                await Until(() => page.dataGridView1.Rows.Count == 1);
                Assert.Equal("خالد", page.dataGridView1.Rows[0].Cells["الإسم_الكامل"].Value);
            }
            finally
            {
                // Restored in finally so that other tests get the normal page size.
                settings["NoOfDataGridViewItems"] = perPage;
            }
        });

        // The admin's rows in every view; the task is shared with another assignee.
        static void SeedPersonRows()
        {
            // The second task below belongs only to the other employee, so each view must hold
            // exactly one row for the admin.
            Insert(new TB_Tasks { TaskName = "مهمة مشتركة", TaskUser = Admin + ", موظف", TaskAdmin = "موظف", TaskEnd = DateTime.Now.AddDays(5), TaskState = "جاري" });
            Insert(new TB_Tasks { TaskName = "مهمة غيره", TaskUser = "موظف", TaskAdmin = "موظف" });
            Insert(new TB_Projects { Name = "مشروع", Code = "P1", ProjectSender = "المرسل", ProjectResponsible = Admin, Description = "الوصف", Duration = 3, State = "جاري", EndDate = DateTime.Now.AddDays(5) });
            Insert(new TB_Orders { OrderTitle = "طلب", SenderUsername = Admin, State = "مرفوضة", WhyLaterAndIgnore = "سبب الرفض" });
            Insert(new TB_Vacations { Name = Admin, OrderAgreeOrderManager = "المدير", OrderAgreeOrderSectionManager = "مدير القسم", StateFromManager = "مقبولة", StateFromSectionManager = "مؤجلة", ReasonManager = "سبب المدير", ReasonSectionManager = "سبب مدير القسم" });
            Insert(new TB_OrderOutputExchange { ApplicantProviderName = Admin, ApplicantPlaceName = "الإدارة", FinancialManagerNmae = "المشرف", FinancialManagerAgree = true, ManagerAgree = false });
        }

        // View button, a column, and the value the admin's row has there.
        static readonly (string button, string column, string value)[] views =
        {
            ("buttonTasks", "اسم_المهمة", "مهمة مشتركة"),
            ("buttonProjects", "اسم_المشروع", "مشروع"),
            ("buttonOrders", "عنوان_الطلب", "طلب"),
            ("buttonVacations", "اسم_الموظف", Admin),
            ("buttonOrderOutput", "القسم_الصادر", "الإدارة"),
        };

        static UserReportForm OpenReport()
        {
            SeedPersonRows();
            var form = new UserReportForm();
            // The name is set before Show, so the form opens on the admin's data.
            form.txtName.Text = Admin;
            form.Show();
            return form;
        }

        static async Task ShowView(UserReportForm form, string button, string column, string value)
        {
            Get<Button>(form, button).PerformClick();
            // Waiting for the column as well as the row count ensures the grid has switched to the
            // requested view, not merely kept one row from the previous view.
            await Until(() => form.dataGridView1.Columns.Contains(column) && form.dataGridView1.Rows.Count == 1);
            Assert.Equal(value, form.dataGridView1.Rows[0].Cells[column].Value);
        }

        [Fact]
        public Task Report_shows_the_persons_rows_in_every_view() => Ui(async () =>
        {
            UserReportForm form = OpenReport();
            foreach (var v in views)
                await ShowView(form, v.button, v.column, v.value);
        });

        [Fact]
        public Task Prints_each_view_into_the_right_labels() => Ui(async () =>
        {
            UserReportForm form = OpenReport();
            // Each inner array matches the view at the same index and lists "label: value" lines
            // that the printed file must contain. True prints as the word shown, and false prints
            // as nothing after the colon.
            var expected = new[]
            {
                new[] { "txtTaskName: مهمة مشتركة", "txtUser: " + Admin + ", موظف", "txtAdmin: موظف" },
                new[] { "txtName: مشروع", "txtDetails: الوصف", "txtAdmin: المرسل", "txtUser: " + Admin, "txtDuration: 3" },
                new[] { "txtOrderTitle: طلب", "txtWhyLaterAndIgnor: سبب الرفض" },
                new[] { "txtOrderAgreeManager: المدير", "txtOrderAgreeSectionManager: مدير القسم", "txtStateFromManager: مقبولة",
                        "txtStateFromSectionManager: مؤجلة", "txtReasonManager: سبب المدير", "txtReasonSectionManager: سبب مدير القسم" },
                new[] { "txtApplicantPlaceName: الإدارة", "txtFinancialManagerNmae: المشرف", "txtFinancialManagerAgree: نعم", "txtManagerAgree: " },
            };
            for (int i = 0; i < views.Length; i++)
            {
                await ShowView(form, views[i].button, views[i].column, views[i].value);
                // Printing works from the selected row, so the single row is selected first.
                form.dataGridView1.Rows[0].Selected = true;
                string path = AnswerFileDialog(views[i].button + ".pdf");
                Click(form, "buttonPrint");
                // The printed file is read as plain text lines, one label and value per line.
                string[] lines = File.ReadAllLines(path);
                foreach (string line in expected[i])
                    Assert.Contains(line, lines);
            }
        });

        [Fact]
        public Task Exports_each_view() => Ui(async () =>
        {
            UserReportForm form = OpenReport();
            foreach (var v in views)
            {
                await ShowView(form, v.button, v.column, v.value);
                string path = AnswerFileDialog(v.button + ".xlsx");
                Click(form, "buttonExportToExcel");
                using (var workbook = new XLWorkbook(path))
                    Assert.Contains(workbook.Worksheets.First().CellsUsed(), c => c.GetString() == v.value);
            }
        });

        [Fact]
        public Task Report_keeps_its_view_while_the_self_report_page_is_shown() => Ui(async () =>
        {
            UserReportForm form = OpenReport();
            await ShowView(form, "buttonProjects", "اسم_المشروع", "مشروع");
            var self = Host(new SelfReportUserControl());
            // The self-report page keeps its own report form. Waiting until it shows the tasks
            // view puts a second report in a different view at the same moment.
            await Until(() => self.reportForm.dataGridView1.Columns.Contains("اسم_المهمة"));
            string path = AnswerFileDialog("two-reports.xlsx");
            Click(form, "buttonExportToExcel");
            // The first form must still export its projects view, so the two report forms do not
            // share the current view.
            using (var workbook = new XLWorkbook(path))
                Assert.Contains(workbook.Worksheets.First().CellsUsed(), c => c.GetString() == "مشروع");
        });

        [Fact]
        public Task Both_vacation_states_take_the_colour_of_the_state() => Ui(async () =>
        {
            Insert(new TB_Vacations { Name = Admin, StateFromManager = "مرفوضة", StateFromSectionManager = "مرفوضة" });
            // Sets the static role directly instead of logging in, so the report is coloured for a
            // plain user.
            LoginPageForm.role = "مستخدم";
            var form = new UserReportForm();
            form.txtName.Text = Admin;
            form.Show();
            await ShowView(form, "buttonVacations", "اسم_الموظف", Admin);
            DataGridViewCell cell = form.dataGridView1.Rows[0].Cells["الحالة_من_مدير_القسم"];
            // Refresh forces the grid to repaint, and cell styles are applied while it paints. The
            // wait then polls until a colour has been set.
            form.dataGridView1.Refresh();
            await Until(() => cell.Style.BackColor != Color.Empty);
            // The section manager's cell takes the same rejected colour as the manager's state
            // when both are rejected.
            Assert.Equal(ColorTranslator.FromHtml("#eda8a8"), cell.Style.BackColor);
        });

        [Fact]
        public Task Reports_page_opens_the_chosen_users_report() => Ui(async () =>
        {
            int id = Insert(new TB_Users { Fullname = "سارة", Username = "sara", Password = "s", Section = "الإدارة", Role = "مستخدم" });
            Insert(new TB_Tasks { TaskName = "مهمة سارة", TaskUser = "سارة" });
            var page = Host(new ReportsPageUserControl());
            // Two rows: the admin and the inserted user. The Id column must be hidden in this
            // list.
            await Until(() => page.dataGridView1.Rows.Count == 2);
            Assert.False(page.dataGridView1.Columns["Id"].Visible);
            Select(page.dataGridView1, id);
            Click(page, "buttonShow");
            // Waits for a report form showing one row, the inserted user's only task.
            await Until(() => Application.OpenForms.OfType<UserReportForm>().Any(f => f.dataGridView1.Rows.Count == 1));
            UserReportForm form = Application.OpenForms.OfType<UserReportForm>().Single();
            Assert.Equal("سارة", form.txtName.Text);
            Assert.Equal("مهمة سارة", form.dataGridView1.Rows[0].Cells["اسم_المهمة"].Value);
            Assert.Empty(Messages);
        });

        [Fact]
        public Task Self_report_page_shows_the_logged_in_users_report() => Ui(async () =>
        {
            Insert(new TB_Tasks { TaskName = "مهمتي", TaskUser = Admin });
            Insert(new TB_Tasks { TaskName = "مهمة غيري", TaskUser = "موظف" });
            var page = Host(new SelfReportUserControl());
            // Only the admin's task may be listed, out of the two tasks inserted.
            await Until(() => page.reportForm.dataGridView1.Rows.Count == 1);
            Assert.Equal(Admin, page.reportForm.txtName.Text);
            Assert.Equal("مهمتي", page.reportForm.dataGridView1.Rows[0].Cells["اسم_المهمة"].Value);
            Assert.True(page.reportForm.Visible);
            Assert.False(page.reportForm.dataGridView1.Columns["Id"].Visible);
        });
    }
}

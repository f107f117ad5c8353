/*
 * Covers the vacation request flow. An employee submits a request; the manager and the section
 * manager accept, reject or postpone it; and the test checks the stored states, system records,
 * user actions, notifications and sent mails. Tests seed users and requests directly, log in as a
 * role, then open the vacations page through its private handlers and the add/review form. Other
 * tests check the rows each role may see, jumping from a notification in the main window to its
 * request, and the vacation-types page.
 */
using Cyvitec.Pages.VacationPage;
using Cyvitec.Pages.VacationsRolePage;
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class VacationsTests : AppTest
    {
        // admin (مدير النظام) is the seeded manager; these are a section manager and two employees.
        void AddUsers()
        {
            // The section manager and the first employee have email addresses; the second employee
            // has none.
            Insert(new TB_Users { Fullname = "سعيد", Username = "said", Role = "مدير قسم", Email = "said@example.com" });
            Insert(new TB_Users { Fullname = "علي", Username = "ali", Role = "مستخدم", Email = "ali@example.com", VacationBalance = 20 });
            Insert(new TB_Users { Fullname = "هند", Username = "hind", Role = "مستخدم" });
        }

        /// <summary>
        /// Inserts a request already sent to both managers and returns its Id. The start and end
        /// are today and tomorrow, stored as a duration of 2 because both days count.
        /// </summary>
        static int Request(string name, string sectionManager) => Insert(new TB_Vacations
        {
            Name = name, VacationReason = "إجازة سنوية", StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), Duration = "2",
            OrderAgreeOrderManager = "مدير النظام", OrderAgreeOrderSectionManager = sectionManager, TellHR = "الموارد البشرية",
            StateFromManager = "تم الإرسال", StateFromSectionManager = "تم الإرسال"
        });

        static async Task<VacationsPageUserControl> OpenPage()
        {
            var page = Host(new VacationsPageUserControl());
            // Awaits the load directly, so callers see a filled grid without polling.
            await page.LoadDataAsync();
            return page;
        }

        static async Task<AddVacationPageForm> OpenForm(VacationsPageUserControl page, string handler)
        {
            // Invokes the page's private handler by name. Single below throws if an earlier form
            // is still open.
            Call(page, handler);
            await Until(() => Application.OpenForms.OfType<AddVacationPageForm>().Any());
            return Application.OpenForms.OfType<AddVacationPageForm>().Single();
        }

        // Review of the only row; lets the form's Load, which clears the radios of a sent request, finish.
        static async Task<AddVacationPageForm> Review()
        {
            var page = await OpenPage();
            // Makes the first row current through its cell at index 1; the edit handler works on
            // the current row.
            page.dataGridView1.CurrentCell = page.dataGridView1.Rows[0].Cells[1];
            var form = await OpenForm(page, "buttonEdit_Click");
            await Task.Delay(1000);
            return form;
        }

        [Fact]
        public Task Request_saves_row_records_notifications_and_mails() => Ui(async () =>
        {
            AddUsers();
            LoginAs("ali");
            var form = await OpenForm(await OpenPage(), "buttonAdd_Click");
            Assert.Equal("علي", form.txtName.Text);
            // The form fills the name and balance of the logged-in user. Equal default start and
            // end dates give a duration of 1.
            Assert.Equal("20", form.txtVacationBalance.Text);
            Assert.Equal("1", form.txtDuration.Text);
            Assert.False(form.txtVacationReason1.Visible);
            Assert.False(form.buttonAccept.Visible);
            // An end date two days after the start gives a stored duration of 3, counting both
            // ends.
            form.txtEndDate.Value = form.txtStartDate.Value.AddDays(2);
            form.buttonSave.PerformClick();

            // One mail goes to each of the two managers; the wait also lets the save finish.
            await Until(() => Mails().Count == 2);
            var vacation = Rows<TB_Vacations>().Single();
            Assert.Equal(new[] { "علي", "إجازة سنوية", "3", "مدير النظام", "سعيد", "تم الإرسال", "تم الإرسال" },
                new[] { vacation.Name, vacation.VacationReason, vacation.Duration, vacation.OrderAgreeOrderManager, vacation.OrderAgreeOrderSectionManager, vacation.StateFromManager, vacation.StateFromSectionManager });
            Assert.Contains(Rows<TB_SystemRecrods>(), x => x.Procedure == "عملية إضافة إجازة" && x.Username == "علي");
            Assert.Contains(Rows<TB_UserActions>(), x => x.TaskType == "إجازة" && x.Username == "علي");
            var notifications = Rows<TB_Notifications>();
            // Exactly two notifications, one for each manager, both linked to the new request's
            // Id.
            Assert.Equal(new[] { "سعيد", "مدير النظام" }, notifications.Select(x => x.Reciver).OrderBy(x => x));
            Assert.All(notifications, x => Assert.True(x.RelatedType == "Vacation" && x.RelatedTaskId == vacation.Id));
            Assert.Equal(new[] { "admin@example.com", "said@example.com" }, Mails().Select(x => x.To.Mailboxes.Single().Address).OrderBy(x => x));
        });

        [Fact]
        public Task Zero_and_negative_durations_are_refused() => Ui(async () =>
        {
            AddUsers();
            LoginAs("ali");
            var form = await OpenForm(await OpenPage(), "buttonAdd_Click");
            // An end date one day before the start shows 0 and two days before shows -1; both must
            // be refused.
            foreach (var (days, duration) in new[] { (-1, "0"), (-2, "-1") })
            {
                form.txtEndDate.Value = form.txtStartDate.Value.AddDays(days);
                Assert.Equal(duration, form.txtDuration.Text);
                form.buttonSave.PerformClick();
                // Each refusal adds one message, so after the first pass the count is 1 and after
                // the second it is 2, which equals -days.
                await Until(() => Messages.Count(x => x == "يرجى اختيار تاريخ صحيح اولا") == -days);
            }
            // Neither refusal may have stored a request.
            Assert.Empty(Rows<TB_Vacations>());
        });

        [Fact]
        public Task Review_refuses_an_end_before_the_start() => Ui(async () =>
        {
            AddUsers();
            Request("علي", "سعيد");
            var form = await Review();
            form.txtEndDate.Value = form.txtStartDate.Value.AddDays(-2);
            form.buttonAccept.Checked = true;
            form.buttonSave.PerformClick();
            await Until(() => Messages.Contains("يرجى اختيار تاريخ صحيح اولا"));
            // The stored duration is still the seeded 2, so nothing was written.
            Assert.Equal("2", Rows<TB_Vacations>().Single().Duration);
        });

        [Fact]
        public Task Manager_accepts_with_reason_and_employee_is_mailed() => Ui(async () =>
        {
            AddUsers();
            Request("علي", "سعيد");
            // Runs as the default admin session, which reviews as the manager.
            var form = await Review();
            Assert.Equal("سعيد", form.txtOrderAgreeSectionManager1.Text);
            // The section manager is shown in a read-only box while the editable one is hidden.
            Assert.False(form.txtOrderAgreeSectionManager.Visible);
            form.buttonAccept.Checked = true;
            form.txtReasonManager.Text = "بالتوفيق";
            form.buttonSave.PerformClick();

            await Until(() => Mails().Count == 1);
            var vacation = Rows<TB_Vacations>().Single();
            Assert.Equal("مقبولة", vacation.StateFromManager);
            // Only the manager's state changes; the section manager's state stays as sent.
            Assert.Equal("تم الإرسال", vacation.StateFromSectionManager);
            Assert.Equal("بالتوفيق", vacation.ReasonManager);
            Assert.Equal("ali@example.com", Mails()[0].To.Mailboxes.Single().Address);
            Assert.Contains("مقبولة", Mails()[0].HtmlBody);
        });

        [Fact]
        public Task Section_manager_rejects() => Ui(async () =>
        {
            AddUsers();
            Request("علي", "سعيد");
            LoginAs("said");
            var form = await Review();
            form.buttonIgnore.Checked = true;
            // The reason box appears only once reject is chosen.
            Assert.True(form.txtReasonSectionManager.Visible);
            form.txtReasonSectionManager.Text = "ضغط العمل";
            form.buttonSave.PerformClick();

            await Until(() => Rows<TB_Vacations>().Single().StateFromSectionManager == "مرفوضة");
            var vacation = Rows<TB_Vacations>().Single();
            // The section manager's decision leaves the manager's state untouched.
            Assert.Equal("تم الإرسال", vacation.StateFromManager);
            Assert.Equal("ضغط العمل", vacation.ReasonSectionManager);
        });

        [Fact]
        public Task Section_manager_postpones_and_employee_is_mailed_that_state() => Ui(async () =>
        {
            AddUsers();
            Request("علي", "سعيد");
            LoginAs("said");
            var form = await Review();
            form.buttonLater.Checked = true;
            form.buttonSave.PerformClick();

            await Until(() => Mails().Count == 1);
            Assert.Equal("مؤجلة", Rows<TB_Vacations>().Single().StateFromSectionManager);
            Assert.Contains("الحالة الجديدة:</strong> مؤجلة", Mails()[0].HtmlBody);
            // The only system record must describe the change from the sent state to the postponed
            // one.
            Assert.EndsWith("من تم الإرسال إلى مؤجلة.", Rows<TB_SystemRecrods>().Single().Details);
        });

        [Fact]
        public Task Each_role_sees_its_own_rows() => Ui(async () =>
        {
            AddUsers();
            // The first request belongs to the section manager's section. The other two go to a
            // different section manager, so that section manager cannot see their own request in
            // that role.
            int ali = Request("علي", "سعيد"), hind = Request("هند", "منى"), said = Request("سعيد", "منى");
            // The admin sees all three, newest first; the section manager sees only the request
            // addressed to them; the employee sees only their own.
            foreach (var (user, ids) in new[] { ("admin", new[] { said, hind, ali }), ("said", new[] { ali }), ("hind", new[] { hind }) })
            {
                LoginAs(user);
                // The page is not hosted; loading alone fills the grid.
                var page = new VacationsPageUserControl();
                await page.LoadDataAsync();
                Assert.Equal(ids, page.dataGridView1.Rows.Cast<DataGridViewRow>().Select(x => (int)x.Cells["Id"].Value));
            }
        });

        [Fact]
        public Task Notification_double_click_selects_the_request() => Ui(async () =>
        {
            AddUsers();
            int id = Request("علي", "سعيد");
            Request("هند", "منى");
            // One unread notification for the manager, linked to the first request; the second
            // request is a decoy that must not be selected.
            Insert(new TB_Notifications { Message = "طلب إجازة", Sender = "علي", Reciver = "مدير النظام", RelatedTaskId = id, RelatedType = "Vacation", IsRead = false, AddedDate = DateTime.Now });
            var main = new Main();
            main.Show();
            // The tile view is a private field of the main window and is read through reflection.
            var tileView = (DevExpress.XtraGrid.Views.Tile.TileView)typeof(Main).GetField("tileView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            await Until(() => tileView.RowCount == 1);
            tileView.FocusedRowHandle = 0;
            Call(main, "tileView1_DoubleClick");

            // The double-click opens the vacations page as a singleton, so the test reads the grid
            // through Instance().
            var grid = VacationsPageUserControl.Instance().dataGridView1;
            await Until(() => grid.SelectedRows.Count == 1 && (int)grid.SelectedRows[0].Cells["Id"].Value == id);
            // Opening the notification also marks it as read in the database.
            Assert.True(Rows<TB_Notifications>().Single().IsRead);
        });

        [Fact]
        public Task Vacation_types_page_lists_reasons() => Ui(async () =>
        {
            var page = new VacationsRolePageUserControl();
            await page.LoadDataAsync();
            // Searches only the page's direct children for the grid.
            var grid = (DataGridView)page.Controls.Find("dataGridView1", false).Single();
            // The three vacation reasons are listed in this order, and the date column has its own
            // header text.
            Assert.Equal(new[] { "إجازة اضطرارية", "إجازة مرضية", "إجازة سنوية" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["اسم_النموذج"].Value));
            Assert.Equal("تاريخ الإضافة", grid.Columns["ت_الإضافة"].HeaderText);
        });
    }
}

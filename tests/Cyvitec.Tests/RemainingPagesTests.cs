/*
 * Exercises the sections, custody, monthly reports, system record, settings and home pages by
 * hosting each user control, loading its data and checking grid contents, column setup, per-user
 * filtering and stored rows. Each test seeds rows with Insert inside Ui. Several tests switch the
 * current user with LoginAs partway through and host a fresh control, so the load runs again for
 * that user. The settings tests drive SettingsPageForm against a hosted home page. The trial test
 * moves the program's EndDate setting into the past and restores it in a finally block.
 */
using Cyvitec.Pages.CustodyPage;
using Cyvitec.Pages.HomePage;
using Cyvitec.Pages.MonthlyReportsPage;
using Cyvitec.Pages.SectionsPage;
using Cyvitec.Pages.SettingsPage;
using Cyvitec.Pages.SystemRecordPage;
using Cyvitec.Pages.TasksPage;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Cyvitec.Tests
{
    public class RemainingPagesTests : AppTest
    {
        /// <summary>
        /// Reads one named column top to bottom into an object array, so a single Assert.Equal
        /// checks both the values and their row order.
        /// </summary>
        static object[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value).ToArray();
        }

        /// <summary>
        /// Adds a second account whose Fullname is "موظف" and username is "emp", so a test can log
        /// in as someone other than the starting user and compare the filtered view.
        /// </summary>
        void AddEmployee()
        {
            Insert(new TB_Users { Fullname = "موظف", Username = "emp", Password = "1", Role = "موظف", Section = "الإدارة" });
        }

        [Fact]
        public Task Sections_lists_newest_first() => Ui(async () =>
        {
            // Stamped with the current time, so a newest-first grid puts this row at index 0 ahead
            // of any sections already stored.
            Insert(new TB_Sections { SectionName = "قسم جديد", SectionDetails = "تفاصيل", AddDate = DateTime.Now });
            var page = Host(new SectionsPageUserControl());
            await page.LoadDataAsync();

            var grid = page.dataGridView1;
            // The row count must equal the whole table, so the grid shows every stored section.
            Assert.Equal(Rows<TB_Sections>().Count, grid.Rows.Count);
            Assert.Equal("قسم جديد", grid.Rows[0].Cells["اسم_القسم"].Value);
            Assert.Equal("اسم القسم", grid.Columns["اسم_القسم"].HeaderText);
            // Id stays in the grid as a column but is hidden from view.
            Assert.False(grid.Columns["Id"].Visible);
        });

        [Fact]
        public Task Custody_lists_filled_slots_and_own_records() => Ui(async () =>
        {
            Insert(new TB_Custody { EmployeeNmae = "مدير النظام", JobName = "مدير", CustodyName1 = "حاسوب", Qty1 = 1, State1 = "جيد", CustodyName3 = "هاتف", Qty3 = 2, State3 = "جديد" });
            Insert(new TB_Custody { EmployeeNmae = "موظف", JobName = "محاسب", CustodyName1 = "مكتب", Qty1 = 1, State1 = "جيد" });
            var page = Host(new CustodyPageUserControl());
            await page.LoadDataAsync();
            // The row inserted last comes first, and the starting user sees both employees'
            // records.
            Assert.Equal(new object[] { "موظف", "مدير النظام" }, Column(page.dataGridView1, "الموظف"));
            // Only filled slots appear: slot 2 is empty and skipped, while slots 1 and 3 each
            // become "name - qty - state" and are joined with an Arabic comma.
            Assert.Equal("حاسوب - 1 - جيد، هاتف - 2 - جديد", page.dataGridView1.Rows[1].Cells["العهد"].Value);

            AddEmployee();
            // After the switch, only the record whose EmployeeNmae equals the new user's full name
            // "موظف" is expected.
            LoginAs("emp");
            // A new control is hosted because the filter applies to the user who is logged in when
            // the page loads.
            page = Host(new CustodyPageUserControl());
            await page.LoadDataAsync();
            Assert.Equal(new object[] { "موظف" }, Column(page.dataGridView1, "الموظف"));
        });

        [Fact]
        public Task Monthly_reports_manager_sees_all_others_their_own() => Ui(async () =>
        {
            // SenderUsername holds "موظف", which matches AddEmployee's Fullname and not its
            // username "emp".
            Insert(new TB_MonthlyReports { Title = "تقرير الموظف", SenderUsername = "موظف", AddDate = DateTime.Now });
            Insert(new TB_MonthlyReports { Title = "تقرير آخر", SenderUsername = "غيره", AddDate = DateTime.Now });
            var page = Host(new MonthlyReportPageUserControl());
            await page.LoadDataAsync();
            Assert.Equal(new object[] { "تقرير آخر", "تقرير الموظف" }, Column(page.dataGridView1, "العنوان"));

            AddEmployee();
            LoginAs("emp");
            page = Host(new MonthlyReportPageUserControl());
            await page.LoadDataAsync();
            Assert.Equal(new object[] { "تقرير الموظف" }, Column(page.dataGridView1, "العنوان"));
        });

        [Fact]
        public Task Task_saved_in_tasks_page_shows_in_system_record() => Ui(async () =>
        {
            var tasks = Host(new TasksPageUserControl());
            ((Button)typeof(TasksPageUserControl).GetField("buttonAdd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tasks)).PerformClick();
            // The add button is private, so the test clicks it through reflection. The form opens
            // from that handler, so the test polls OpenForms until the form appears.
            await Until(() => Application.OpenForms.OfType<AddTaskPageForm>().Any());
            var form = Application.OpenForms.OfType<AddTaskPageForm>().Single();
            form.txtTaskName.Text = "مهمة السجل";
            form.buttonSave.PerformClick();
            // The form disposes itself after a successful save, so waiting for that ensures the
            // record entry exists before the record page loads.
            await Until(() => form.IsDisposed);

            var page = Host(new SystemRecordPageUserControl());
            await page.LoadDataAsync();
            Assert.Equal(new object[] { "عملية إضافة مهمة" }, Column(page.dataGridView1, "الإجراء"));
            Assert.Contains("مهمة السجل", (string)page.dataGridView1.Rows[0].Cells["التفاصيل"].Value);
        });

        [Fact]
        public Task Settings_saves_the_row_and_home_shows_it() => Ui(async () =>
        {
            var home = Host(new HomePageUserControl());
            await home.LoadDataAsync();
            // With no settings row stored, the home page shows an empty company name.
            Assert.Equal("", home.lblCompanyName.Text);

            // The page field ties the form to the home control whose labels the save refreshes.
            // The save finishes asynchronously, so the test polls the label.
            var form = new SettingsPageForm { page = home };
            form.Show();
            form.txtCompanyName.Text = "شركة التجربة";
            form.txtMessageText.Text = "أهلا بكم";
            form.buttonSave.PerformClick();
            await Until(() => home.lblCompanyName.Text == "شركة التجربة");
            Assert.Equal("أهلا بكم", home.lblMessageText.Text);

            // A second save edits the same row.
            form = new SettingsPageForm { page = home };
            form.Show();
            // The reopened form is prefilled from the row saved the first time.
            Assert.Equal("شركة التجربة", form.txtCompanyName.Text);
            form.txtCompanyName.Text = "الاسم الجديد";
            form.buttonSave.PerformClick();
            await Until(() => home.lblCompanyName.Text == "الاسم الجديد");
            // Two saves leave one row, so the second save updated it. An empty Messages list means
            // neither save raised a message.
            Assert.Single(Rows<TB_Settings>());
            Assert.Empty(Messages);
        });

        [Fact]
        public Task Settings_save_is_refused_when_the_trial_has_ended() => Ui(async () =>
        {
            // Properties.Settings is internal to the program, so it is reached as its base type.
            var settings = (ApplicationSettingsBase)typeof(HomePageUserControl).Assembly.GetType("Cyvitec.Properties.Settings").GetProperty("Default").GetValue(null);
            // The original value is kept for the finally block, because the settings object is
            // shared by every test in the process.
            var endDate = settings["EndDate"];
            // An end date of yesterday puts the trial in the ended state.
            settings["EndDate"] = DateTime.Now.AddDays(-1);
            try
            {
                var form = new SettingsPageForm();
                form.Show();
                form.txtCompanyName.Text = "شركة";
                // SaveAsync is awaited directly instead of clicking, so the refusal message is
                // already recorded when the asserts run.
                await form.SaveAsync();
                Assert.Contains("يرجى تفعيل البرنامج اولا.", Messages);
                Assert.Empty(Rows<TB_Settings>());
            }
            finally
            {
                settings["EndDate"] = endDate;
            }
        });
    }
}

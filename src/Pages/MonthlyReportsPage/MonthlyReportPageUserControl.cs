/*
 * Shows monthly reports in a read-only grid through one shared instance returned by Instance. The
 * constructor and the refresh button both start LoadDataAsync without awaiting it; it filters the
 * reports by role, projects them to columns with Arabic names, newest first, and binds the list.
 * The grid's DataBindingComplete handler then turns the property names into headers, hides Id and
 * formats the date column.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.MonthlyReportsPage
{
    public partial class MonthlyReportPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        /// <summary>
        /// Created by the first Instance call and reused by every later one.
        /// </summary>
        static MonthlyReportPageUserControl monthlyReportPageUserControl;
        private readonly LoadingPageForm loadingPage;

        public MonthlyReportPageUserControl()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            // Not awaited; LoadDataAsync shows its own errors in a message box.
            _ = LoadDataAsync();
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // A new context on each load, so a refresh runs a new query rather than reusing
                // the previous context.
                db = new DBTMSChartiyEntities();
                // A manager sees every report, anyone else only the reports they sent. The file
                // columns are left out of the query.
                IQueryable<TB_MonthlyReports> reports = db.TB_MonthlyReports;
                if (LoginPageForm.role != "مدير")
                    reports = reports.Where(x => x.SenderUsername == LoginPageForm.username);

                // Sorted by descending Id, so the newest report is first; each anonymous property
                // becomes a grid column named after it.
                dataGridView1.DataSource = await reports
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        العنوان = x.Title,
                        المرسل = x.SenderUsername,
                        القسم = x.SenderSection,
                        التفاصيل = x.Details,
                        تاريخ_الإضافة = x.AddDate
                    })
                    .ToListAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Runs after every binding, including the one that happens when the page is first placed
        // in Main, which regenerates the columns. Headers are the property names with spaces.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace('_', ' ');
            // Hidden but kept in the row.
            dataGridView1.Columns["Id"].Visible = false;
            dataGridView1.Columns["تاريخ_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
            // Leaves no row looking selected after each binding.
            dataGridView1.ClearSelection();
        }

        // Singelton
        public static MonthlyReportPageUserControl Instance()
        {
            return monthlyReportPageUserControl ?? (monthlyReportPageUserControl = new MonthlyReportPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Not awaited; errors are handled inside LoadDataAsync.
            _ = LoadDataAsync();
        }
    }
}

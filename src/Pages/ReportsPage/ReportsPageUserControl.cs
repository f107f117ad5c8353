/*
 * Loads every user from TB_Users, newest Id first, into the grid and opens a report form for
 * whichever user is picked. The anonymous projection's property names become the grid's column
 * names, which the binding handler and the show handler both look up by string. LoadDataAsync
 * shows the shared loading form around each query. Instance() hands out one shared control.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.ReportsPage
{
    /// <summary>
    /// Lists the users; opening one shows UserReportForm for that person.
    /// </summary>
    public partial class ReportsPageUserControl : UserControl
    {
        /// <summary>
        /// A new context is created on every load and replaces the previous one.
        /// </summary>
        DBTMSChartiyEntities db;
        static ReportsPageUserControl reportsPageUserControl;
        /// <summary>
        /// Created once in the constructor and reused by every load; the IsDisposed checks skip it
        /// once it has been closed.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        public ReportsPageUserControl()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            // Started without awaiting, so the constructor returns before the query ends; every
            // exception is caught inside LoadDataAsync.
            _ = LoadDataAsync();
        }

        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                // Renaming a projected property renames its column, so the lookups in
                // dataGridView1_DataBindingComplete and buttonShow_Click must change with it.
                var list = await db.TB_Users.OrderByDescending(x => x.Id).Select(x => new
                {
                    x.Id,
                    الإسم_الكامل = x.Fullname,
                    القسم = x.Section,
                    الصلاحية = x.Role,
                }).ToListAsync();
                // Assigning DataSource raises DataBindingComplete, which restyles the new columns.
                dataGridView1.DataSource = list;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it was bound to before.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Runs after every binding, including the one that happens when the page is first placed
        // in Main, which regenerates the columns.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Columns[name] returns null for an unknown name, so a missing projected column makes
            // these lines throw.
            dataGridView1.Columns["Id"].Visible = false;
            dataGridView1.Columns["الإسم_الكامل"].HeaderText = "الاسم الكامل";
        }

        // Singelton
        public static ReportsPageUserControl Instance()
        {
            return reportsPageUserControl ?? (reportsPageUserControl = new ReportsPageUserControl());
        }

        private async void buttonShow_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a failed or empty
            // load.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("لم يتم اختيار صف صالح.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The form's loads filter on txtName, so the name is set before the data loads.
            var reportForm = new UserReportForm();
            // A null cell gives null here, so the form opens with an empty name filter.
            reportForm.txtName.Text = dataGridView1.CurrentRow.Cells["الإسم_الكامل"].Value?.ToString();
            reportForm.Text = "تقرير " + reportForm.txtName.Text;
            reportForm.Show();
            // The form is shown first, so it appears while its data are still loading.
            await reportForm.LoadTasksDataAsync();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a header opens nothing.
            if (e.RowIndex >= 0)
                buttonShow_Click(sender, e);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Not awaited; errors are reported inside LoadDataAsync.
            _ = LoadDataAsync();
        }
    }
}

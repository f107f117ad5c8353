/*
 * Loads all rows of TB_Sections, newest Id first, into the grid, with Id hidden, headers taken
 * from the projected property names and the add date shown without time. The loading form is shown
 * before each query and hidden in finally, even when the query fails. The constructor and the
 * refresh button both start the load without awaiting it, and Instance() returns one shared
 * control.
 */
using Cyvitec.Pages.LoadingPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SectionsPage
{
    public partial class SectionsPageUserControl : UserControl
    {
        /// <summary>
        /// Replaced by a new context on every load.
        /// </summary>
        DBTMSChartiyEntities db;
        static SectionsPageUserControl sectionsPageUserControl;
        /// <summary>
        /// Created once and reused; skipped once disposed.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        public SectionsPageUserControl()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            // Not awaited; the constructor returns while the query runs.
            _ = LoadDataAsync();
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                // Each property name here becomes a column name, and the binding handler derives
                // the visible header from it.
                dataGridView1.DataSource = await db.TB_Sections
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        اسم_القسم = x.SectionName,
                        تفاصيل_القسم = x.SectionDetails,
                        تاريخ_الإضافة = x.AddDate
                    })
                    .ToListAsync();
            }
            catch (Exception ex)
            {
                // A failed load leaves the previous rows in the grid.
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
            // Each underscore becomes a space, so a column named A_B is headed "A B".
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace('_', ' ');
            dataGridView1.Columns["Id"].Visible = false;
            // The yyyy/MM/dd pattern shows year, month and day only; it has to be set after
            // binding because the columns are regenerated each time.
            dataGridView1.Columns["تاريخ_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
            // Without this, binding leaves the first row selected.
            dataGridView1.ClearSelection();
        }

        // Singelton
        public static SectionsPageUserControl Instance()
        {
            // Created on the first call; later calls return the same control with its loaded rows.
            return sectionsPageUserControl ?? (sectionsPageUserControl = new SectionsPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Reloads from a new context, so rows added elsewhere appear.
            _ = LoadDataAsync();
        }
    }
}

/*
 * Lists vacation reasons in a read-only grid, newest first. The constructor starts a load without
 * awaiting it. LoadDataAsync shows the loading form, queries through a new context and binds an
 * anonymous projection whose member names become the grid's columns, then hides the form in
 * finally. Binding raises DataBindingComplete, which looks those columns up by the same names, so
 * a renamed member must be renamed there too.
 */
using Cyvitec.Pages.LoadingPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.VacationsRolePage
{
    public partial class VacationsRolePageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static VacationsRolePageUserControl vacationsRolePageUserControl;
        private readonly LoadingPageForm loadingPage;

        public VacationsRolePageUserControl()
        {
            InitializeComponent();

            loadingPage = new LoadingPageForm();

            // A constructor cannot await; LoadDataAsync catches its own exceptions, so discarding
            // the task loses no error.
            _ = LoadDataAsync();
        }

        // Singelton
        public static VacationsRolePageUserControl Instance()
        {
            // The first call builds the control and so starts a load; later calls return that same
            // object.
            return vacationsRolePageUserControl ?? (vacationsRolePageUserControl = new VacationsRolePageUserControl());
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                var result = await db.TB_VacationReason
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        اسم_النموذج = x.Name,
                        التفاصيل = x.Details,
                        ت_الإضافة = x.AddDate
                    })
                    .ToListAsync();
                dataGridView1.DataSource = result;

                // Binding selects the first row by default; clearing it leaves no row looking
                // chosen.
                dataGridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                // On a failed query the message is shown and the grid keeps whatever it showed
                // before.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        // Columns are set up on each binding: the grid makes its columns anew when the page is
        // first placed on the main window.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView1.Columns["Id"].Visible = false;
            dataGridView1.Columns["اسم_النموذج"].HeaderText = "اسم النموذج";
            dataGridView1.Columns["ت_الإضافة"].HeaderText = "تاريخ الإضافة";
            dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

using Cyvitec.Pages.LoadingPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SystemRecordPage
{
    public partial class SystemRecordPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static SystemRecordPageUserControl systemRecordPageUserControl;
        private readonly LoadingPageForm loadingPage;

        public SystemRecordPageUserControl()
        {
            InitializeComponent();
            loadingPage = new LoadingPageForm();
            _ = LoadDataAsync();
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                // The rows that every add, edit and delete writes, newest first.
                db = new DBTMSChartiyEntities();
                dataGridView1.DataSource = await db.TB_SystemRecrods
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        المستخدم = x.Username,
                        القسم = x.SectionName,
                        الإجراء = x.Procedure,
                        التفاصيل = x.Details,
                        النوع = x.TaskType,
                        التاريخ = x.AddedDate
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
            dataGridView1.Columns["Id"].Visible = false;
            dataGridView1.Columns["التاريخ"].DefaultCellStyle.Format = "yyyy/MM/dd";
            dataGridView1.ClearSelection();
        }

        // Singelton
        public static SystemRecordPageUserControl Instance()
        {
            return systemRecordPageUserControl ?? (systemRecordPageUserControl = new SystemRecordPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.CustodyPage
{
    public partial class CustodyPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static CustodyPageUserControl custodyPageUserControl;
        private readonly LoadingPageForm loadingPage;

        public CustodyPageUserControl()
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

                db = new DBTMSChartiyEntities();
                // A manager sees every record, anyone else only the records held in their name.
                IQueryable<TB_Custody> custody = db.TB_Custody;
                if (LoginPageForm.role != "مدير")
                    custody = custody.Where(x => x.EmployeeNmae == LoginPageForm.username);

                // The items column is built in memory from the fifteen slots.
                var result = await custody.OrderByDescending(x => x.Id).ToListAsync();
                dataGridView1.DataSource = result
                    .Select(x => new
                    {
                        x.Id,
                        الموظف = x.EmployeeNmae,
                        الوظيفة = x.JobName,
                        القسم = x.SectionName,
                        العهد = Items(x),
                        تاريخ_العهدة = x.CustodyDate
                    })
                    .ToList();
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

        // Each filled slot (a slot with a name) as name - quantity - state, comma-separated.
        private static string Items(TB_Custody custody)
        {
            var items = new List<string>();
            for (int i = 1; i <= 15; i++)
            {
                var name = (string)typeof(TB_Custody).GetProperty("CustodyName" + i).GetValue(custody);
                if (!string.IsNullOrWhiteSpace(name))
                    items.Add(name + " - " + typeof(TB_Custody).GetProperty("Qty" + i).GetValue(custody) + " - " + typeof(TB_Custody).GetProperty("State" + i).GetValue(custody));
            }
            return string.Join("، ", items);
        }

        // Runs after every binding, including the one that happens when the page is first placed
        // in Main, which regenerates the columns. Headers are the property names with spaces.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace('_', ' ');
            dataGridView1.Columns["Id"].Visible = false;
            dataGridView1.Columns["تاريخ_العهدة"].DefaultCellStyle.Format = "yyyy/MM/dd";
            dataGridView1.ClearSelection();
        }

        // Singelton
        public static CustodyPageUserControl Instance()
        {
            return custodyPageUserControl ?? (custodyPageUserControl = new CustodyPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

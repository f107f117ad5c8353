using Cyvitec.Pages.UsersPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cyvitec.Pages.LoadingPage;

namespace Cyvitec.Pages.OrdersPage
{
    public partial class OrdersPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static OrdersPageUserControl ordersPageUserControl;
        private readonly LoadingPageForm loadingPage;
        public OrdersPageUserControl()
        {
            InitializeComponent();

            loadingPage = new LoadingPageForm();

            _ = LoadDataAsync();
        }

        public async Task SelectOrderByIdAsync(int orderId)
        {
            await LoadDataAsync();

            await Task.Delay(100);

            dataGridView1.ClearSelection();
            bool found = false;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == orderId)
                {
                    row.Selected = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                MessageBox.Show("⚠️ لم يتم العثور على الطلب المطلوب ضمن الصفحة الحالية.");
            }
        }

        // Handle Load Data
        public async Task LoadDataAsync()
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                db = new DBTMSChartiyEntities();
                // A manager sees every order, anyone else the orders they sent or received.
                IQueryable<TB_Orders> orders = db.TB_Orders;
                if (LoginPageForm.role != "مدير")
                {
                    string username = LoginPageForm.username;
                    orders = orders.Where(x => x.SenderUsername == username || x.ReciverUsername == username);
                }

                var result = await orders
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        عنوان_الطلب = x.OrderTitle,
                        التسلسل = x.Code,
                        المرسل = x.SenderUsername,
                        قسم_المرسل = x.SenderSectionName,
                        المستلم = x.ReciverUsername,
                        النموذج = x.Role1,
                        الحالة = x.State,
                        تاريخ_الإضافة = x.AddDate
                    })
                    .ToListAsync();
                dataGridView1.DataSource = result;

                dataGridView1.ClearSelection();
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

        // Columns are set up here rather than after binding in LoadDataAsync: the grid makes its
        // columns anew when the page is first placed on the main window.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView1.Columns["Id"].Visible = false;
            // Headers are the projection's property names with spaces for the underscores.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace("_", " ");
            dataGridView1.Columns["تاريخ_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        // Singelton
        public static OrdersPageUserControl Instance()
        {
            return ordersPageUserControl ?? (ordersPageUserControl = new OrdersPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

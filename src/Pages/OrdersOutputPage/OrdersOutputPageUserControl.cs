/*
 * Lists TB_OrderOutputExchange rows in a read-only grid through a shared instance returned by
 * Instance. LoadDataAsync filters the rows by role, projects them to Arabic-named columns, newest
 * first, and binds them; the DataBindingComplete handler hides Id, sets the headers and formats
 * both date columns. SelectOrderOutputByIdAsync reloads the grid, then finds the row whose hidden
 * Id matches, selects it and scrolls to it.
 */
using Cyvitec.Pages.UsersPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cyvitec.Pages.LoadingPage;

namespace Cyvitec.Pages.OrdersOutputPage
{
    public partial class OrdersOutputPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static OrdersOutputPageUserControl ordersOutputPageUserControl;
        private readonly LoadingPageForm loadingPage;
        public OrdersOutputPageUserControl()
        {
            InitializeComponent();

            loadingPage = new LoadingPageForm();

            _ = LoadDataAsync();
        }

        /// <summary>
        /// Reloads first so a recently added order can be among the rows, then waits 100 ms before
        /// scanning the grid.
        /// </summary>
        public async Task SelectOrderOutputByIdAsync(int orderId)
        {
            await LoadDataAsync();

            await Task.Delay(100);

            dataGridView1.ClearSelection();
            bool found = false;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Rows with a null Id cell are skipped; the first match wins and stops the scan.
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == orderId)
                {
                    row.Selected = true;
                    // Scrolls the grid so the matching row is the first one displayed.
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    found = true;
                    break;
                }
            }

            // Example: a non-manager asking for an order that names someone else as both provider
            // and place gets this message, because LoadDataAsync filtered that row out.
            if (!found)
            {
                MessageBox.Show("⚠️ لم يتم العثور على طلب الصرف المطلوب ضمن الصفحة الحالية.");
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
                // A manager sees every row, anyone else the rows naming them as provider or place.
                IQueryable<TB_OrderOutputExchange> orders = db.TB_OrderOutputExchange;
                if (LoginPageForm.role != "مدير")
                {
                    string username = LoginPageForm.username;
                    orders = orders.Where(x => x.ApplicantProviderName == username || x.ApplicantPlaceName == username);
                }

                // Sorted by descending Id; each property of the anonymous type becomes a grid
                // column named after it.
                var result = await orders
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        مقدم_الطلب = x.ApplicantProviderName,
                        الجهة_الطالبة = x.ApplicantPlaceName,
                        اسم_المستلم = x.ApplicantReciverName,
                        المستلم = x.ApplicantReciver,
                        حالة_الطلب = x.ApplicantState,
                        خطاب = x.ApplicantLetter,
                        فواتير = x.ApplicantInvoices,
                        أخرى = x.ApplicantOther,
                        المبلغ_رقماً = x.ApplicantAmountNumber,
                        المبلغ_كتابةً = x.ApplicantAmoundText,
                        رقم_الفاتورة = x.ApplicantInvoiceNumber,
                        تاريخ_الطلب = x.ApplicantOrderDate,
                        المدير = x.ManagerAdminName,
                        موافقة_المدير = x.ManagerAgree,
                        رفض_المدير = x.ManagerReject,
                        حالة_المدير = x.ManagerState,
                        المالية = x.FinancialAdminName,
                        موافقة_المالية = x.FinancialAgree,
                        رفض_المالية = x.FinancialReject,
                        حالة_المالية = x.FinancialState,
                        المدير_المالي = x.FinancialManagerNmae,
                        موافقة_المدير_المالي = x.FinancialManagerAgree,
                        رفض_المدير_المالي = x.FinancialManagerReject,
                        حالة_المدير_المالي = x.FinancialManagerState,
                        تاريخ_الإضافة = x.AddedDate
                    })
                    .ToListAsync();
                dataGridView1.DataSource = result;

                // Leaves no row looking selected after a reload.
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
            // Id is hidden but stays in the row for SelectOrderOutputByIdAsync to match on.
            dataGridView1.Columns["Id"].Visible = false;
            // Headers are the projection's property names with spaces for the underscores.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace("_", " ");
            // Both date columns show only year, month and day in the form yyyy/MM/dd.
            dataGridView1.Columns["تاريخ_الطلب"].DefaultCellStyle.Format = "yyyy/MM/dd";
            dataGridView1.Columns["تاريخ_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        // Singelton
        public static OrdersOutputPageUserControl Instance()
        {
            // The first call creates the control, and every later call returns that same object.
            return ordersOutputPageUserControl ?? (ordersOutputPageUserControl = new OrdersOutputPageUserControl());
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Not awaited; LoadDataAsync catches and shows its own errors.
            _ = LoadDataAsync();
        }
    }
}

using Cyvitec.Pages.UsersPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cyvitec.Pages.LoadingPage;

namespace Cyvitec.Pages.OrdersRolePage
{
    public partial class OrdersRolePageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static OrdersRolePageUserControl ordersRolePageUserControl;
        TB_Roles tbAdd;
        private readonly LoadingPageForm loadingPage;
        /// <summary>
        /// Id of the template last opened for editing, handed on to the template form.
        /// </summary>
        public int id;
        public OrdersRolePageUserControl()
        {
            InitializeComponent();

            loadingPage = new LoadingPageForm();

            // Check permissions
            if (LoginPageForm.role != "مدير")
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
            }

            _ = LoadDataAsync();

            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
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
                var result = await db.TB_Roles
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        اسم_النموذج = x.RoleName,
                        تعريف_النموذج = x.RoleDetails,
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
        public static OrdersRolePageUserControl Instance()
        {
            return ordersRolePageUserControl ?? (ordersRolePageUserControl = new OrdersRolePageUserControl());
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddOrderRolePageForm addPage = new AddOrderRolePageForm
            {
                id = 0,
                page = this
            };
            addPage.Show();
        }

        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح للتعديل.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Roles.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("النموذج غير موجود في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AddOrderRolePageForm addPage = new AddOrderRolePageForm
                {
                    id = this.id,
                    page = this,
                    txtName =
                    {
                        Text = tbAdd.RoleName
                    },
                    txtDetails =
                    {
                        Text = tbAdd.RoleDetails
                    }
                };
                addPage.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات النموذج:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

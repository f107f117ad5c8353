using Cyvitec.Pages.UsersPage;
using Cyvitec.Pages.LoadingPage;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.VacationPage
{
    public partial class VacationsPageUserControl : UserControl
    {
        DBTMSChartiyEntities db;
        static VacationsPageUserControl vacationsPageUserControl;
        TB_Vacations tbAdd;
        private readonly LoadingPageForm loadingPage;
        public int id;

        public VacationsPageUserControl()
        {
            InitializeComponent();

            loadingPage = new LoadingPageForm();

            _ = LoadDataAsync();

            if (Properties.Settings.Default.EndDate < DateTime.Now && Properties.Settings.Default.IsActive == false)
            {
                buttonAdd.Enabled = false;
                buttonEdit.Enabled = false;
            }
        }

        // Singelton
        public static VacationsPageUserControl Instance()
        {
            return vacationsPageUserControl ?? (vacationsPageUserControl = new VacationsPageUserControl());
        }

        public async Task SelectVacationByIdAsync(int vacationId)
        {
            await LoadDataAsync();
            await Task.Delay(100);

            dataGridView1.ClearSelection();
            bool found = false;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells["Id"].Value != null && Convert.ToInt32(row.Cells["Id"].Value) == vacationId)
                {
                    row.Selected = true;
                    dataGridView1.CurrentCell = row.Cells["اسم_الموظف"];
                    dataGridView1.FirstDisplayedScrollingRowIndex = row.Index;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                MessageBox.Show("⚠️ لم يتم العثور على الإجازة المطلوبة.");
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
                // The same split by role as Main's vacation badge: the manager sees every request,
                // a section manager those sent to him, anyone else his own.
                string username = LoginPageForm.username;
                IQueryable<TB_Vacations> vacations = db.TB_Vacations;
                if (LoginPageForm.role == "مدير قسم")
                    vacations = vacations.Where(x => x.OrderAgreeOrderSectionManager == username);
                else if (LoginPageForm.role != "مدير")
                    vacations = vacations.Where(x => x.Name == username);

                var result = await vacations
                    .OrderByDescending(x => x.Id)
                    .Select(x => new
                    {
                        x.Id,
                        اسم_الموظف = x.Name,
                        الموظف_البديل = x.OtherEmployee,
                        سبب_الإجازة = x.VacationReason,
                        تاريخ_البدء = x.StartDate,
                        تاريخ_الإنتهاء = x.EndDate,
                        المدة = x.Duration,
                        المدير = x.OrderAgreeOrderManager,
                        مدير_القسم = x.OrderAgreeOrderSectionManager,
                        الحالة_من_المدير = x.StateFromManager,
                        الحالة_من_مدير_القسم = x.StateFromSectionManager,
                        السبب_من_المدير = x.ReasonManager,
                        السبب_من_مدير_القسم = x.ReasonSectionManager,
                        ت_الإضافة = x.AddedDate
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

        // Columns are set up on each binding: the grid makes its columns anew when the page is
        // first placed on the main window.
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView1.Columns["Id"].Visible = false;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.HeaderText = column.Name.Replace("_", " ");
            dataGridView1.Columns["ت_الإضافة"].HeaderText = "تاريخ الإضافة";
            dataGridView1.Columns["تاريخ_البدء"].DefaultCellStyle.Format = "yyyy/MM/dd";
            dataGridView1.Columns["تاريخ_الإنتهاء"].DefaultCellStyle.Format = "yyyy/MM/dd";
            dataGridView1.Columns["ت_الإضافة"].DefaultCellStyle.Format = "yyyy/MM/dd";
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                db = new DBTMSChartiyEntities();
                AddVacationPageForm addPage = new AddVacationPageForm
                {
                    id = 0,
                    isAdd = true,
                    page = this,
                    txtVacationReason = { DataSource = db.TB_VacationReason.Select(x => x.Name).ToList() },
                    txtOrderAgreeManager = { DataSource = db.TB_Users.Where(x => x.Role == "مدير").Select(x => x.Fullname).ToList() },
                    txtOrderAgreeSectionManager = { DataSource = db.TB_Users.Where(x => x.Role == "مدير قسم").Select(x => x.Fullname).ToList() },
                    txtOtherEmployee = { DataSource = db.TB_Users.Where(x => x.Role == "مستخدم" || x.Role == "مدير قسم").Select(x => x.Fullname).ToList() }
                };

                // After the binding, because txtName_TextChanged may replace the section manager list.
                addPage.txtName.Text = LoginPageForm.username;
                addPage.GetVacationsBalance();
                addPage.txtStartDate.Value = DateTime.Now;
                addPage.txtEndDate.Value = DateTime.Now;

                addPage.txtOtherEmployee1.Visible = false;
                addPage.txtVacationReason1.Visible = false;
                addPage.txtHR1.Visible = false;
                addPage.txtOrderAgreeManager1.Visible = false;
                addPage.txtOrderAgreeSectionManager1.Visible = false;
                addPage.buttonAccept.Visible = false;
                addPage.buttonLater.Visible = false;
                addPage.buttonIgnore.Visible = false;

                addPage.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء إضافة الإجازة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["Id"].Value == null)
                {
                    MessageBox.Show("لم يتم اختيار صف صالح.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Id"].Value);

                db = new DBTMSChartiyEntities();
                tbAdd = await db.TB_Vacations.FirstOrDefaultAsync(x => x.Id == id);

                if (tbAdd == null)
                {
                    MessageBox.Show("الإجازة غير موجودة في قاعدة البيانات.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AddVacationPageForm addPage = new AddVacationPageForm
                {
                    id = this.id,
                    isAdd = false,
                    page = this
                };

                addPage.txtName.Text = tbAdd.Name;
                addPage.txtOtherEmployee1.Text = tbAdd.OtherEmployee;
                addPage.txtVacationReason1.Text = tbAdd.VacationReason;
                addPage.txtHR1.Text = tbAdd.TellHR;
                addPage.txtOrderAgreeManager1.Text = tbAdd.OrderAgreeOrderManager;
                addPage.txtOrderAgreeSectionManager1.Text = tbAdd.OrderAgreeOrderSectionManager;
                addPage.txtStartDate.Value = tbAdd.StartDate.Value;
                addPage.txtEndDate.Value = tbAdd.EndDate.Value;
                addPage.txtStateFromManager.Text = tbAdd.StateFromManager;
                addPage.txtStateFromSectionManager.Text = tbAdd.StateFromSectionManager;
                addPage.txtReasonManager.Text = tbAdd.ReasonManager;
                addPage.txtReasonSectionManager.Text = tbAdd.ReasonSectionManager;

                addPage.txtOtherEmployee.Visible = false;
                addPage.txtVacationReason.Visible = false;
                addPage.txtHR.Visible = false;
                addPage.txtOrderAgreeManager.Visible = false;
                addPage.txtOrderAgreeSectionManager.Visible = false;

                addPage.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تحميل بيانات الإجازة:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && buttonEdit.Enabled)
                buttonEdit_Click(sender, e);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            _ = LoadDataAsync();
        }
    }
}

using Cyvitec.Pages.UsersPage;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SelfReportPage
{
    /// <summary>
    /// Shows UserReportForm for the logged-in user inside the page.
    /// </summary>
    public partial class SelfReportUserControl : UserControl
    {
        static SelfReportUserControl selfReportUserControl;
        public UserReportForm reportForm;

        public SelfReportUserControl()
        {
            InitializeComponent();
            reportForm = new UserReportForm
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                WindowState = FormWindowState.Normal,
                Dock = DockStyle.Fill,
            };
            Controls.Add(reportForm);
            reportForm.Show();
        }

        // Loaded once the page is placed, because placing it rebinds the grid and drops the
        // column headers set by an earlier load.
        private void SelfReportUserControl_Load(object sender, System.EventArgs e)
        {
            _ = LoadDataAsync();
        }

        public async Task LoadDataAsync()
        {
            // LoginPageForm.username is the user's full name, which the report's loads filter on.
            reportForm.txtName.Text = LoginPageForm.username;
            await reportForm.LoadTasksDataAsync();
        }

        // Singelton
        public static SelfReportUserControl Instance()
        {
            return selfReportUserControl ?? (selfReportUserControl = new SelfReportUserControl());
        }
    }
}

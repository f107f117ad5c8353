using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.MonthlyReportsPage
{
    // Placeholder until this page is written.
    public class MonthlyReportPageUserControl : UserControl
    {
        static MonthlyReportPageUserControl instance;
        public static MonthlyReportPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new MonthlyReportPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

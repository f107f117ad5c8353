using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.ReportsPage
{
    // Placeholder until this page is written.
    public class ReportsPageUserControl : UserControl
    {
        static ReportsPageUserControl instance;
        public static ReportsPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new ReportsPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

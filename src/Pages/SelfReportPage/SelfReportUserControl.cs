using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SelfReportPage
{
    // Placeholder until this page is written.
    public class SelfReportUserControl : UserControl
    {
        static SelfReportUserControl instance;
        public static SelfReportUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new SelfReportUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

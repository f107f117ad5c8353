using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.CustodyPage
{
    // Placeholder until this page is written.
    public class CustodyPageUserControl : UserControl
    {
        static CustodyPageUserControl instance;
        public static CustodyPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new CustodyPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

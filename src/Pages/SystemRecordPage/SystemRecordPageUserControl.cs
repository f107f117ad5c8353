using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SystemRecordPage
{
    // Placeholder until this page is written.
    public class SystemRecordPageUserControl : UserControl
    {
        static SystemRecordPageUserControl instance;
        public static SystemRecordPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new SystemRecordPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

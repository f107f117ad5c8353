using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.SectionsPage
{
    // Placeholder until this page is written.
    public class SectionsPageUserControl : UserControl
    {
        static SectionsPageUserControl instance;
        public static SectionsPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new SectionsPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

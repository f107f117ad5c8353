using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.HomePage
{
    // Placeholder until this page is written.
    public class HomePageUserControl : UserControl
    {
        static HomePageUserControl instance;
        public static HomePageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new HomePageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

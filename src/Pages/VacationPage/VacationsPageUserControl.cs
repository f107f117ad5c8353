using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.VacationPage
{
    // Placeholder until this page is written.
    public class VacationsPageUserControl : UserControl
    {
        static VacationsPageUserControl instance;
        public static VacationsPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new VacationsPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }

        public Task SelectVacationByIdAsync(int id)
        {
            return LoadDataAsync();
        }
    }
}

using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.VacationsRolePage
{
    // Placeholder until this page is written.
    public class VacationsRolePageUserControl : UserControl
    {
        static VacationsRolePageUserControl instance;
        public static VacationsRolePageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new VacationsRolePageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

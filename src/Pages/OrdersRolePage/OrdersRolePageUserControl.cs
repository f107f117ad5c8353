using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.OrdersRolePage
{
    // Placeholder until this page is written.
    public class OrdersRolePageUserControl : UserControl
    {
        static OrdersRolePageUserControl instance;
        public static OrdersRolePageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new OrdersRolePageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}

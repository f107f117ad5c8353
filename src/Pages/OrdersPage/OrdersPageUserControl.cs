using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.OrdersPage
{
    // Placeholder until this page is written.
    public class OrdersPageUserControl : UserControl
    {
        static OrdersPageUserControl instance;
        public static OrdersPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new OrdersPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }

        public Task SelectOrderByIdAsync(int id)
        {
            return LoadDataAsync();
        }
    }
}

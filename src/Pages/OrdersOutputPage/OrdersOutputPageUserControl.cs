using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.OrdersOutputPage
{
    // Placeholder until this page is written.
    public class OrdersOutputPageUserControl : UserControl
    {
        static OrdersOutputPageUserControl instance;
        public static OrdersOutputPageUserControl Instance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new OrdersOutputPageUserControl();
            return instance;
        }

        public Task LoadDataAsync()
        {
            return Task.CompletedTask;
        }

        public Task SelectOrderOutputByIdAsync(int id)
        {
            return LoadDataAsync();
        }
    }
}

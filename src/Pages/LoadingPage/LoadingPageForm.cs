using System.Windows.Forms;

namespace Cyvitec.Pages.LoadingPage
{
    /// <summary>
    /// Small "loading" window that the pages show while a query runs and hide when it ends.
    /// </summary>
    public partial class LoadingPageForm : Form
    {
        public LoadingPageForm()
        {
            InitializeComponent();
        }
    }
}

/*
 * Builds the about window, then labels it with its assembly's version number.
 */
using System.Windows.Forms;

namespace Cyvitec.Pages.AboutPage
{
    public partial class AboutPage : Form
    {
        public AboutPage()
        {
            InitializeComponent();
            lblVersion.Text = "الإصدار " + typeof(AboutPage).Assembly.GetName().Version;
        }
    }
}

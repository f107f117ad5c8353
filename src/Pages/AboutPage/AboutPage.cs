using System.Windows.Forms;

namespace Cyvitec.Pages.AboutPage
{
    // Placeholder until this form is written.
    public class AboutPage : Form
    {
    }
}

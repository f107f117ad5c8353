using System.Windows.Forms;

namespace Cyvitec.Pages.SettingsPage
{
    // Placeholder until this form is written.
    public class SettingsPageForm : Form
    {
    }
}

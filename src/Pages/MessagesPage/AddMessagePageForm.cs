using System.Windows.Forms;

namespace Cyvitec.Pages.MessagesPage
{
    // Placeholder until this form is written.
    public class AddMessagePageForm : Form
    {
        public int id;
        public bool isAdd;
        public MessagesPageUserControl page;
        public Button buttonSave = new Button();
        public Button buttonSearchUser = new Button();
        public Button buttonSelectFiles = new Button();
        public ComboBox txtForAllOrNot = new ComboBox();
        public ComboBox txtMessageTo = new ComboBox();
        public ComboBox txtMessageType = new ComboBox();
        public TextBox txtMessage = new TextBox();
        public TextBox txtMessageFrom = new TextBox();
        public TextBox txtMessageTo1 = new TextBox();
        public TextBox txtTitle = new TextBox();
    }
}

using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    // Placeholder until this form is written.
    public class AddUserPageForm : Form
    {
        public int id;
        public UsersPageUserControl page;
        public Button buttonSave = new Button();
        public Button buttonSearchSection = new Button();
        public Button buttonSelectFiles = new Button();
        public Button chooseImageLogo = new Button();
        public Label lblMark1 = new Label();
        public Label lblMark2 = new Label();
        public Label lblPassword = new Label();
        public Label lblUsername = new Label();
        public LinkLabel linkLabel1 = new LinkLabel();
        public CheckBox txtChangeSection = new CheckBox();
        public CheckBox txtNotHave = new CheckBox();
        public CheckBox txtShowPassword = new CheckBox();
        public TextBox txtEmail = new TextBox();
        public TextBox txtFullname = new TextBox();
        public TextBox txtPassword = new TextBox();
        public TextBox txtPhone = new TextBox();
        public TextBox txtSectionName1 = new TextBox();
        public TextBox txtUsername = new TextBox();
        public ComboBox txtRole = new ComboBox();
        public ComboBox txtSectionName = new ComboBox();
        public PictureBox txtImage = new PictureBox();
        public PictureBox txtSign = new PictureBox();
        public NumericUpDown txtVacationVacationBalance = new NumericUpDown();
    }
}

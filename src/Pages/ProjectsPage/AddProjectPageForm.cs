using System.Windows.Forms;

namespace Cyvitec.Pages.ProjectsPage
{
    // Placeholder until this form is written.
    public class AddProjectPageForm : Form
    {
        public int id;
        public bool isAdd;
        public ProjectsPageUserControl page;
        public Button buttonSave = new Button();
        public Button buttonSelectFiles = new Button();
        public Label lblReasonLate = new Label();
        public Label lblReasonLateMark = new Label();
        public TextBox txtAnswersAndDetails = new TextBox();
        public TextBox txtCode = new TextBox();
        public TextBox txtDetails = new TextBox();
        public TextBox txtDuration = new TextBox();
        public TextBox txtProjectName = new TextBox();
        public TextBox txtReasonLate = new TextBox();
        public TextBox txtState = new TextBox();
        public CheckBox txtCheckBoxClose = new CheckBox();
        public CheckBox txtCheckBoxDone = new CheckBox();
        public CheckBox txtCheckBoxDoneAfterEndDate = new CheckBox();
        public DateTimePicker txtStartDate = new DateTimePicker();
        public DateTimePicker txtEndDate = new DateTimePicker();
        public bool autoGetCode;
        public void GetAdminAndUserAndProjectData()
        {
        }
    }
}

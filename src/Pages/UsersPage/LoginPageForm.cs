using System;
using System.Data.Entity;
using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    /// <summary>
    /// Login window. A right username and password set the statics that every page reads, then
    /// open Main.
    /// </summary>
    public partial class LoginPageForm : Form
    {
        /// <summary>
        /// The user's full name: the pages compare it with the Fullname columns and write it into
        /// TaskUser, TaskAdmin and Reciver.
        /// </summary>
        public static string username;
        public static string role;
        public static string section;
        public static bool isSectionManager;

        public LoginPageForm()
        {
            InitializeComponent();
        }

        private async void buttonLogin_Click(object sender, EventArgs e)
        {
            if (txtUsername.Text == "" || txtPassword.Text == "")
            {
                MessageBox.Show("يرجى إدخال اسم المستخدم وكلمة المرور", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                using (DBTMSChartiyEntities db = new DBTMSChartiyEntities())
                {
                    TB_Users user = await db.TB_Users.FirstOrDefaultAsync(x => x.Username == txtUsername.Text && x.Password == txtPassword.Text);
                    if (user == null)
                    {
                        MessageBox.Show("اسم المستخدم أو كلمة المرور غير صحيحة", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    username = user.Fullname;
                    role = user.Role;
                    section = user.Section;
                    isSectionManager = role == "مدير قسم";
                }
                Main main = new Main();
                main.txtUsernameRoleSection.Text = $"{username} - {role} - {section}";
                main.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء تسجيل الدخول: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}

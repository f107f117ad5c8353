/*
 * Adds a role record, or edits the one whose key is in id, then refreshes a page control and
 * closes. A Save click shows a loading form and calls Add. Add checks the license settings and the
 * required name, then calls AddDataAsync when id is 0 and EditDataAsync otherwise. Each of those
 * opens a new context and stages the role change together with a system record holding the user
 * and section from LoginPageForm. Both are written in one SaveChangesAsync call, so the record is
 * kept only if the role change is.
 */
using Cyvitec.Pages.LoadingPage;
using Cyvitec.Pages.UsersPage;
using Cyvitec.Properties;
using Cyvitec.Toasts;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Cyvitec.Pages.OrdersRolePage
{
    public class AddOrderRolePageForm : Form
    {
        private DBTMSChartiyEntities db;
        private TB_Roles tbAdd;
        private TB_SystemRecrods tbSystemRecords;
        /// <summary>
        /// Public so a caller can set it before showing the form; 0 selects add, and any other
        /// value is the key of the role to edit.
        /// </summary>
        public int id = 0;
        /// <summary>
        /// Unless a caller assigns another instance, the refresh after saving goes to this freshly
        /// built control.
        /// </summary>
        public OrdersRolePageUserControl page = new OrdersRolePageUserControl();
        /// <summary>
        /// Built once and reused for every save, then disposed along with the form in Dispose.
        /// </summary>
        private readonly LoadingPageForm loadingPage;

        private IContainer components = null;
        private Label label6;
        public TextBox txtDetails;
        private Label label3;
        private Label label2;
        public TextBox txtName;
        public Button buttonSave;
        public Button buttonClose;

        public AddOrderRolePageForm()
        {
            loadingPage = new LoadingPageForm();
            InitializeComponent();
        }

        public async Task Add()
        {
            db = new DBTMSChartiyEntities();

            // Saving is blocked only when the end date has passed and the program is also
            // inactive; a future end date or IsActive alone lets the save go on.
            if (Settings.Default.EndDate < DateTime.Now && !Settings.Default.IsActive)
            {
                MessageBox.Show("يرجى تفعيل البرنامج اولا.", "Cyvitec - المهام", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only an exactly empty name is refused; a name made only of spaces passes.
                if (txtName.Text == "")
                    MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    if (id == 0)
                    {
                        if (!await AddDataAsync()) return;
                    }
                    else
                    {
                        if (!await EditDataAsync()) return;
                    }

                    // The add and edit methods show their own errors and return false, so a failed
                    // save leaves the form open with its input.
                    await page.LoadDataAsync();
                    this.Close();
                }
            }
        }

        public async Task<bool> AddDataAsync()
        {
            // Repeats the check from Add so that direct callers of this method meet the same rule.
            if (txtName.Text == "")
            {
                MessageBox.Show("يرجى ملئ جميع الحقول التي تحتوي على علامة * ثم اعد المحاولة", "خطأ ادخال", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            try
            {
                db = new DBTMSChartiyEntities();

                tbAdd = new TB_Roles
                {
                    RoleName = txtName.Text,
                    RoleDetails = txtDetails.Text,
                    AddDate = DateTime.Now.Date,
                };
                // Marking the entity Added only queues an insert on this context; nothing is
                // written until SaveChangesAsync.
                db.Entry(tbAdd).State = EntityState.Added;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية إضافة نموذج طلب",
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                // Both queued inserts go in this one call, so if it throws, neither row is kept
                // and the catch shows the error.
                await db.SaveChangesAsync();

                ToastPageForm toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية إضافة نموذج طلب بنجاح";
                toastPageForm.Show();
                // Runs only after a successful insert; Add then closes the form.
                ClearData();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء إضافة نموذج طلب:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public async Task<bool> EditDataAsync()
        {
            try
            {
                db = new DBTMSChartiyEntities();

                // Loads the row into this new context so the changes below are tracked against it.
                tbAdd = await db.TB_Roles.FindAsync(id);
                tbAdd.RoleName = txtName.Text;
                tbAdd.RoleDetails = txtDetails.Text;
                // AddDate is not assigned, so an edit keeps the date the role was first added.
                db.Entry(tbAdd).State = EntityState.Modified;

                tbSystemRecords = new TB_SystemRecrods
                {
                    Username = LoginPageForm.username,
                    SectionName = LoginPageForm.section,
                    Procedure = "عملية تعديل نموذج طلب",
                    AddedDate = DateTime.Now.Date
                };
                db.Entry(tbSystemRecords).State = EntityState.Added;

                await db.SaveChangesAsync();

                ToastPageForm toastPageForm = new ToastPageForm();
                toastPageForm.txtMessageText.Text = "تمت عملية تعديل نموذج طلب بنجاح";
                toastPageForm.Show();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ أثناء تعديل نموذج طلب:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void ClearData()
        {
            txtName.Text = "";
            txtDetails.Text = "";
        }

        private async void buttonSave_Click(object sender, EventArgs e)
        {
            // Off until the save ends, so a second click cannot save the same input twice.
            buttonSave.Enabled = false;
            try
            {
                // Skips the loading form if it has already been disposed, because showing a
                // disposed form throws.
                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Show();

                await Add();

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("حدث خطأ أثناء الحفظ:\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (loadingPage != null && !loadingPage.IsDisposed)
                    loadingPage.Hide();
            }
            buttonSave.Enabled = true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The loading form is not held in components, so it has to be disposed here
            // separately.
            if (disposing)
                loadingPage?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddOrderRolePageForm));
            label6 = new Label();
            txtDetails = new TextBox();
            label3 = new Label();
            label2 = new Label();
            txtName = new TextBox();
            buttonSave = new Button();
            buttonClose = new Button();
            SuspendLayout();

            label6.AutoSize = true;
            label6.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Red;
            label6.Location = new Point(126, 37);
            label6.Name = "label6";
            label6.Size = new Size(18, 26);
            label6.TabIndex = 47;
            label6.Text = "*";

            txtDetails.BackColor = Color.White;
            txtDetails.BorderStyle = BorderStyle.FixedSingle;
            txtDetails.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtDetails.Location = new Point(28, 137);
            txtDetails.Multiline = true;
            txtDetails.Name = "txtDetails";
            txtDetails.ScrollBars = ScrollBars.Both;
            txtDetails.Size = new Size(388, 111);
            txtDetails.TabIndex = 2;
            txtDetails.TextAlign = HorizontalAlignment.Center;

            label3.AutoSize = true;
            label3.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(23, 104);
            label3.Name = "label3";
            label3.Size = new Size(56, 30);
            label3.TabIndex = 45;
            label3.Text = "تعريف";

            label2.AutoSize = true;
            label2.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(23, 33);
            label2.Name = "label2";
            label2.Size = new Size(97, 30);
            label2.TabIndex = 46;
            label2.Text = "اسم النموذج";

            txtName.BackColor = Color.White;
            txtName.BorderStyle = BorderStyle.FixedSingle;
            txtName.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtName.Location = new Point(28, 66);
            txtName.Name = "txtName";
            txtName.Size = new Size(388, 37);
            txtName.TabIndex = 1;
            txtName.TextAlign = HorizontalAlignment.Center;

            buttonSave.Anchor = AnchorStyles.Bottom;
            buttonSave.BackColor = Color.White;
            buttonSave.Image = Resources.Save;
            buttonSave.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSave.Location = new Point(12, 298);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(151, 42);
            buttonSave.TabIndex = 3;
            buttonSave.Text = "    حفظ";
            buttonSave.UseVisualStyleBackColor = false;
            buttonSave.Click += new EventHandler(buttonSave_Click);

            buttonClose.Anchor = AnchorStyles.Bottom;
            buttonClose.BackColor = Color.White;
            buttonClose.Image = Resources.Close;
            buttonClose.ImageAlign = ContentAlignment.MiddleLeft;
            buttonClose.Location = new Point(274, 298);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(151, 42);
            buttonClose.TabIndex = 4;
            buttonClose.Text = "    إغلاق";
            buttonClose.UseVisualStyleBackColor = false;
            buttonClose.Click += new EventHandler(buttonClose_Click);

            AutoScaleDimensions = new SizeF(9F, 30F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(437, 352);
            Controls.Add(buttonClose);
            Controls.Add(buttonSave);
            Controls.Add(label6);
            Controls.Add(txtDetails);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(txtName);
            Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 7, 4, 7);
            MaximizeBox = false;
            Name = "AddOrderRolePageForm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اضافة / تعديل نموذج طلب";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

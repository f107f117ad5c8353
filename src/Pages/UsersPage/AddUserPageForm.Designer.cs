using System.Drawing;
using System.Windows.Forms;

namespace Cyvitec.Pages.UsersPage
{
    partial class AddUserPageForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lblMark = new Label();
            this.txtFullname = new TextBox();
            this.lblUsername = new Label();
            this.lblMark1 = new Label();
            this.txtUsername = new TextBox();
            this.lblPassword = new Label();
            this.lblMark2 = new Label();
            this.txtShowPassword = new CheckBox();
            this.txtPassword = new TextBox();
            this.label2 = new Label();
            this.txtPhone = new TextBox();
            this.label3 = new Label();
            this.txtEmail = new TextBox();
            this.buttonSelectFiles = new Button();
            this.label4 = new Label();
            this.txtRole = new ComboBox();
            this.label5 = new Label();
            this.txtChangeSection = new CheckBox();
            this.txtNotHave = new CheckBox();
            this.buttonSearchSection = new Button();
            this.txtSectionName = new ComboBox();
            this.txtSectionName1 = new TextBox();
            this.label6 = new Label();
            this.txtVacationVacationBalance = new NumericUpDown();
            this.label7 = new Label();
            this.txtImage = new PictureBox();
            this.chooseImageLogo = new Button();
            this.label9 = new Label();
            this.txtSign = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.buttonSave = new Button();
            this.buttonClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtVacationVacationBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSign)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 20);
            this.label1.Text = "الاسم الكامل";
            this.label1.Name = "label1";
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = Color.Red;
            this.lblMark.Location = new Point(125, 20);
            this.lblMark.Text = "*";
            this.lblMark.Name = "lblMark";
            // 
            // txtFullname
            // 
            this.txtFullname.BorderStyle = BorderStyle.FixedSingle;
            this.txtFullname.Location = new Point(21, 53);
            this.txtFullname.Name = "txtFullname";
            this.txtFullname.Size = new Size(322, 37);
            this.txtFullname.TextAlign = HorizontalAlignment.Center;
            this.txtFullname.TabIndex = 2;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new Point(16, 95);
            this.lblUsername.Text = "اسم المستخدم";
            this.lblUsername.Name = "lblUsername";
            // 
            // lblMark1
            // 
            this.lblMark1.AutoSize = true;
            this.lblMark1.ForeColor = Color.Red;
            this.lblMark1.Location = new Point(130, 95);
            this.lblMark1.Text = "*";
            this.lblMark1.Name = "lblMark1";
            // 
            // txtUsername
            // 
            this.txtUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsername.Location = new Point(21, 128);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(322, 37);
            this.txtUsername.TextAlign = HorizontalAlignment.Center;
            this.txtUsername.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(16, 170);
            this.lblPassword.Text = "كلمة المرور";
            this.lblPassword.Name = "lblPassword";
            // 
            // lblMark2
            // 
            this.lblMark2.AutoSize = true;
            this.lblMark2.ForeColor = Color.Red;
            this.lblMark2.Location = new Point(115, 170);
            this.lblMark2.Text = "*";
            this.lblMark2.Name = "lblMark2";
            // 
            // txtShowPassword
            // 
            this.txtShowPassword.AutoSize = true;
            this.txtShowPassword.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtShowPassword.Location = new Point(260, 168);
            this.txtShowPassword.Text = "إظهار";
            this.txtShowPassword.UseVisualStyleBackColor = true;
            this.txtShowPassword.Name = "txtShowPassword";
            this.txtShowPassword.TabIndex = 8;
            this.txtShowPassword.CheckedChanged += new System.EventHandler(this.txtShowPassword_CheckedChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtPassword.Location = new Point(21, 203);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(322, 37);
            this.txtPassword.TextAlign = HorizontalAlignment.Center;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 245);
            this.label2.Text = "رقم الهاتف";
            this.label2.Name = "label2";
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = BorderStyle.FixedSingle;
            this.txtPhone.Location = new Point(21, 278);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(322, 37);
            this.txtPhone.TextAlign = HorizontalAlignment.Center;
            this.txtPhone.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 320);
            this.label3.Text = "البريد الإلكتروني";
            this.label3.Name = "label3";
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = BorderStyle.FixedSingle;
            this.txtEmail.Location = new Point(21, 353);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(322, 37);
            this.txtEmail.TextAlign = HorizontalAlignment.Center;
            this.txtEmail.TabIndex = 13;
            // 
            // buttonSelectFiles
            // 
            this.buttonSelectFiles.BackColor = Color.White;
            this.buttonSelectFiles.Image = Properties.Resources.Upload;
            this.buttonSelectFiles.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSelectFiles.Location = new Point(21, 405);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new Size(155, 46);
            this.buttonSelectFiles.Text = "    إختيار مرفق";
            this.buttonSelectFiles.UseVisualStyleBackColor = false;
            this.buttonSelectFiles.TabIndex = 14;
            this.buttonSelectFiles.Click += new System.EventHandler(this.buttonSelectFiles_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(394, 20);
            this.label4.Text = "الصلاحية";
            this.label4.Name = "label4";
            // 
            // txtRole
            // 
            this.txtRole.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtRole.Location = new Point(399, 53);
            this.txtRole.Name = "txtRole";
            this.txtRole.Size = new Size(322, 38);
            this.txtRole.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(394, 95);
            this.label5.Text = "القسم";
            this.label5.Name = "label5";
            // 
            // txtChangeSection
            // 
            this.txtChangeSection.AutoSize = true;
            this.txtChangeSection.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtChangeSection.Location = new Point(460, 93);
            this.txtChangeSection.Text = "تغيير";
            this.txtChangeSection.UseVisualStyleBackColor = true;
            this.txtChangeSection.Visible = false;
            this.txtChangeSection.Name = "txtChangeSection";
            this.txtChangeSection.TabIndex = 18;
            this.txtChangeSection.CheckedChanged += new System.EventHandler(this.txtChangeSection_CheckedChanged);
            // 
            // txtNotHave
            // 
            this.txtNotHave.AutoSize = true;
            this.txtNotHave.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtNotHave.Location = new Point(545, 93);
            this.txtNotHave.Text = "لا يوجد؟";
            this.txtNotHave.UseVisualStyleBackColor = true;
            this.txtNotHave.Name = "txtNotHave";
            this.txtNotHave.TabIndex = 19;
            this.txtNotHave.CheckedChanged += new System.EventHandler(this.txtNotHave_CheckedChanged);
            // 
            // buttonSearchSection
            // 
            this.buttonSearchSection.Enabled = false;
            this.buttonSearchSection.Font = new Font("Segoe UI Semibold", 8F, FontStyle.Bold);
            this.buttonSearchSection.Location = new Point(681, 100);
            this.buttonSearchSection.Name = "buttonSearchSection";
            this.buttonSearchSection.Size = new Size(40, 20);
            this.buttonSearchSection.Text = "بحث";
            this.buttonSearchSection.TextAlign = ContentAlignment.TopCenter;
            this.buttonSearchSection.UseVisualStyleBackColor = true;
            this.buttonSearchSection.TabIndex = 20;
            // 
            // txtSectionName
            // 
            this.txtSectionName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtSectionName.Location = new Point(399, 128);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Size = new Size(322, 38);
            this.txtSectionName.TabIndex = 21;
            // 
            // txtSectionName1
            // 
            this.txtSectionName1.BorderStyle = BorderStyle.FixedSingle;
            this.txtSectionName1.Location = new Point(399, 128);
            this.txtSectionName1.Name = "txtSectionName1";
            this.txtSectionName1.Size = new Size(322, 37);
            this.txtSectionName1.TextAlign = HorizontalAlignment.Center;
            this.txtSectionName1.Enabled = false;
            this.txtSectionName1.Visible = false;
            this.txtSectionName1.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(394, 170);
            this.label6.Text = "رصيد الإجازات";
            this.label6.Name = "label6";
            // 
            // txtVacationVacationBalance
            // 
            this.txtVacationVacationBalance.Location = new Point(399, 203);
            this.txtVacationVacationBalance.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtVacationVacationBalance.Name = "txtVacationVacationBalance";
            this.txtVacationVacationBalance.Size = new Size(322, 37);
            this.txtVacationVacationBalance.TextAlign = HorizontalAlignment.Center;
            this.txtVacationVacationBalance.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(394, 245);
            this.label7.Text = "الصورة";
            this.label7.Name = "label7";
            // 
            // txtImage
            // 
            this.txtImage.BackColor = Color.White;
            this.txtImage.BorderStyle = BorderStyle.FixedSingle;
            this.txtImage.Location = new Point(399, 278);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new Size(150, 110);
            this.txtImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.txtImage.TabIndex = 26;
            // 
            // chooseImageLogo
            // 
            this.chooseImageLogo.BackColor = Color.White;
            this.chooseImageLogo.Image = Properties.Resources.Upload;
            this.chooseImageLogo.ImageAlign = ContentAlignment.MiddleLeft;
            this.chooseImageLogo.Location = new Point(399, 395);
            this.chooseImageLogo.Name = "chooseImageLogo";
            this.chooseImageLogo.Size = new Size(150, 42);
            this.chooseImageLogo.Text = "    اختيار صورة";
            this.chooseImageLogo.UseVisualStyleBackColor = false;
            this.chooseImageLogo.TabIndex = 27;
            this.chooseImageLogo.Click += new System.EventHandler(this.chooseImageLogo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(566, 245);
            this.label9.Text = "التوقيع";
            this.label9.Name = "label9";
            // 
            // txtSign
            // 
            this.txtSign.BackColor = Color.White;
            this.txtSign.BorderStyle = BorderStyle.FixedSingle;
            this.txtSign.Location = new Point(571, 278);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new Size(150, 110);
            this.txtSign.SizeMode = PictureBoxSizeMode.Zoom;
            this.txtSign.TabIndex = 29;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(585, 401);
            this.linkLabel1.Text = "اختيار التوقيع";
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 30;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom;
            this.buttonSave.BackColor = Color.White;
            this.buttonSave.Image = Properties.Resources.Save;
            this.buttonSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new Point(12, 490);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(151, 42);
            this.buttonSave.Text = "    حفظ";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.TabIndex = 31;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom;
            this.buttonClose.BackColor = Color.White;
            this.buttonClose.Image = Properties.Resources.Close;
            this.buttonClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new Point(583, 490);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(151, 42);
            this.buttonClose.Text = "    إغلاق";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.TabIndex = 32;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AddUserPageForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(744, 544);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMark);
            this.Controls.Add(this.txtFullname);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblMark1);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblMark2);
            this.Controls.Add(this.txtShowPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.buttonSelectFiles);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRole);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtChangeSection);
            this.Controls.Add(this.txtNotHave);
            this.Controls.Add(this.buttonSearchSection);
            this.Controls.Add(this.txtSectionName);
            this.Controls.Add(this.txtSectionName1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtVacationVacationBalance);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtImage);
            this.Controls.Add(this.chooseImageLogo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSign);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.CyvitecIcon;
            this.Margin = new Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "AddUserPageForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اضافة / تعديل مستخدم";
            ((System.ComponentModel.ISupportInitialize)(this.txtVacationVacationBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label1;
        private Label lblMark;
        public TextBox txtFullname;
        public Label lblUsername;
        public Label lblMark1;
        public TextBox txtUsername;
        public Label lblPassword;
        public Label lblMark2;
        public CheckBox txtShowPassword;
        public TextBox txtPassword;
        private Label label2;
        public TextBox txtPhone;
        private Label label3;
        public TextBox txtEmail;
        public Button buttonSelectFiles;
        private Label label4;
        public ComboBox txtRole;
        private Label label5;
        public CheckBox txtChangeSection;
        public CheckBox txtNotHave;
        public Button buttonSearchSection;
        public ComboBox txtSectionName;
        public TextBox txtSectionName1;
        private Label label6;
        public NumericUpDown txtVacationVacationBalance;
        private Label label7;
        public PictureBox txtImage;
        public Button chooseImageLogo;
        private Label label9;
        public PictureBox txtSign;
        public LinkLabel linkLabel1;
        public Button buttonSave;
        public Button buttonClose;
    }
}

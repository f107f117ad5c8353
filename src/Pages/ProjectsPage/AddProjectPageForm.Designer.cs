using System.Drawing;
using System.Windows.Forms;

namespace Cyvitec.Pages.ProjectsPage
{
    partial class AddProjectPageForm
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
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.label6 = new Label();
            this.txtProjectName = new TextBox();
            this.label55 = new Label();
            this.label18 = new Label();
            this.txtCode = new TextBox();
            this.label5 = new Label();
            this.label7 = new Label();
            this.txtUser = new ComboBox();
            this.label3 = new Label();
            this.txtAdmin = new TextBox();
            this.label10 = new Label();
            this.txtDetails = new TextBox();
            this.label1 = new Label();
            this.txtAnswersAndDetails = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txtStartDate = new DateTimePicker();
            this.label14 = new Label();
            this.label13 = new Label();
            this.txtEndDate = new DateTimePicker();
            this.label15 = new Label();
            this.txtDuration = new TextBox();
            this.label16 = new Label();
            this.txtState = new TextBox();
            this.txtCheckBoxDone = new CheckBox();
            this.txtCheckBoxDoneAfterEndDate = new CheckBox();
            this.txtCheckBoxClose = new CheckBox();
            this.lblReasonLate = new Label();
            this.lblReasonLateMark = new Label();
            this.txtReasonLate = new TextBox();
            this.buttonSelectFiles = new Button();
            this.buttonSave = new Button();
            this.buttonClose = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtProjectName);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtUser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtAdmin);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtDetails);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtAnswersAndDetails);
            this.groupBox1.Location = new Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(365, 665);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "عام";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(246, 24);
            this.label2.Name = "label2";
            this.label2.Text = "اسم المشروع";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(222, 28);
            this.label6.Name = "label6";
            this.label6.Text = "*";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProjectName.BackColor = Color.White;
            this.txtProjectName.BorderStyle = BorderStyle.FixedSingle;
            this.txtProjectName.Location = new Point(10, 57);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new Size(344, 37);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.TextAlign = HorizontalAlignment.Center;
            // 
            // label55
            // 
            this.label55.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label55.AutoSize = true;
            this.label55.Location = new Point(288, 93);
            this.label55.Name = "label55";
            this.label55.Text = "التسلسل";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(258, 97);
            this.label18.Name = "label18";
            this.label18.Text = "*";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCode.BackColor = Color.White;
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Location = new Point(9, 121);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(344, 37);
            this.txtCode.TabIndex = 2;
            this.txtCode.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(282, 160);
            this.label5.Name = "label5";
            this.label5.Text = "المسؤول";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(258, 164);
            this.label7.Name = "label7";
            this.label7.Text = "*";
            // 
            // txtUser
            // 
            this.txtUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtUser.BackColor = Color.White;
            this.txtUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtUser.FormattingEnabled = true;
            this.txtUser.Location = new Point(10, 190);
            this.txtUser.Name = "txtUser";
            this.txtUser.RightToLeft = RightToLeft.No;
            this.txtUser.Size = new Size(344, 38);
            this.txtUser.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(236, 232);
            this.label3.Name = "label3";
            this.label3.Text = "مقدم المشروع";
            // 
            // txtAdmin
            // 
            this.txtAdmin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAdmin.BackColor = Color.White;
            this.txtAdmin.BorderStyle = BorderStyle.FixedSingle;
            this.txtAdmin.Enabled = false;
            this.txtAdmin.Location = new Point(10, 263);
            this.txtAdmin.Name = "txtAdmin";
            this.txtAdmin.Size = new Size(344, 37);
            this.txtAdmin.TabIndex = 0;
            this.txtAdmin.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(236, 305);
            this.label10.Name = "label10";
            this.label10.Text = "وصف المشروع";
            // 
            // txtDetails
            // 
            this.txtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDetails.BackColor = Color.White;
            this.txtDetails.BorderStyle = BorderStyle.FixedSingle;
            this.txtDetails.Location = new Point(9, 338);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = ScrollBars.Both;
            this.txtDetails.Size = new Size(344, 140);
            this.txtDetails.TabIndex = 4;
            this.txtDetails.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(215, 485);
            this.label1.Name = "label1";
            this.label1.Text = "الملاحظات والردود";
            // 
            // txtAnswersAndDetails
            // 
            this.txtAnswersAndDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtAnswersAndDetails.BackColor = Color.White;
            this.txtAnswersAndDetails.BorderStyle = BorderStyle.FixedSingle;
            this.txtAnswersAndDetails.Location = new Point(10, 518);
            this.txtAnswersAndDetails.Multiline = true;
            this.txtAnswersAndDetails.Name = "txtAnswersAndDetails";
            this.txtAnswersAndDetails.ScrollBars = ScrollBars.Both;
            this.txtAnswersAndDetails.Size = new Size(344, 135);
            this.txtAnswersAndDetails.TabIndex = 5;
            this.txtAnswersAndDetails.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtStartDate);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtEndDate);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtDuration);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtState);
            this.groupBox2.Controls.Add(this.txtCheckBoxDone);
            this.groupBox2.Controls.Add(this.txtCheckBoxDoneAfterEndDate);
            this.groupBox2.Controls.Add(this.txtCheckBoxClose);
            this.groupBox2.Controls.Add(this.lblReasonLate);
            this.groupBox2.Controls.Add(this.lblReasonLateMark);
            this.groupBox2.Controls.Add(this.txtReasonLate);
            this.groupBox2.Controls.Add(this.buttonSelectFiles);
            this.groupBox2.Location = new Point(417, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(349, 584);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الوقت";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(216, 25);
            this.label11.Name = "label11";
            this.label11.Text = "بداية المشروع";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(192, 34);
            this.label12.Name = "label12";
            this.label12.Text = "*";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartDate.DropDownAlign = LeftRightAlignment.Right;
            this.txtStartDate.Format = DateTimePickerFormat.Short;
            this.txtStartDate.Location = new Point(32, 54);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(289, 37);
            this.txtStartDate.TabIndex = 6;
            this.txtStartDate.ValueChanged += new System.EventHandler(this.txtStartDate_ValueChanged);
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(210, 93);
            this.label14.Name = "label14";
            this.label14.Text = "نهاية المشروع";
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(186, 97);
            this.label13.Name = "label13";
            this.label13.Text = "*";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndDate.DropDownAlign = LeftRightAlignment.Right;
            this.txtEndDate.Format = DateTimePickerFormat.Short;
            this.txtEndDate.Location = new Point(32, 122);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(289, 37);
            this.txtEndDate.TabIndex = 7;
            this.txtEndDate.ValueChanged += new System.EventHandler(this.txtEndDate_ValueChanged);
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.label15.Location = new Point(133, 173);
            this.label15.Name = "label15";
            this.label15.Text = "المدة";
            // 
            // txtDuration
            // 
            this.txtDuration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDuration.BackColor = Color.White;
            this.txtDuration.BorderStyle = BorderStyle.FixedSingle;
            this.txtDuration.Enabled = false;
            this.txtDuration.Location = new Point(70, 202);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new Size(166, 37);
            this.txtDuration.TabIndex = 0;
            this.txtDuration.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(242, 204);
            this.label16.Name = "label16";
            this.label16.Text = "يوم";
            // 
            // txtState
            // 
            this.txtState.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtState.Enabled = false;
            this.txtState.Location = new Point(70, 271);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new Size(166, 37);
            this.txtState.TabIndex = 0;
            this.txtState.Visible = false;
            // 
            // txtCheckBoxDone
            // 
            this.txtCheckBoxDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxDone.AutoSize = true;
            this.txtCheckBoxDone.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtCheckBoxDone.Location = new Point(152, 314);
            this.txtCheckBoxDone.Name = "txtCheckBoxDone";
            this.txtCheckBoxDone.RightToLeft = RightToLeft.No;
            this.txtCheckBoxDone.TabIndex = 8;
            this.txtCheckBoxDone.Text = "مكتمل في الوقت المحدد";
            this.txtCheckBoxDone.UseVisualStyleBackColor = true;
            this.txtCheckBoxDone.CheckedChanged += new System.EventHandler(this.txtCheckBoxDone_CheckedChanged);
            // 
            // txtCheckBoxDoneAfterEndDate
            // 
            this.txtCheckBoxDoneAfterEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxDoneAfterEndDate.AutoSize = true;
            this.txtCheckBoxDoneAfterEndDate.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtCheckBoxDoneAfterEndDate.Location = new Point(161, 350);
            this.txtCheckBoxDoneAfterEndDate.Name = "txtCheckBoxDoneAfterEndDate";
            this.txtCheckBoxDoneAfterEndDate.RightToLeft = RightToLeft.No;
            this.txtCheckBoxDoneAfterEndDate.TabIndex = 9;
            this.txtCheckBoxDoneAfterEndDate.Text = "مكتمل بعد إنتهاء المدة";
            this.txtCheckBoxDoneAfterEndDate.UseVisualStyleBackColor = true;
            this.txtCheckBoxDoneAfterEndDate.Visible = false;
            this.txtCheckBoxDoneAfterEndDate.CheckedChanged += new System.EventHandler(this.txtCheckBoxDoneAfterEndDate_CheckedChanged);
            // 
            // txtCheckBoxClose
            // 
            this.txtCheckBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtCheckBoxClose.AutoSize = true;
            this.txtCheckBoxClose.Enabled = false;
            this.txtCheckBoxClose.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.txtCheckBoxClose.Location = new Point(59, 351);
            this.txtCheckBoxClose.Name = "txtCheckBoxClose";
            this.txtCheckBoxClose.RightToLeft = RightToLeft.No;
            this.txtCheckBoxClose.TabIndex = 10;
            this.txtCheckBoxClose.Text = "لم يتم";
            this.txtCheckBoxClose.UseVisualStyleBackColor = true;
            this.txtCheckBoxClose.Visible = false;
            this.txtCheckBoxClose.CheckedChanged += new System.EventHandler(this.txtCheckBoxClose_CheckedChanged);
            // 
            // lblReasonLate
            // 
            this.lblReasonLate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReasonLate.AutoSize = true;
            this.lblReasonLate.Location = new Point(228, 389);
            this.lblReasonLate.Name = "lblReasonLate";
            this.lblReasonLate.Text = "مبررات التأخير";
            this.lblReasonLate.Visible = false;
            // 
            // lblReasonLateMark
            // 
            this.lblReasonLateMark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblReasonLateMark.AutoSize = true;
            this.lblReasonLateMark.Font = new Font("Cairo SemiBold", 10F, FontStyle.Bold);
            this.lblReasonLateMark.ForeColor = Color.Red;
            this.lblReasonLateMark.Location = new Point(204, 394);
            this.lblReasonLateMark.Name = "lblReasonLateMark";
            this.lblReasonLateMark.Text = "*";
            this.lblReasonLateMark.Visible = false;
            // 
            // txtReasonLate
            // 
            this.txtReasonLate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtReasonLate.BackColor = Color.White;
            this.txtReasonLate.BorderStyle = BorderStyle.FixedSingle;
            this.txtReasonLate.Location = new Point(12, 422);
            this.txtReasonLate.Multiline = true;
            this.txtReasonLate.Name = "txtReasonLate";
            this.txtReasonLate.ScrollBars = ScrollBars.Both;
            this.txtReasonLate.Size = new Size(328, 81);
            this.txtReasonLate.TabIndex = 11;
            this.txtReasonLate.TextAlign = HorizontalAlignment.Center;
            this.txtReasonLate.Visible = false;
            // 
            // buttonSelectFiles
            // 
            this.buttonSelectFiles.Anchor = AnchorStyles.Right;
            this.buttonSelectFiles.BackColor = Color.White;
            this.buttonSelectFiles.Image = Properties.Resources.Upload;
            this.buttonSelectFiles.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSelectFiles.Location = new Point(179, 532);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new Size(155, 46);
            this.buttonSelectFiles.TabIndex = 12;
            this.buttonSelectFiles.Text = "    إختيار مرفق";
            this.buttonSelectFiles.UseVisualStyleBackColor = false;
            this.buttonSelectFiles.Click += new System.EventHandler(this.buttonSelectFiles_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom;
            this.buttonSave.BackColor = Color.White;
            this.buttonSave.Image = Properties.Resources.Save;
            this.buttonSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new Point(10, 693);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(151, 42);
            this.buttonSave.TabIndex = 15;
            this.buttonSave.Text = "    حفظ";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom;
            this.buttonClose.BackColor = Color.White;
            this.buttonClose.Image = Properties.Resources.Close;
            this.buttonClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new Point(609, 693);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(151, 42);
            this.buttonClose.TabIndex = 16;
            this.buttonClose.Text = "    إغلاق";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AddProjectPageForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 30F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(778, 747);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Cairo SemiBold", 12F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.CyvitecIcon;
            this.Margin = new Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "AddProjectPageForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اضافة / تعديل مشروع";
            this.Load += new System.EventHandler(this.AddProjectPageForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private Label label2;
        private Label label6;
        public TextBox txtProjectName;
        private Label label55;
        private Label label18;
        public TextBox txtCode;
        private Label label5;
        private Label label7;
        public ComboBox txtUser;
        private Label label3;
        public TextBox txtAdmin;
        private Label label10;
        public TextBox txtDetails;
        private Label label1;
        public TextBox txtAnswersAndDetails;
        private GroupBox groupBox2;
        private Label label11;
        private Label label12;
        public DateTimePicker txtStartDate;
        private Label label14;
        private Label label13;
        public DateTimePicker txtEndDate;
        private Label label15;
        public TextBox txtDuration;
        private Label label16;
        public TextBox txtState;
        public CheckBox txtCheckBoxDone;
        public CheckBox txtCheckBoxDoneAfterEndDate;
        public CheckBox txtCheckBoxClose;
        public Label lblReasonLate;
        public Label lblReasonLateMark;
        public TextBox txtReasonLate;
        public Button buttonSelectFiles;
        public Button buttonSave;
        public Button buttonClose;
    }
}

namespace Cyvitec.Pages.VacationPage
{
    partial class AddVacationPageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddVacationPageForm));
            this.buttonSearchUser = new System.Windows.Forms.Button();
            this.txtHR = new System.Windows.Forms.TextBox();
            this.txtNotHaveOtherEmployee = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtStateFromSectionManager = new System.Windows.Forms.TextBox();
            this.txtStateFromManager = new System.Windows.Forms.TextBox();
            this.buttonIgnore = new System.Windows.Forms.RadioButton();
            this.buttonLater = new System.Windows.Forms.RadioButton();
            this.buttonAccept = new System.Windows.Forms.RadioButton();
            this.lblWhyMark2 = new System.Windows.Forms.Label();
            this.lblWhyMark = new System.Windows.Forms.Label();
            this.lblWhy2 = new System.Windows.Forms.Label();
            this.lblWhy = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVacationBalance = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOrderAgreeSectionManager = new System.Windows.Forms.ComboBox();
            this.txtOrderAgreeManager = new System.Windows.Forms.ComboBox();
            this.txtVacationReason = new System.Windows.Forms.ComboBox();
            this.txtOtherEmployee = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOtherEmployee1 = new System.Windows.Forms.TextBox();
            this.txtVacationReason1 = new System.Windows.Forms.TextBox();
            this.txtHR1 = new System.Windows.Forms.TextBox();
            this.txtOrderAgreeManager1 = new System.Windows.Forms.TextBox();
            this.txtOrderAgreeSectionManager1 = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.txtReasonManager = new System.Windows.Forms.TextBox();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtReasonSectionManager = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonSearchUser
            // 
            this.buttonSearchUser.Enabled = false;
            this.buttonSearchUser.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSearchUser.Location = new System.Drawing.Point(143, 117);
            this.buttonSearchUser.Name = "buttonSearchUser";
            this.buttonSearchUser.Size = new System.Drawing.Size(40, 20);
            this.buttonSearchUser.TabIndex = 107;
            this.buttonSearchUser.Text = "بحث";
            this.buttonSearchUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSearchUser.UseVisualStyleBackColor = true;
            // 
            // txtHR
            // 
            this.txtHR.BackColor = System.Drawing.Color.White;
            this.txtHR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHR.Enabled = false;
            this.txtHR.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtHR.Location = new System.Drawing.Point(399, 212);
            this.txtHR.Name = "txtHR";
            this.txtHR.Size = new System.Drawing.Size(322, 37);
            this.txtHR.TabIndex = 106;
            this.txtHR.Text = "الموارد البشرية";
            this.txtHR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNotHaveOtherEmployee
            // 
            this.txtNotHaveOtherEmployee.AutoSize = true;
            this.txtNotHaveOtherEmployee.Font = new System.Drawing.Font("Cairo SemiBold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotHaveOtherEmployee.Location = new System.Drawing.Point(186, 110);
            this.txtNotHaveOtherEmployee.Name = "txtNotHaveOtherEmployee";
            this.txtNotHaveOtherEmployee.Size = new System.Drawing.Size(77, 30);
            this.txtNotHaveOtherEmployee.TabIndex = 105;
            this.txtNotHaveOtherEmployee.Text = "لا يوجد؟";
            this.txtNotHaveOtherEmployee.UseVisualStyleBackColor = true;
            this.txtNotHaveOtherEmployee.CheckedChanged += new System.EventHandler(this.txtNotHaveOtherEmployee_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(355, 561);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 30);
            this.label18.TabIndex = 104;
            this.label18.Text = "الحالة من مدير القسم";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(393, 522);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(119, 30);
            this.label17.TabIndex = 103;
            this.label17.Text = "الحالة من المدير";
            // 
            // txtStateFromSectionManager
            // 
            this.txtStateFromSectionManager.BackColor = System.Drawing.Color.White;
            this.txtStateFromSectionManager.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateFromSectionManager.Enabled = false;
            this.txtStateFromSectionManager.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtStateFromSectionManager.Location = new System.Drawing.Point(532, 560);
            this.txtStateFromSectionManager.Name = "txtStateFromSectionManager";
            this.txtStateFromSectionManager.ReadOnly = true;
            this.txtStateFromSectionManager.Size = new System.Drawing.Size(196, 37);
            this.txtStateFromSectionManager.TabIndex = 102;
            this.txtStateFromSectionManager.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStateFromManager
            // 
            this.txtStateFromManager.BackColor = System.Drawing.Color.White;
            this.txtStateFromManager.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStateFromManager.Enabled = false;
            this.txtStateFromManager.Location = new System.Drawing.Point(532, 515);
            this.txtStateFromManager.Name = "txtStateFromManager";
            this.txtStateFromManager.ReadOnly = true;
            this.txtStateFromManager.Size = new System.Drawing.Size(196, 37);
            this.txtStateFromManager.TabIndex = 101;
            this.txtStateFromManager.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonIgnore
            // 
            this.buttonIgnore.AutoSize = true;
            this.buttonIgnore.Location = new System.Drawing.Point(656, 284);
            this.buttonIgnore.Name = "buttonIgnore";
            this.buttonIgnore.Size = new System.Drawing.Size(65, 34);
            this.buttonIgnore.TabIndex = 93;
            this.buttonIgnore.TabStop = true;
            this.buttonIgnore.Text = "رفض";
            this.buttonIgnore.UseVisualStyleBackColor = true;
            this.buttonIgnore.CheckedChanged += new System.EventHandler(this.buttonIgnore_CheckedChanged);
            // 
            // buttonLater
            // 
            this.buttonLater.AutoSize = true;
            this.buttonLater.Location = new System.Drawing.Point(532, 284);
            this.buttonLater.Name = "buttonLater";
            this.buttonLater.Size = new System.Drawing.Size(66, 34);
            this.buttonLater.TabIndex = 75;
            this.buttonLater.TabStop = true;
            this.buttonLater.Text = "تأجيل";
            this.buttonLater.UseVisualStyleBackColor = true;
            this.buttonLater.CheckedChanged += new System.EventHandler(this.buttonLater_CheckedChanged);
            // 
            // buttonAccept
            // 
            this.buttonAccept.AutoSize = true;
            this.buttonAccept.Location = new System.Drawing.Point(405, 284);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(66, 34);
            this.buttonAccept.TabIndex = 74;
            this.buttonAccept.TabStop = true;
            this.buttonAccept.Text = "قبول";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.CheckedChanged += new System.EventHandler(this.buttonAccept_CheckedChanged);
            // 
            // lblWhyMark2
            // 
            this.lblWhyMark2.AutoSize = true;
            this.lblWhyMark2.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhyMark2.ForeColor = System.Drawing.Color.Red;
            this.lblWhyMark2.Location = new System.Drawing.Point(578, 414);
            this.lblWhyMark2.Name = "lblWhyMark2";
            this.lblWhyMark2.Size = new System.Drawing.Size(20, 25);
            this.lblWhyMark2.TabIndex = 100;
            this.lblWhyMark2.Text = "*";
            this.lblWhyMark2.Visible = false;
            // 
            // lblWhyMark
            // 
            this.lblWhyMark.AutoSize = true;
            this.lblWhyMark.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhyMark.ForeColor = System.Drawing.Color.Red;
            this.lblWhyMark.Location = new System.Drawing.Point(534, 330);
            this.lblWhyMark.Name = "lblWhyMark";
            this.lblWhyMark.Size = new System.Drawing.Size(20, 25);
            this.lblWhyMark.TabIndex = 99;
            this.lblWhyMark.Text = "*";
            this.lblWhyMark.Visible = false;
            // 
            // lblWhy2
            // 
            this.lblWhy2.AutoSize = true;
            this.lblWhy2.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhy2.Location = new System.Drawing.Point(400, 409);
            this.lblWhy2.Name = "lblWhy2";
            this.lblWhy2.Size = new System.Drawing.Size(160, 30);
            this.lblWhy2.TabIndex = 97;
            this.lblWhy2.Text = "السبب من مدير القسم";
            this.lblWhy2.Visible = false;
            // 
            // lblWhy
            // 
            this.lblWhy.AutoSize = true;
            this.lblWhy.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhy.Location = new System.Drawing.Point(397, 325);
            this.lblWhy.Name = "lblWhy";
            this.lblWhy.Size = new System.Drawing.Size(122, 30);
            this.lblWhy.TabIndex = 98;
            this.lblWhy.Text = "السبب من المدير";
            this.lblWhy.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(129, 482);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 30);
            this.label10.TabIndex = 96;
            this.label10.Text = "رصيد الإجازات";
            // 
            // txtVacationBalance
            // 
            this.txtVacationBalance.BackColor = System.Drawing.Color.White;
            this.txtVacationBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVacationBalance.Enabled = false;
            this.txtVacationBalance.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationBalance.Location = new System.Drawing.Point(98, 515);
            this.txtVacationBalance.Name = "txtVacationBalance";
            this.txtVacationBalance.ReadOnly = true;
            this.txtVacationBalance.Size = new System.Drawing.Size(166, 37);
            this.txtVacationBalance.TabIndex = 92;
            this.txtVacationBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(154, 391);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 30);
            this.label15.TabIndex = 95;
            this.label15.Text = "المدة";
            // 
            // txtDuration
            // 
            this.txtDuration.BackColor = System.Drawing.Color.White;
            this.txtDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDuration.Enabled = false;
            this.txtDuration.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuration.Location = new System.Drawing.Point(98, 422);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new System.Drawing.Size(166, 37);
            this.txtDuration.TabIndex = 94;
            this.txtDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.txtStartDate.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(21, 284);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(322, 37);
            this.txtStartDate.TabIndex = 70;
            this.txtStartDate.TabStop = false;
            this.txtStartDate.ValueChanged += new System.EventHandler(this.txtStartDate_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 320);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 30);
            this.label14.TabIndex = 88;
            this.label14.Text = "تاريخ الإنتهاء";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(119, 327);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 30);
            this.label13.TabIndex = 90;
            this.label13.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 251);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 30);
            this.label11.TabIndex = 89;
            this.label11.Text = "تاريخ البدء";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(99, 251);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 30);
            this.label12.TabIndex = 91;
            this.label12.Text = "*";
            // 
            // txtOrderAgreeSectionManager
            // 
            this.txtOrderAgreeSectionManager.BackColor = System.Drawing.Color.White;
            this.txtOrderAgreeSectionManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtOrderAgreeSectionManager.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtOrderAgreeSectionManager.FormattingEnabled = true;
            this.txtOrderAgreeSectionManager.Location = new System.Drawing.Point(399, 71);
            this.txtOrderAgreeSectionManager.Name = "txtOrderAgreeSectionManager";
            this.txtOrderAgreeSectionManager.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderAgreeSectionManager.Size = new System.Drawing.Size(322, 38);
            this.txtOrderAgreeSectionManager.TabIndex = 73;
            // 
            // txtOrderAgreeManager
            // 
            this.txtOrderAgreeManager.BackColor = System.Drawing.Color.White;
            this.txtOrderAgreeManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtOrderAgreeManager.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtOrderAgreeManager.FormattingEnabled = true;
            this.txtOrderAgreeManager.Location = new System.Drawing.Point(399, 142);
            this.txtOrderAgreeManager.Name = "txtOrderAgreeManager";
            this.txtOrderAgreeManager.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderAgreeManager.Size = new System.Drawing.Size(322, 38);
            this.txtOrderAgreeManager.TabIndex = 72;
            // 
            // txtVacationReason
            // 
            this.txtVacationReason.BackColor = System.Drawing.Color.White;
            this.txtVacationReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtVacationReason.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationReason.FormattingEnabled = true;
            this.txtVacationReason.Location = new System.Drawing.Point(21, 211);
            this.txtVacationReason.Name = "txtVacationReason";
            this.txtVacationReason.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVacationReason.Size = new System.Drawing.Size(322, 38);
            this.txtVacationReason.TabIndex = 69;
            // 
            // txtOtherEmployee
            // 
            this.txtOtherEmployee.BackColor = System.Drawing.Color.White;
            this.txtOtherEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtOtherEmployee.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherEmployee.FormattingEnabled = true;
            this.txtOtherEmployee.Location = new System.Drawing.Point(21, 142);
            this.txtOtherEmployee.Name = "txtOtherEmployee";
            this.txtOtherEmployee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOtherEmployee.Size = new System.Drawing.Size(322, 38);
            this.txtOtherEmployee.TabIndex = 68;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(119, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 30);
            this.label8.TabIndex = 86;
            this.label8.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(128, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 30);
            this.label6.TabIndex = 84;
            this.label6.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(394, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(205, 30);
            this.label7.TabIndex = 79;
            this.label7.Text = "طلب موافقة من مدير القسم";
            // 
            // txtOtherEmployee1
            // 
            this.txtOtherEmployee1.BackColor = System.Drawing.SystemColors.Control;
            this.txtOtherEmployee1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherEmployee1.Enabled = false;
            this.txtOtherEmployee1.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherEmployee1.Location = new System.Drawing.Point(21, 143);
            this.txtOtherEmployee1.Name = "txtOtherEmployee1";
            this.txtOtherEmployee1.Size = new System.Drawing.Size(322, 37);
            this.txtOtherEmployee1.TabIndex = 77;
            this.txtOtherEmployee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVacationReason1
            // 
            this.txtVacationReason1.BackColor = System.Drawing.SystemColors.Control;
            this.txtVacationReason1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVacationReason1.Enabled = false;
            this.txtVacationReason1.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVacationReason1.Location = new System.Drawing.Point(21, 211);
            this.txtVacationReason1.Name = "txtVacationReason1";
            this.txtVacationReason1.Size = new System.Drawing.Size(322, 37);
            this.txtVacationReason1.TabIndex = 76;
            this.txtVacationReason1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtHR1
            // 
            this.txtHR1.BackColor = System.Drawing.Color.White;
            this.txtHR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHR1.Enabled = false;
            this.txtHR1.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtHR1.Location = new System.Drawing.Point(399, 212);
            this.txtHR1.Name = "txtHR1";
            this.txtHR1.Size = new System.Drawing.Size(322, 37);
            this.txtHR1.TabIndex = 64;
            this.txtHR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOrderAgreeManager1
            // 
            this.txtOrderAgreeManager1.BackColor = System.Drawing.Color.White;
            this.txtOrderAgreeManager1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderAgreeManager1.Enabled = false;
            this.txtOrderAgreeManager1.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtOrderAgreeManager1.Location = new System.Drawing.Point(399, 145);
            this.txtOrderAgreeManager1.Name = "txtOrderAgreeManager1";
            this.txtOrderAgreeManager1.Size = new System.Drawing.Size(322, 37);
            this.txtOrderAgreeManager1.TabIndex = 67;
            this.txtOrderAgreeManager1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOrderAgreeSectionManager1
            // 
            this.txtOrderAgreeSectionManager1.BackColor = System.Drawing.Color.White;
            this.txtOrderAgreeSectionManager1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderAgreeSectionManager1.Enabled = false;
            this.txtOrderAgreeSectionManager1.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.txtOrderAgreeSectionManager1.Location = new System.Drawing.Point(399, 72);
            this.txtOrderAgreeSectionManager1.Name = "txtOrderAgreeSectionManager1";
            this.txtOrderAgreeSectionManager1.Size = new System.Drawing.Size(322, 37);
            this.txtOrderAgreeSectionManager1.TabIndex = 66;
            this.txtOrderAgreeSectionManager1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(21, 71);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(322, 37);
            this.txtName.TabIndex = 65;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(394, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 30);
            this.label9.TabIndex = 82;
            this.label9.Text = "إعلام قسم";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(397, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 30);
            this.label5.TabIndex = 80;
            this.label5.Text = "طلب موافقة من المدير";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 30);
            this.label3.TabIndex = 81;
            this.label3.Text = "سبب الإجازة";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 30);
            this.label1.TabIndex = 78;
            this.label1.Text = "الموظف البديل";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 30);
            this.label2.TabIndex = 83;
            this.label2.Text = "اسم الموظف";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonClose.BackColor = System.Drawing.Color.White;
            this.buttonClose.Image = global::Cyvitec.Properties.Resources.Close;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new System.Drawing.Point(583, 610);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(151, 42);
            this.buttonClose.TabIndex = 109;
            this.buttonClose.Text = "    إغلاق";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonSave.BackColor = System.Drawing.Color.White;
            this.buttonSave.Image = global::Cyvitec.Properties.Resources.Save;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(12, 610);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(151, 42);
            this.buttonSave.TabIndex = 108;
            this.buttonSave.Text = "    حفظ";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // txtReasonManager
            // 
            this.txtReasonManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReasonManager.BackColor = System.Drawing.Color.White;
            this.txtReasonManager.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonManager.Location = new System.Drawing.Point(398, 353);
            this.txtReasonManager.Multiline = true;
            this.txtReasonManager.Name = "txtReasonManager";
            this.txtReasonManager.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReasonManager.Size = new System.Drawing.Size(323, 58);
            this.txtReasonManager.TabIndex = 110;
            this.txtReasonManager.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReasonManager.Visible = false;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.txtEndDate.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(21, 351);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(322, 37);
            this.txtEndDate.TabIndex = 71;
            this.txtEndDate.TabStop = false;
            this.txtEndDate.ValueChanged += new System.EventHandler(this.txtEndDate_ValueChanged);
            // 
            // txtReasonSectionManager
            // 
            this.txtReasonSectionManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReasonSectionManager.BackColor = System.Drawing.Color.White;
            this.txtReasonSectionManager.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonSectionManager.Location = new System.Drawing.Point(398, 440);
            this.txtReasonSectionManager.Multiline = true;
            this.txtReasonSectionManager.Name = "txtReasonSectionManager";
            this.txtReasonSectionManager.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtReasonSectionManager.Size = new System.Drawing.Size(323, 58);
            this.txtReasonSectionManager.TabIndex = 110;
            this.txtReasonSectionManager.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReasonSectionManager.Visible = false;
            // 
            // AddVacationPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 664);
            this.Controls.Add(this.txtReasonSectionManager);
            this.Controls.Add(this.txtReasonManager);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSearchUser);
            this.Controls.Add(this.txtHR);
            this.Controls.Add(this.txtNotHaveOtherEmployee);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtStateFromSectionManager);
            this.Controls.Add(this.txtStateFromManager);
            this.Controls.Add(this.buttonIgnore);
            this.Controls.Add(this.buttonLater);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.lblWhyMark2);
            this.Controls.Add(this.lblWhyMark);
            this.Controls.Add(this.lblWhy2);
            this.Controls.Add(this.lblWhy);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtVacationBalance);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtDuration);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtOrderAgreeSectionManager);
            this.Controls.Add(this.txtOrderAgreeManager);
            this.Controls.Add(this.txtVacationReason);
            this.Controls.Add(this.txtOtherEmployee);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOtherEmployee1);
            this.Controls.Add(this.txtVacationReason1);
            this.Controls.Add(this.txtHR1);
            this.Controls.Add(this.txtOrderAgreeManager1);
            this.Controls.Add(this.txtOrderAgreeSectionManager1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "AddVacationPageForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافة / تعديل إجازة";
            this.Load += new System.EventHandler(this.AddVacationPageForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Button buttonSearchUser;
        public System.Windows.Forms.TextBox txtHR;
        public System.Windows.Forms.CheckBox txtNotHaveOtherEmployee;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtStateFromSectionManager;
        public System.Windows.Forms.TextBox txtStateFromManager;
        public System.Windows.Forms.RadioButton buttonIgnore;
        public System.Windows.Forms.RadioButton buttonLater;
        public System.Windows.Forms.RadioButton buttonAccept;
        public System.Windows.Forms.Label lblWhyMark2;
        public System.Windows.Forms.Label lblWhyMark;
        public System.Windows.Forms.Label lblWhy2;
        public System.Windows.Forms.Label lblWhy;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtVacationBalance;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtDuration;
        public System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox txtOrderAgreeSectionManager;
        public System.Windows.Forms.ComboBox txtOrderAgreeManager;
        public System.Windows.Forms.ComboBox txtVacationReason;
        public System.Windows.Forms.ComboBox txtOtherEmployee;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtOtherEmployee1;
        public System.Windows.Forms.TextBox txtVacationReason1;
        public System.Windows.Forms.TextBox txtHR1;
        public System.Windows.Forms.TextBox txtOrderAgreeManager1;
        public System.Windows.Forms.TextBox txtOrderAgreeSectionManager1;
        public System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button buttonClose;
        public System.Windows.Forms.Button buttonSave;
        public System.Windows.Forms.TextBox txtReasonManager;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        public System.Windows.Forms.TextBox txtReasonSectionManager;
    }
}

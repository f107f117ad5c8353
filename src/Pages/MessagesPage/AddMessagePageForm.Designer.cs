namespace Cyvitec.Pages.MessagesPage
{
    partial class AddMessagePageForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtMessageFrom = new System.Windows.Forms.TextBox();
            this.txtMessageType = new System.Windows.Forms.ComboBox();
            this.txtForAllOrNot = new System.Windows.Forms.ComboBox();
            this.txtMessageTo = new System.Windows.Forms.ComboBox();
            this.txtMessageTo1 = new System.Windows.Forms.TextBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.buttonSearchUser = new System.Windows.Forms.Button();
            this.buttonSelectFiles = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "عنوان الرسالة *";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 93);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "المرسل";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 166);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "نوع الرسالة";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 239);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "الإرسال إلى";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 312);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "المستلم *";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 385);
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            this.label6.Text = "الرسالة *";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(28, 53);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(404, 37);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMessageFrom
            // 
            this.txtMessageFrom.BackColor = System.Drawing.Color.White;
            this.txtMessageFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageFrom.Location = new System.Drawing.Point(28, 126);
            this.txtMessageFrom.Name = "txtMessageFrom";
            this.txtMessageFrom.ReadOnly = true;
            this.txtMessageFrom.Size = new System.Drawing.Size(404, 37);
            this.txtMessageFrom.TabIndex = 2;
            this.txtMessageFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMessageType
            // 
            this.txtMessageType.BackColor = System.Drawing.Color.White;
            this.txtMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtMessageType.FormattingEnabled = true;
            this.txtMessageType.Location = new System.Drawing.Point(28, 199);
            this.txtMessageType.Name = "txtMessageType";
            this.txtMessageType.Size = new System.Drawing.Size(404, 38);
            this.txtMessageType.TabIndex = 3;
            // 
            // txtForAllOrNot
            // 
            this.txtForAllOrNot.BackColor = System.Drawing.Color.White;
            this.txtForAllOrNot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtForAllOrNot.FormattingEnabled = true;
            this.txtForAllOrNot.Location = new System.Drawing.Point(28, 272);
            this.txtForAllOrNot.Name = "txtForAllOrNot";
            this.txtForAllOrNot.Size = new System.Drawing.Size(404, 38);
            this.txtForAllOrNot.TabIndex = 4;
            this.txtForAllOrNot.SelectedIndexChanged += new System.EventHandler(this.txtForAllOrNot_SelectedIndexChanged);
            // 
            // txtMessageTo
            // 
            this.txtMessageTo.BackColor = System.Drawing.Color.White;
            this.txtMessageTo.FormattingEnabled = true;
            this.txtMessageTo.Location = new System.Drawing.Point(28, 345);
            this.txtMessageTo.Name = "txtMessageTo";
            this.txtMessageTo.Size = new System.Drawing.Size(404, 38);
            this.txtMessageTo.TabIndex = 5;
            // 
            // txtMessageTo1
            // 
            this.txtMessageTo1.BackColor = System.Drawing.Color.White;
            this.txtMessageTo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageTo1.Location = new System.Drawing.Point(28, 345);
            this.txtMessageTo1.Name = "txtMessageTo1";
            this.txtMessageTo1.ReadOnly = true;
            this.txtMessageTo1.Size = new System.Drawing.Size(404, 37);
            this.txtMessageTo1.TabIndex = 5;
            this.txtMessageTo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMessageTo1.Visible = false;
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.White;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.Location = new System.Drawing.Point(28, 418);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(404, 111);
            this.txtMessage.TabIndex = 6;
            // 
            // buttonSearchUser
            // 
            this.buttonSearchUser.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSearchUser.Location = new System.Drawing.Point(382, 315);
            this.buttonSearchUser.Name = "buttonSearchUser";
            this.buttonSearchUser.Size = new System.Drawing.Size(50, 26);
            this.buttonSearchUser.TabIndex = 26;
            this.buttonSearchUser.Text = "بحث";
            this.buttonSearchUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonSearchUser.UseVisualStyleBackColor = true;
            this.buttonSearchUser.Click += new System.EventHandler(this.buttonSearchUser_Click);
            // 
            // buttonSelectFiles
            // 
            this.buttonSelectFiles.BackColor = System.Drawing.Color.White;
            this.buttonSelectFiles.Image = global::Cyvitec.Properties.Resources.Upload;
            this.buttonSelectFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelectFiles.Location = new System.Drawing.Point(28, 540);
            this.buttonSelectFiles.Name = "buttonSelectFiles";
            this.buttonSelectFiles.Size = new System.Drawing.Size(404, 46);
            this.buttonSelectFiles.TabIndex = 7;
            this.buttonSelectFiles.Text = "    إختيار مرفق";
            this.buttonSelectFiles.UseVisualStyleBackColor = false;
            this.buttonSelectFiles.Click += new System.EventHandler(this.buttonSelectFiles_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonSave.BackColor = System.Drawing.Color.White;
            this.buttonSave.Image = global::Cyvitec.Properties.Resources.Save;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(12, 600);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(151, 42);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "    حفظ";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonClose.BackColor = System.Drawing.Color.White;
            this.buttonClose.Image = global::Cyvitec.Properties.Resources.Close;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonClose.Location = new System.Drawing.Point(297, 600);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(151, 42);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "    إغلاق";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AddMessagePageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 654);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSelectFiles);
            this.Controls.Add(this.buttonSearchUser);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.txtMessageTo1);
            this.Controls.Add(this.txtMessageTo);
            this.Controls.Add(this.txtForAllOrNot);
            this.Controls.Add(this.txtMessageType);
            this.Controls.Add(this.txtMessageFrom);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Cyvitec.Properties.Resources.CyvitecIcon;
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "AddMessagePageForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافة / تعديل بريد";
            this.Load += new System.EventHandler(this.AddMessagePageForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtTitle;
        public System.Windows.Forms.TextBox txtMessageFrom;
        public System.Windows.Forms.ComboBox txtMessageType;
        public System.Windows.Forms.ComboBox txtForAllOrNot;
        public System.Windows.Forms.ComboBox txtMessageTo;
        public System.Windows.Forms.TextBox txtMessageTo1;
        public System.Windows.Forms.TextBox txtMessage;
        public System.Windows.Forms.Button buttonSearchUser;
        public System.Windows.Forms.Button buttonSelectFiles;
        public System.Windows.Forms.Button buttonSave;
        public System.Windows.Forms.Button buttonClose;
    }
}

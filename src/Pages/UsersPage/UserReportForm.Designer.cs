namespace Cyvitec.Pages.UsersPage
{
    partial class UserReportForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserReportForm));
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.lblNoOfItems = new System.Windows.Forms.Label();
            this.buttonTasks = new System.Windows.Forms.Button();
            this.buttonProjects = new System.Windows.Forms.Button();
            this.buttonOrders = new System.Windows.Forms.Button();
            this.buttonVacations = new System.Windows.Forms.Button();
            this.buttonOrderOutput = new System.Windows.Forms.Button();
            this.txtNumberOfPages = new System.Windows.Forms.ComboBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.panelNoOfPages = new System.Windows.Forms.Panel();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonExportToExcel = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panelNoOfPages.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.BackColor = System.Drawing.Color.White;
            this.buttonRefresh.Font = new System.Drawing.Font("Cairo Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRefresh.Image = global::Cyvitec.Properties.Resources.Refresh;
            this.buttonRefresh.Location = new System.Drawing.Point(10, 637);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(43, 38);
            this.buttonRefresh.TabIndex = 18;
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // lblNoOfItems
            // 
            this.lblNoOfItems.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNoOfItems.ForeColor = System.Drawing.Color.Brown;
            this.lblNoOfItems.Location = new System.Drawing.Point(175, 0);
            this.lblNoOfItems.Name = "lblNoOfItems";
            this.lblNoOfItems.Size = new System.Drawing.Size(54, 38);
            this.lblNoOfItems.TabIndex = 7;
            this.lblNoOfItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonTasks
            // 
            this.buttonTasks.BackColor = System.Drawing.Color.White;
            this.buttonTasks.Image = global::Cyvitec.Properties.Resources.Tasks;
            this.buttonTasks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTasks.Location = new System.Drawing.Point(901, 8);
            this.buttonTasks.Name = "buttonTasks";
            this.buttonTasks.Size = new System.Drawing.Size(148, 39);
            this.buttonTasks.TabIndex = 10;
            this.buttonTasks.Text = "    المهام";
            this.buttonTasks.UseVisualStyleBackColor = false;
            this.buttonTasks.Click += new System.EventHandler(this.buttonTasks_Click);
            // 
            // buttonProjects
            // 
            this.buttonProjects.BackColor = System.Drawing.Color.White;
            this.buttonProjects.Image = global::Cyvitec.Properties.Resources.Projects;
            this.buttonProjects.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProjects.Location = new System.Drawing.Point(747, 8);
            this.buttonProjects.Name = "buttonProjects";
            this.buttonProjects.Size = new System.Drawing.Size(148, 39);
            this.buttonProjects.TabIndex = 11;
            this.buttonProjects.Text = "    المشاريع";
            this.buttonProjects.UseVisualStyleBackColor = false;
            this.buttonProjects.Click += new System.EventHandler(this.buttonProjects_Click);
            // 
            // buttonOrders
            // 
            this.buttonOrders.BackColor = System.Drawing.Color.White;
            this.buttonOrders.Image = global::Cyvitec.Properties.Resources.Orders;
            this.buttonOrders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrders.Location = new System.Drawing.Point(593, 8);
            this.buttonOrders.Name = "buttonOrders";
            this.buttonOrders.Size = new System.Drawing.Size(148, 39);
            this.buttonOrders.TabIndex = 12;
            this.buttonOrders.Text = "    الطلبات";
            this.buttonOrders.UseVisualStyleBackColor = false;
            this.buttonOrders.Click += new System.EventHandler(this.buttonOrders_Click);
            // 
            // buttonVacations
            // 
            this.buttonVacations.BackColor = System.Drawing.Color.White;
            this.buttonVacations.Image = global::Cyvitec.Properties.Resources.Vacations;
            this.buttonVacations.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVacations.Location = new System.Drawing.Point(439, 8);
            this.buttonVacations.Name = "buttonVacations";
            this.buttonVacations.Size = new System.Drawing.Size(148, 39);
            this.buttonVacations.TabIndex = 13;
            this.buttonVacations.Text = "    الإجازات";
            this.buttonVacations.UseVisualStyleBackColor = false;
            this.buttonVacations.Click += new System.EventHandler(this.buttonVacations_Click);
            // 
            // buttonOrderOutput
            // 
            this.buttonOrderOutput.BackColor = System.Drawing.Color.White;
            this.buttonOrderOutput.Image = global::Cyvitec.Properties.Resources.OrderOutPut;
            this.buttonOrderOutput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrderOutput.Location = new System.Drawing.Point(285, 8);
            this.buttonOrderOutput.Name = "buttonOrderOutput";
            this.buttonOrderOutput.Size = new System.Drawing.Size(148, 39);
            this.buttonOrderOutput.TabIndex = 14;
            this.buttonOrderOutput.Text = "    طلبات الصرف";
            this.buttonOrderOutput.UseVisualStyleBackColor = false;
            this.buttonOrderOutput.Click += new System.EventHandler(this.buttonOrderOutput_Click);
            // 
            // txtNumberOfPages
            // 
            this.txtNumberOfPages.BackColor = System.Drawing.Color.White;
            this.txtNumberOfPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumberOfPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtNumberOfPages.FormattingEnabled = true;
            this.txtNumberOfPages.Location = new System.Drawing.Point(42, 0);
            this.txtNumberOfPages.Name = "txtNumberOfPages";
            this.txtNumberOfPages.Size = new System.Drawing.Size(91, 38);
            this.txtNumberOfPages.TabIndex = 6;
            // 
            // buttonNext
            // 
            this.buttonNext.BackColor = System.Drawing.Color.White;
            this.buttonNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonNext.Font = new System.Drawing.Font("Cairo Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.Image = global::Cyvitec.Properties.Resources.Chevron_Right;
            this.buttonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNext.Location = new System.Drawing.Point(133, 0);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(42, 38);
            this.buttonNext.TabIndex = 5;
            this.buttonNext.UseVisualStyleBackColor = false;
            // 
            // panelNoOfPages
            // 
            this.panelNoOfPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelNoOfPages.Controls.Add(this.txtNumberOfPages);
            this.panelNoOfPages.Controls.Add(this.buttonNext);
            this.panelNoOfPages.Controls.Add(this.lblNoOfItems);
            this.panelNoOfPages.Controls.Add(this.buttonPrevious);
            this.panelNoOfPages.Location = new System.Drawing.Point(830, 636);
            this.panelNoOfPages.Name = "panelNoOfPages";
            this.panelNoOfPages.Size = new System.Drawing.Size(229, 38);
            this.panelNoOfPages.TabIndex = 19;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.BackColor = System.Drawing.Color.White;
            this.buttonPrevious.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPrevious.Font = new System.Drawing.Font("Cairo Medium", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrevious.Image = global::Cyvitec.Properties.Resources.Chevron_Left;
            this.buttonPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrevious.Location = new System.Drawing.Point(0, 0);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(42, 38);
            this.buttonPrevious.TabIndex = 4;
            this.buttonPrevious.UseVisualStyleBackColor = false;
            // 
            // buttonExportToExcel
            // 
            this.buttonExportToExcel.BackColor = System.Drawing.Color.White;
            this.buttonExportToExcel.Image = global::Cyvitec.Properties.Resources.Excel;
            this.buttonExportToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportToExcel.Location = new System.Drawing.Point(7, 8);
            this.buttonExportToExcel.Name = "buttonExportToExcel";
            this.buttonExportToExcel.Size = new System.Drawing.Size(133, 39);
            this.buttonExportToExcel.TabIndex = 17;
            this.buttonExportToExcel.Text = "    تصدير";
            this.buttonExportToExcel.UseVisualStyleBackColor = false;
            this.buttonExportToExcel.Click += new System.EventHandler(this.buttonExportToExcel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.buttonTasks);
            this.flowLayoutPanel1.Controls.Add(this.buttonProjects);
            this.flowLayoutPanel1.Controls.Add(this.buttonOrders);
            this.flowLayoutPanel1.Controls.Add(this.buttonVacations);
            this.flowLayoutPanel1.Controls.Add(this.buttonOrderOutput);
            this.flowLayoutPanel1.Controls.Add(this.buttonPrint);
            this.flowLayoutPanel1.Controls.Add(this.buttonExportToExcel);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1064, 55);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.Color.White;
            this.buttonPrint.Image = global::Cyvitec.Properties.Resources.PDF;
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrint.Location = new System.Drawing.Point(146, 8);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(133, 39);
            this.buttonPrint.TabIndex = 18;
            this.buttonPrint.Text = "    طباعة";
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Font = new System.Drawing.Font("Segoe UI Semibold", 1F, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(1041, 50);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(8, 3);
            this.txtName.TabIndex = 20;
            this.txtName.Text = "label1";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Cairo Medium", 9.749999F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Cairo Medium", 9.749999F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Cairo Medium", 9.749999F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Cairo Medium", 9.749999F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersWidth = 20;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Cairo Medium", 9.749999F, System.Drawing.FontStyle.Bold);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1064, 626);
            this.dataGridView1.TabIndex = 20;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            // 
            // UserReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 681);
            this.Controls.Add(this.panelNoOfPages);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.MaximizeBox = false;
            this.Name = "UserReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير شخصي";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelNoOfPages.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label lblNoOfItems;
        public System.Windows.Forms.Button buttonTasks;
        public System.Windows.Forms.Button buttonProjects;
        public System.Windows.Forms.Button buttonOrders;
        public System.Windows.Forms.Button buttonVacations;
        public System.Windows.Forms.Button buttonOrderOutput;
        private System.Windows.Forms.ComboBox txtNumberOfPages;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Panel panelNoOfPages;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonExportToExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonPrint;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Label txtName;
    }
}

namespace Cyvitec
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushFadeTransition pushFadeTransition1 = new DevExpress.Utils.Animation.PushFadeTransition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.colMessage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAddedDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonHome = new System.Windows.Forms.Button();
            this.buttonTasks = new System.Windows.Forms.Button();
            this.buttonProjects = new System.Windows.Forms.Button();
            this.buttonOrders = new System.Windows.Forms.Button();
            this.buttonVacations = new System.Windows.Forms.Button();
            this.buttonOrderOutput = new System.Windows.Forms.Button();
            this.buttonMessages = new System.Windows.Forms.Button();
            this.buttonSelfReport = new System.Windows.Forms.Button();
            this.buttonCustody = new System.Windows.Forms.Button();
            this.buttonMonthlyReport = new System.Windows.Forms.Button();
            this.buttonUsers = new System.Windows.Forms.Button();
            this.buttonSections = new System.Windows.Forms.Button();
            this.buttonReports = new System.Windows.Forms.Button();
            this.buttonOrdersRole = new System.Windows.Forms.Button();
            this.buttonVacationsRole = new System.Windows.Forms.Button();
            this.buttonSystemRecord = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonLogout = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtUsernameRoleSection = new System.Windows.Forms.Label();
            this.buttonNotifications = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPageName = new System.Windows.Forms.Label();
            this.txtClock = new System.Windows.Forms.Label();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panelGridControl = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.timerCheckForNotifications = new System.Windows.Forms.Timer(this.components);
            this.timerCheckNotifications = new System.Windows.Forms.Timer(this.components);
            this.contextMenuNotification = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkAsRead = new System.Windows.Forms.ToolStripMenuItem();
            this.markUnread = new System.Windows.Forms.ToolStripMenuItem();
            this.markAllUnread = new System.Windows.Forms.ToolStripMenuItem();
            this.MarkAllAsRead = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteNotificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteAllNotifications = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panelGridControl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuNotification.SuspendLayout();
            this.SuspendLayout();
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMessage.AppearanceCell.Options.UseFont = true;
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.OptionsColumn.AllowEdit = false;
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 0;
            // 
            // colAddedDate
            // 
            this.colAddedDate.AppearanceCell.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAddedDate.AppearanceCell.Options.UseFont = true;
            this.colAddedDate.FieldName = "AddedDate";
            this.colAddedDate.Name = "colAddedDate";
            this.colAddedDate.OptionsColumn.AllowEdit = false;
            this.colAddedDate.Visible = true;
            this.colAddedDate.VisibleIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = typeof(Cyvitec.TB_Notifications);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 57);
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(352, 497);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseClick);
            // 
            // tileView1
            // 
            this.tileView1.Appearance.EmptySpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.tileView1.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(254)))));
            this.tileView1.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(254)))));
            this.tileView1.Appearance.ItemHovered.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.tileView1.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(254)))));
            this.tileView1.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tileView1.Appearance.ItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(254)))));
            this.tileView1.Appearance.ItemSelected.Options.UseBackColor = true;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessage,
            this.colAddedDate});
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.tileView1.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(420, 117);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.RowCount = 0;
            tableColumnDefinition1.Length.Value = 214D;
            tableColumnDefinition2.Length.Value = 182D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 86D;
            tableRowDefinition2.Length.Value = 49D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnSpan = 2;
            this.tileView1.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Cairo SemiBold", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.colMessage;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "colMessage";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Cairo Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.colAddedDate;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colAddedDate";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.DoubleClick += new System.EventHandler(this.tileView1_DoubleClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.buttonHome);
            this.flowLayoutPanel1.Controls.Add(this.buttonTasks);
            this.flowLayoutPanel1.Controls.Add(this.buttonProjects);
            this.flowLayoutPanel1.Controls.Add(this.buttonOrders);
            this.flowLayoutPanel1.Controls.Add(this.buttonVacations);
            this.flowLayoutPanel1.Controls.Add(this.buttonOrderOutput);
            this.flowLayoutPanel1.Controls.Add(this.buttonMessages);
            this.flowLayoutPanel1.Controls.Add(this.buttonSelfReport);
            this.flowLayoutPanel1.Controls.Add(this.buttonCustody);
            this.flowLayoutPanel1.Controls.Add(this.buttonMonthlyReport);
            this.flowLayoutPanel1.Controls.Add(this.buttonUsers);
            this.flowLayoutPanel1.Controls.Add(this.buttonSections);
            this.flowLayoutPanel1.Controls.Add(this.buttonReports);
            this.flowLayoutPanel1.Controls.Add(this.buttonOrdersRole);
            this.flowLayoutPanel1.Controls.Add(this.buttonVacationsRole);
            this.flowLayoutPanel1.Controls.Add(this.buttonSystemRecord);
            this.flowLayoutPanel1.Controls.Add(this.buttonSettings);
            this.flowLayoutPanel1.Controls.Add(this.buttonAbout);
            this.flowLayoutPanel1.Controls.Add(this.buttonLogout);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1064, 56);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // buttonHome
            // 
            this.buttonHome.BackColor = System.Drawing.Color.White;
            this.buttonHome.Image = global::Cyvitec.Properties.Resources.Home;
            this.buttonHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHome.Location = new System.Drawing.Point(890, 5);
            this.buttonHome.Name = "buttonHome";
            this.buttonHome.Size = new System.Drawing.Size(148, 39);
            this.buttonHome.TabIndex = 0;
            this.buttonHome.Text = "    الرئيسية";
            this.buttonHome.UseVisualStyleBackColor = false;
            this.buttonHome.Click += new System.EventHandler(this.buttonHome_Click);
            // 
            // buttonTasks
            // 
            this.buttonTasks.BackColor = System.Drawing.Color.White;
            this.buttonTasks.Image = global::Cyvitec.Properties.Resources.Tasks;
            this.buttonTasks.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTasks.Location = new System.Drawing.Point(736, 5);
            this.buttonTasks.Name = "buttonTasks";
            this.buttonTasks.Size = new System.Drawing.Size(148, 39);
            this.buttonTasks.TabIndex = 1;
            this.buttonTasks.Text = "    المهام";
            this.buttonTasks.UseVisualStyleBackColor = false;
            this.buttonTasks.Click += new System.EventHandler(this.buttonTasks_Click);
            // 
            // buttonProjects
            // 
            this.buttonProjects.BackColor = System.Drawing.Color.White;
            this.buttonProjects.Image = global::Cyvitec.Properties.Resources.Projects;
            this.buttonProjects.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProjects.Location = new System.Drawing.Point(582, 5);
            this.buttonProjects.Name = "buttonProjects";
            this.buttonProjects.Size = new System.Drawing.Size(148, 39);
            this.buttonProjects.TabIndex = 2;
            this.buttonProjects.Text = "    المشاريع";
            this.buttonProjects.UseVisualStyleBackColor = false;
            this.buttonProjects.Click += new System.EventHandler(this.buttonProjects_Click);
            // 
            // buttonOrders
            // 
            this.buttonOrders.BackColor = System.Drawing.Color.White;
            this.buttonOrders.Image = global::Cyvitec.Properties.Resources.Orders;
            this.buttonOrders.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrders.Location = new System.Drawing.Point(428, 5);
            this.buttonOrders.Name = "buttonOrders";
            this.buttonOrders.Size = new System.Drawing.Size(148, 39);
            this.buttonOrders.TabIndex = 3;
            this.buttonOrders.Text = "    الطلبات";
            this.buttonOrders.UseVisualStyleBackColor = false;
            this.buttonOrders.Click += new System.EventHandler(this.buttonOrders_Click);
            // 
            // buttonVacations
            // 
            this.buttonVacations.BackColor = System.Drawing.Color.White;
            this.buttonVacations.Image = global::Cyvitec.Properties.Resources.Vacations;
            this.buttonVacations.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVacations.Location = new System.Drawing.Point(274, 5);
            this.buttonVacations.Name = "buttonVacations";
            this.buttonVacations.Size = new System.Drawing.Size(148, 39);
            this.buttonVacations.TabIndex = 5;
            this.buttonVacations.Text = "    الإجازات";
            this.buttonVacations.UseVisualStyleBackColor = false;
            this.buttonVacations.Click += new System.EventHandler(this.buttonVacations_Click);
            // 
            // buttonOrderOutput
            // 
            this.buttonOrderOutput.BackColor = System.Drawing.Color.White;
            this.buttonOrderOutput.Image = global::Cyvitec.Properties.Resources.OrderOutPut;
            this.buttonOrderOutput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrderOutput.Location = new System.Drawing.Point(120, 5);
            this.buttonOrderOutput.Name = "buttonOrderOutput";
            this.buttonOrderOutput.Size = new System.Drawing.Size(148, 39);
            this.buttonOrderOutput.TabIndex = 6;
            this.buttonOrderOutput.Text = "    طلبات الصرف";
            this.buttonOrderOutput.UseVisualStyleBackColor = false;
            this.buttonOrderOutput.Click += new System.EventHandler(this.buttonOrderOutput_Click);
            // 
            // buttonMessages
            // 
            this.buttonMessages.BackColor = System.Drawing.Color.White;
            this.buttonMessages.Image = global::Cyvitec.Properties.Resources.Messagess;
            this.buttonMessages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMessages.Location = new System.Drawing.Point(890, 50);
            this.buttonMessages.Name = "buttonMessages";
            this.buttonMessages.Size = new System.Drawing.Size(148, 39);
            this.buttonMessages.TabIndex = 7;
            this.buttonMessages.Text = "    البريد والتعاميم";
            this.buttonMessages.UseVisualStyleBackColor = false;
            this.buttonMessages.Click += new System.EventHandler(this.buttonMessages_Click);
            // 
            // buttonSelfReport
            // 
            this.buttonSelfReport.BackColor = System.Drawing.Color.White;
            this.buttonSelfReport.Image = global::Cyvitec.Properties.Resources.SelfReport;
            this.buttonSelfReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelfReport.Location = new System.Drawing.Point(736, 50);
            this.buttonSelfReport.Name = "buttonSelfReport";
            this.buttonSelfReport.Size = new System.Drawing.Size(148, 39);
            this.buttonSelfReport.TabIndex = 7;
            this.buttonSelfReport.Text = "    تقرير شخصي";
            this.buttonSelfReport.UseVisualStyleBackColor = false;
            this.buttonSelfReport.Click += new System.EventHandler(this.buttonSelfReport_Click);
            // 
            // buttonCustody
            // 
            this.buttonCustody.BackColor = System.Drawing.Color.White;
            this.buttonCustody.Font = new System.Drawing.Font("Cairo SemiBold", 11.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCustody.Image = global::Cyvitec.Properties.Resources.Custody;
            this.buttonCustody.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCustody.Location = new System.Drawing.Point(582, 50);
            this.buttonCustody.Name = "buttonCustody";
            this.buttonCustody.Size = new System.Drawing.Size(148, 39);
            this.buttonCustody.TabIndex = 15;
            this.buttonCustody.Text = "    العهد";
            this.buttonCustody.UseVisualStyleBackColor = false;
            this.buttonCustody.Click += new System.EventHandler(this.buttonCustody_Click);
            // 
            // buttonMonthlyReport
            // 
            this.buttonMonthlyReport.BackColor = System.Drawing.Color.White;
            this.buttonMonthlyReport.Font = new System.Drawing.Font("Cairo SemiBold", 11.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMonthlyReport.Image = global::Cyvitec.Properties.Resources.MonthlyReport;
            this.buttonMonthlyReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMonthlyReport.Location = new System.Drawing.Point(428, 50);
            this.buttonMonthlyReport.Name = "buttonMonthlyReport";
            this.buttonMonthlyReport.Size = new System.Drawing.Size(148, 39);
            this.buttonMonthlyReport.TabIndex = 14;
            this.buttonMonthlyReport.Text = "    التقارير الشهرية";
            this.buttonMonthlyReport.UseVisualStyleBackColor = false;
            this.buttonMonthlyReport.Click += new System.EventHandler(this.buttonMonthlyReport_Click);
            // 
            // buttonUsers
            // 
            this.buttonUsers.BackColor = System.Drawing.Color.White;
            this.buttonUsers.Image = global::Cyvitec.Properties.Resources.Users;
            this.buttonUsers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUsers.Location = new System.Drawing.Point(274, 50);
            this.buttonUsers.Name = "buttonUsers";
            this.buttonUsers.Size = new System.Drawing.Size(148, 39);
            this.buttonUsers.TabIndex = 8;
            this.buttonUsers.Text = "    المستخدمين";
            this.buttonUsers.UseVisualStyleBackColor = false;
            this.buttonUsers.Click += new System.EventHandler(this.buttonUsers_Click);
            // 
            // buttonSections
            // 
            this.buttonSections.BackColor = System.Drawing.Color.White;
            this.buttonSections.Image = global::Cyvitec.Properties.Resources.Sections;
            this.buttonSections.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSections.Location = new System.Drawing.Point(120, 50);
            this.buttonSections.Name = "buttonSections";
            this.buttonSections.Size = new System.Drawing.Size(148, 39);
            this.buttonSections.TabIndex = 4;
            this.buttonSections.Text = "    الأقسام";
            this.buttonSections.UseVisualStyleBackColor = false;
            this.buttonSections.Click += new System.EventHandler(this.buttonSections_Click);
            // 
            // buttonReports
            // 
            this.buttonReports.BackColor = System.Drawing.Color.White;
            this.buttonReports.Image = global::Cyvitec.Properties.Resources.Reports;
            this.buttonReports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReports.Location = new System.Drawing.Point(890, 95);
            this.buttonReports.Name = "buttonReports";
            this.buttonReports.Size = new System.Drawing.Size(148, 39);
            this.buttonReports.TabIndex = 9;
            this.buttonReports.Text = "    التقارير";
            this.buttonReports.UseVisualStyleBackColor = false;
            this.buttonReports.Click += new System.EventHandler(this.buttonReports_Click);
            // 
            // buttonOrdersRole
            // 
            this.buttonOrdersRole.BackColor = System.Drawing.Color.White;
            this.buttonOrdersRole.Image = global::Cyvitec.Properties.Resources.Orders;
            this.buttonOrdersRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrdersRole.Location = new System.Drawing.Point(736, 95);
            this.buttonOrdersRole.Name = "buttonOrdersRole";
            this.buttonOrdersRole.Size = new System.Drawing.Size(148, 39);
            this.buttonOrdersRole.TabIndex = 4;
            this.buttonOrdersRole.Text = "    نماذج الطلبات";
            this.buttonOrdersRole.UseVisualStyleBackColor = false;
            this.buttonOrdersRole.Click += new System.EventHandler(this.buttonOrdersRole_Click);
            // 
            // buttonVacationsRole
            // 
            this.buttonVacationsRole.BackColor = System.Drawing.Color.White;
            this.buttonVacationsRole.Image = global::Cyvitec.Properties.Resources.Vacations;
            this.buttonVacationsRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonVacationsRole.Location = new System.Drawing.Point(582, 95);
            this.buttonVacationsRole.Name = "buttonVacationsRole";
            this.buttonVacationsRole.Size = new System.Drawing.Size(148, 39);
            this.buttonVacationsRole.TabIndex = 4;
            this.buttonVacationsRole.Text = "    نماذج الإجازات";
            this.buttonVacationsRole.UseVisualStyleBackColor = false;
            this.buttonVacationsRole.Click += new System.EventHandler(this.buttonVacationsRole_Click);
            // 
            // buttonSystemRecord
            // 
            this.buttonSystemRecord.BackColor = System.Drawing.Color.White;
            this.buttonSystemRecord.Image = global::Cyvitec.Properties.Resources.SystemReport;
            this.buttonSystemRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSystemRecord.Location = new System.Drawing.Point(428, 95);
            this.buttonSystemRecord.Name = "buttonSystemRecord";
            this.buttonSystemRecord.Size = new System.Drawing.Size(148, 39);
            this.buttonSystemRecord.TabIndex = 10;
            this.buttonSystemRecord.Text = "    سجل النظام";
            this.buttonSystemRecord.UseVisualStyleBackColor = false;
            this.buttonSystemRecord.Click += new System.EventHandler(this.buttonSystemRecord_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.BackColor = System.Drawing.Color.White;
            this.buttonSettings.Image = global::Cyvitec.Properties.Resources.Settings;
            this.buttonSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSettings.Location = new System.Drawing.Point(274, 95);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(148, 39);
            this.buttonSettings.TabIndex = 11;
            this.buttonSettings.Text = "    الإعدادات";
            this.buttonSettings.UseVisualStyleBackColor = false;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.BackColor = System.Drawing.Color.White;
            this.buttonAbout.Image = global::Cyvitec.Properties.Resources.About;
            this.buttonAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAbout.Location = new System.Drawing.Point(120, 95);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(148, 39);
            this.buttonAbout.TabIndex = 12;
            this.buttonAbout.Tag = "";
            this.buttonAbout.Text = "    حول النظام";
            this.buttonAbout.UseVisualStyleBackColor = false;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.BackColor = System.Drawing.Color.White;
            this.buttonLogout.Image = global::Cyvitec.Properties.Resources.Logout;
            this.buttonLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLogout.Location = new System.Drawing.Point(890, 140);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(148, 39);
            this.buttonLogout.TabIndex = 13;
            this.buttonLogout.Text = "    خروج";
            this.buttonLogout.UseVisualStyleBackColor = false;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtUsernameRoleSection);
            this.panel1.Controls.Add(this.buttonNotifications);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtClock);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 610);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1064, 71);
            this.panel1.TabIndex = 1;
            // 
            // txtUsernameRoleSection
            // 
            this.txtUsernameRoleSection.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUsernameRoleSection.Font = new System.Drawing.Font("Cairo SemiBold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsernameRoleSection.Location = new System.Drawing.Point(690, 0);
            this.txtUsernameRoleSection.Name = "txtUsernameRoleSection";
            this.txtUsernameRoleSection.Size = new System.Drawing.Size(299, 69);
            this.txtUsernameRoleSection.TabIndex = 0;
            this.txtUsernameRoleSection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonNotifications
            // 
            this.buttonNotifications.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonNotifications.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonNotifications.Appearance.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNotifications.Appearance.ForeColor = System.Drawing.Color.Red;
            this.buttonNotifications.Appearance.Options.UseBackColor = true;
            this.buttonNotifications.Appearance.Options.UseFont = true;
            this.buttonNotifications.Appearance.Options.UseForeColor = true;
            this.buttonNotifications.ImageOptions.Image = global::Cyvitec.Properties.Resources.Notification1;
            this.buttonNotifications.Location = new System.Drawing.Point(995, 5);
            this.buttonNotifications.Name = "buttonNotifications";
            this.buttonNotifications.Size = new System.Drawing.Size(60, 59);
            this.buttonNotifications.TabIndex = 2;
            this.buttonNotifications.Click += new System.EventHandler(this.buttonNotifications_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.txtPageName);
            this.panel2.Location = new System.Drawing.Point(451, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(161, 59);
            this.panel2.TabIndex = 1;
            // 
            // txtPageName
            // 
            this.txtPageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPageName.Location = new System.Drawing.Point(0, 0);
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Size = new System.Drawing.Size(161, 59);
            this.txtPageName.TabIndex = 0;
            this.txtPageName.Text = "الصحفة";
            this.txtPageName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtClock
            // 
            this.txtClock.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtClock.Location = new System.Drawing.Point(0, 0);
            this.txtClock.Name = "txtClock";
            this.txtClock.Size = new System.Drawing.Size(149, 69);
            this.txtClock.TabIndex = 0;
            this.txtClock.Text = "6:22م";
            this.txtClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panelGridControl);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 56);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(1064, 554);
            this.panelContainer.TabIndex = 2;
            // 
            // panelGridControl
            // 
            this.panelGridControl.Controls.Add(this.gridControl1);
            this.panelGridControl.Controls.Add(this.panel4);
            this.panelGridControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelGridControl.Location = new System.Drawing.Point(712, 0);
            this.panelGridControl.Name = "panelGridControl";
            this.panelGridControl.Size = new System.Drawing.Size(352, 554);
            this.panelGridControl.TabIndex = 1;
            this.panelGridControl.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.cmbFilter);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(352, 57);
            this.panel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "فلترة";
            // 
            // cmbFilter
            // 
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "كل الإشعارات",
            "غير المقروءة فقط",
            "المقروءة فقط"});
            this.cmbFilter.Location = new System.Drawing.Point(106, 10);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(180, 38);
            this.cmbFilter.TabIndex = 0;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // transitionManager1
            // 
            this.transitionManager1.FrameInterval = 3000;
            this.transitionManager1.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = "";
            transition1.BarWaitingIndicatorProperties.Description = "";
            transition1.Control = this.gridControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            transition1.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            transition1.TransitionType = pushFadeTransition1;
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // timerCheckForNotifications
            // 
            this.timerCheckForNotifications.Enabled = true;
            this.timerCheckForNotifications.Interval = 30000;
            this.timerCheckForNotifications.Tick += new System.EventHandler(this.timerCheckForNotifications_Tick);
            // 
            // timerCheckNotifications
            // 
            this.timerCheckNotifications.Enabled = true;
            this.timerCheckNotifications.Interval = 60000;
            // 
            // contextMenuNotification
            // 
            this.contextMenuNotification.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkAsRead,
            this.markUnread,
            this.markAllUnread,
            this.MarkAllAsRead,
            this.deleteNotificationToolStripMenuItem,
            this.DeleteAllNotifications});
            this.contextMenuNotification.Name = "contextMenuNotification";
            this.contextMenuNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuNotification.Size = new System.Drawing.Size(207, 184);
            // 
            // MarkAsRead
            // 
            this.MarkAsRead.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.MarkAsRead.Name = "MarkAsRead";
            this.MarkAsRead.Size = new System.Drawing.Size(206, 30);
            this.MarkAsRead.Text = "تمييز \"مقروء\"";
            this.MarkAsRead.Click += new System.EventHandler(this.MarkAsRead_Click);
            // 
            // markUnread
            // 
            this.markUnread.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.markUnread.Name = "markUnread";
            this.markUnread.Size = new System.Drawing.Size(206, 30);
            this.markUnread.Text = "تمييز \"غير مقروء\"";
            this.markUnread.Click += new System.EventHandler(this.markUnread_Click);
            // 
            // markAllUnread
            // 
            this.markAllUnread.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.markAllUnread.Name = "markAllUnread";
            this.markAllUnread.Size = new System.Drawing.Size(206, 30);
            this.markAllUnread.Text = "تمييز الكل \"غير مقروء\"";
            this.markAllUnread.Click += new System.EventHandler(this.markAllUnread_Click);
            // 
            // MarkAllAsRead
            // 
            this.MarkAllAsRead.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.MarkAllAsRead.Name = "MarkAllAsRead";
            this.MarkAllAsRead.Size = new System.Drawing.Size(206, 30);
            this.MarkAllAsRead.Text = "تمييز الكل \"مقروء\"";
            this.MarkAllAsRead.Click += new System.EventHandler(this.MarkAllAsRead_Click);
            // 
            // deleteNotificationToolStripMenuItem
            // 
            this.deleteNotificationToolStripMenuItem.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.deleteNotificationToolStripMenuItem.Name = "deleteNotificationToolStripMenuItem";
            this.deleteNotificationToolStripMenuItem.Size = new System.Drawing.Size(206, 30);
            this.deleteNotificationToolStripMenuItem.Text = "حذف الإشعار";
            this.deleteNotificationToolStripMenuItem.Click += new System.EventHandler(this.deleteNotificationToolStripMenuItem_Click);
            // 
            // DeleteAllNotifications
            // 
            this.DeleteAllNotifications.Font = new System.Drawing.Font("Cairo Medium", 10F, System.Drawing.FontStyle.Bold);
            this.DeleteAllNotifications.Name = "DeleteAllNotifications";
            this.DeleteAllNotifications.Size = new System.Drawing.Size(206, 30);
            this.DeleteAllNotifications.Text = "حذف جميع الإشعارات";
            this.DeleteAllNotifications.Click += new System.EventHandler(this.DeleteAllNotifications_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 30F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 681);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Cairo SemiBold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cyvitec المهام";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panelGridControl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.contextMenuNotification.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtClock;
        private System.Windows.Forms.Label txtPageName;
        public System.Windows.Forms.Panel panelContainer;
        public System.Windows.Forms.Label txtUsernameRoleSection;
        public System.Windows.Forms.Button buttonUsers;
        public System.Windows.Forms.Button buttonVacationsRole;
        public System.Windows.Forms.Button buttonOrdersRole;
        public System.Windows.Forms.Button buttonSystemRecord;
        public System.Windows.Forms.Button buttonOrderOutput;
        public System.Windows.Forms.Button buttonSections;
        public System.Windows.Forms.Button buttonHome;
        public System.Windows.Forms.Button buttonTasks;
        public System.Windows.Forms.Button buttonProjects;
        public System.Windows.Forms.Button buttonOrders;
        public System.Windows.Forms.Button buttonVacations;
        public System.Windows.Forms.Button buttonMessages;
        public System.Windows.Forms.Button buttonReports;
        public System.Windows.Forms.Button buttonSettings;
        public System.Windows.Forms.Button buttonAbout;
        public System.Windows.Forms.Button buttonLogout;
        public System.Windows.Forms.Button buttonCustody;
        public System.Windows.Forms.Button buttonMonthlyReport;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colMessage;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAddedDate;
        private DevExpress.XtraEditors.SimpleButton buttonNotifications;
        private System.Windows.Forms.Timer timerCheckForNotifications;
        private System.Windows.Forms.Timer timerCheckNotifications;
        private System.Windows.Forms.Panel panelGridControl;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.ContextMenuStrip contextMenuNotification;
        private System.Windows.Forms.ToolStripMenuItem deleteNotificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MarkAllAsRead;
        private System.Windows.Forms.ToolStripMenuItem DeleteAllNotifications;
        private System.Windows.Forms.ToolStripMenuItem markAllUnread;
        private System.Windows.Forms.ToolStripMenuItem markUnread;
        private System.Windows.Forms.ToolStripMenuItem MarkAsRead;
        public System.Windows.Forms.Button buttonSelfReport;
    }
}

namespace Cyvitec.Reports.TasksReport
{
    partial class ProjectReportXtraReport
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.txtName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCode = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUser = new DevExpress.XtraReports.UI.XRLabel();
            this.txtAdmin = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.txtState = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDateReport = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            // 
            // txtDetails
            // 
            this.txtDetails.Name = "txtDetails";
            // 
            // txtUser
            // 
            this.txtUser.Name = "txtUser";
            // 
            // txtAdmin
            // 
            this.txtAdmin.Name = "txtAdmin";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Name = "txtStartDate";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Name = "txtEndDate";
            // 
            // txtDuration
            // 
            this.txtDuration.Name = "txtDuration";
            // 
            // txtState
            // 
            this.txtState.Name = "txtState";
            // 
            // txtDateReport
            // 
            this.txtDateReport.Name = "txtDateReport";
            // 
            // ProjectReportXtraReport
            // 
            this.Name = "ProjectReportXtraReport";
        }

        #endregion

        public DevExpress.XtraReports.UI.XRLabel txtName;
        public DevExpress.XtraReports.UI.XRLabel txtCode;
        public DevExpress.XtraReports.UI.XRLabel txtDetails;
        public DevExpress.XtraReports.UI.XRLabel txtUser;
        public DevExpress.XtraReports.UI.XRLabel txtAdmin;
        public DevExpress.XtraReports.UI.XRLabel txtStartDate;
        public DevExpress.XtraReports.UI.XRLabel txtEndDate;
        public DevExpress.XtraReports.UI.XRLabel txtDuration;
        public DevExpress.XtraReports.UI.XRLabel txtState;
        public DevExpress.XtraReports.UI.XRLabel txtDateReport;
    }
}

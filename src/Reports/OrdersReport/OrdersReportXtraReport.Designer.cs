namespace Cyvitec.Reports.OrdersReport
{
    partial class OrdersReportXtraReport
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
            this.txtOrderTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCode = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSenderUsername = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSenderSectionName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtReciverUsername1 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtReceiver = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.txtRole1 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtState = new DevExpress.XtraReports.UI.XRLabel();
            this.txtWhyLaterAndIgnor = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDateReport = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.Name = "txtOrderTitle";
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            // 
            // txtSenderUsername
            // 
            this.txtSenderUsername.Name = "txtSenderUsername";
            // 
            // txtSenderSectionName
            // 
            this.txtSenderSectionName.Name = "txtSenderSectionName";
            // 
            // txtReciverUsername1
            // 
            this.txtReciverUsername1.Name = "txtReciverUsername1";
            // 
            // txtReceiver
            // 
            this.txtReceiver.Name = "txtReceiver";
            // 
            // txtDetails
            // 
            this.txtDetails.Name = "txtDetails";
            // 
            // txtRole1
            // 
            this.txtRole1.Name = "txtRole1";
            // 
            // txtState
            // 
            this.txtState.Name = "txtState";
            // 
            // txtWhyLaterAndIgnor
            // 
            this.txtWhyLaterAndIgnor.Name = "txtWhyLaterAndIgnor";
            // 
            // txtDateReport
            // 
            this.txtDateReport.Name = "txtDateReport";
            // 
            // OrdersReportXtraReport
            // 
            this.Name = "OrdersReportXtraReport";
        }

        #endregion

        public DevExpress.XtraReports.UI.XRLabel txtOrderTitle;
        public DevExpress.XtraReports.UI.XRLabel txtCode;
        public DevExpress.XtraReports.UI.XRLabel txtSenderUsername;
        public DevExpress.XtraReports.UI.XRLabel txtSenderSectionName;
        public DevExpress.XtraReports.UI.XRLabel txtReciverUsername1;
        public DevExpress.XtraReports.UI.XRLabel txtReceiver;
        public DevExpress.XtraReports.UI.XRLabel txtDetails;
        public DevExpress.XtraReports.UI.XRLabel txtRole1;
        public DevExpress.XtraReports.UI.XRLabel txtState;
        public DevExpress.XtraReports.UI.XRLabel txtWhyLaterAndIgnor;
        public DevExpress.XtraReports.UI.XRLabel txtDateReport;
    }
}

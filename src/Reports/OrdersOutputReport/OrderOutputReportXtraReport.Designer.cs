namespace Cyvitec.Reports.OrdersOutputReport
{
    partial class OrderOutputReportXtraReport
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
            this.txtApplicantPlaceName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantReciverName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantState = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantInvoices = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantOther = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantAmountNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantAmoundText = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantInvoiceNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtApplicantProviderName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtManagerAdminName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtManagerAgree = new DevExpress.XtraReports.UI.XRLabel();
            this.txtManagerReject = new DevExpress.XtraReports.UI.XRLabel();
            this.txtManagerState = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialManagerNmae = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialManagerAgree = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialManagerReject = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialManagerState = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialAdminName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialAgree = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialReject = new DevExpress.XtraReports.UI.XRLabel();
            this.txtFinancialState = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // txtApplicantPlaceName
            // 
            this.txtApplicantPlaceName.Name = "txtApplicantPlaceName";
            // 
            // txtApplicantReciverName
            // 
            this.txtApplicantReciverName.Name = "txtApplicantReciverName";
            // 
            // txtApplicantState
            // 
            this.txtApplicantState.Name = "txtApplicantState";
            // 
            // txtApplicantInvoices
            // 
            this.txtApplicantInvoices.Name = "txtApplicantInvoices";
            // 
            // txtApplicantOther
            // 
            this.txtApplicantOther.Name = "txtApplicantOther";
            // 
            // txtApplicantAmountNumber
            // 
            this.txtApplicantAmountNumber.Name = "txtApplicantAmountNumber";
            // 
            // txtApplicantAmoundText
            // 
            this.txtApplicantAmoundText.Name = "txtApplicantAmoundText";
            // 
            // txtApplicantInvoiceNumber
            // 
            this.txtApplicantInvoiceNumber.Name = "txtApplicantInvoiceNumber";
            // 
            // txtApplicantOrderDate
            // 
            this.txtApplicantOrderDate.Name = "txtApplicantOrderDate";
            // 
            // txtApplicantProviderName
            // 
            this.txtApplicantProviderName.Name = "txtApplicantProviderName";
            // 
            // txtManagerAdminName
            // 
            this.txtManagerAdminName.Name = "txtManagerAdminName";
            // 
            // txtManagerAgree
            // 
            this.txtManagerAgree.Name = "txtManagerAgree";
            // 
            // txtManagerReject
            // 
            this.txtManagerReject.Name = "txtManagerReject";
            // 
            // txtManagerState
            // 
            this.txtManagerState.Name = "txtManagerState";
            // 
            // txtFinancialManagerNmae
            // 
            this.txtFinancialManagerNmae.Name = "txtFinancialManagerNmae";
            // 
            // txtFinancialManagerAgree
            // 
            this.txtFinancialManagerAgree.Name = "txtFinancialManagerAgree";
            // 
            // txtFinancialManagerReject
            // 
            this.txtFinancialManagerReject.Name = "txtFinancialManagerReject";
            // 
            // txtFinancialManagerState
            // 
            this.txtFinancialManagerState.Name = "txtFinancialManagerState";
            // 
            // txtFinancialAdminName
            // 
            this.txtFinancialAdminName.Name = "txtFinancialAdminName";
            // 
            // txtFinancialAgree
            // 
            this.txtFinancialAgree.Name = "txtFinancialAgree";
            // 
            // txtFinancialReject
            // 
            this.txtFinancialReject.Name = "txtFinancialReject";
            // 
            // txtFinancialState
            // 
            this.txtFinancialState.Name = "txtFinancialState";
            // 
            // OrderOutputReportXtraReport
            // 
            this.Name = "OrderOutputReportXtraReport";
        }

        #endregion

        public DevExpress.XtraReports.UI.XRLabel txtApplicantPlaceName;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantReciverName;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantState;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantInvoices;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantOther;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantAmountNumber;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantAmoundText;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantInvoiceNumber;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantOrderDate;
        public DevExpress.XtraReports.UI.XRLabel txtApplicantProviderName;
        public DevExpress.XtraReports.UI.XRLabel txtManagerAdminName;
        public DevExpress.XtraReports.UI.XRLabel txtManagerAgree;
        public DevExpress.XtraReports.UI.XRLabel txtManagerReject;
        public DevExpress.XtraReports.UI.XRLabel txtManagerState;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialManagerNmae;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialManagerAgree;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialManagerReject;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialManagerState;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialAdminName;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialAgree;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialReject;
        public DevExpress.XtraReports.UI.XRLabel txtFinancialState;
    }
}

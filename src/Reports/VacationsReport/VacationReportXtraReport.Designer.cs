namespace Cyvitec.Reports.VacationsReport
{
    partial class VacationReportXtraReport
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
            this.txtOtherEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.txtVacationReason = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.txtOrderAgreeSectionManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtOrderAgreeManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtHR = new DevExpress.XtraReports.UI.XRLabel();
            this.txtReasonManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtReasonSectionManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStateFromManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStateFromSectionManager = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDateReport = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            // 
            // txtOtherEmployee
            // 
            this.txtOtherEmployee.Name = "txtOtherEmployee";
            // 
            // txtVacationReason
            // 
            this.txtVacationReason.Name = "txtVacationReason";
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
            // txtOrderAgreeSectionManager
            // 
            this.txtOrderAgreeSectionManager.Name = "txtOrderAgreeSectionManager";
            // 
            // txtOrderAgreeManager
            // 
            this.txtOrderAgreeManager.Name = "txtOrderAgreeManager";
            // 
            // txtHR
            // 
            this.txtHR.Name = "txtHR";
            // 
            // txtReasonManager
            // 
            this.txtReasonManager.Name = "txtReasonManager";
            // 
            // txtReasonSectionManager
            // 
            this.txtReasonSectionManager.Name = "txtReasonSectionManager";
            // 
            // txtStateFromManager
            // 
            this.txtStateFromManager.Name = "txtStateFromManager";
            // 
            // txtStateFromSectionManager
            // 
            this.txtStateFromSectionManager.Name = "txtStateFromSectionManager";
            // 
            // txtDateReport
            // 
            this.txtDateReport.Name = "txtDateReport";
            // 
            // VacationReportXtraReport
            // 
            this.Name = "VacationReportXtraReport";
        }

        #endregion

        public DevExpress.XtraReports.UI.XRLabel txtName;
        public DevExpress.XtraReports.UI.XRLabel txtOtherEmployee;
        public DevExpress.XtraReports.UI.XRLabel txtVacationReason;
        public DevExpress.XtraReports.UI.XRLabel txtStartDate;
        public DevExpress.XtraReports.UI.XRLabel txtEndDate;
        public DevExpress.XtraReports.UI.XRLabel txtDuration;
        public DevExpress.XtraReports.UI.XRLabel txtOrderAgreeSectionManager;
        public DevExpress.XtraReports.UI.XRLabel txtOrderAgreeManager;
        public DevExpress.XtraReports.UI.XRLabel txtHR;
        public DevExpress.XtraReports.UI.XRLabel txtReasonManager;
        public DevExpress.XtraReports.UI.XRLabel txtReasonSectionManager;
        public DevExpress.XtraReports.UI.XRLabel txtStateFromManager;
        public DevExpress.XtraReports.UI.XRLabel txtStateFromSectionManager;
        public DevExpress.XtraReports.UI.XRLabel txtDateReport;
    }
}

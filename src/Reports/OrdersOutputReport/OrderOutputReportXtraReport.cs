using DevExpress.XtraReports.UI;

namespace Cyvitec.Reports.OrdersOutputReport
{
    /// <summary>The printed report of an output (disbursement) order. Callers fill the labels' Text and export it.</summary>
    public partial class OrderOutputReportXtraReport : XtraReport
    {
        public OrderOutputReportXtraReport()
        {
            InitializeComponent();
        }
    }
}

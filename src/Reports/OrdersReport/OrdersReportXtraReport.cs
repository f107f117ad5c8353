using DevExpress.XtraReports.UI;

namespace Cyvitec.Reports.OrdersReport
{
    /// <summary>The printed report of an order. Callers fill the labels' Text and export it.</summary>
    public partial class OrdersReportXtraReport : XtraReport
    {
        public OrdersReportXtraReport()
        {
            InitializeComponent();
        }
    }
}

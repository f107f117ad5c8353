using DevExpress.XtraReports.UI;

namespace Cyvitec.Reports.VacationsReport
{
    /// <summary>The printed report of a vacation. Callers fill the labels' Text and export it.</summary>
    public partial class VacationReportXtraReport : XtraReport
    {
        public VacationReportXtraReport()
        {
            InitializeComponent();
        }
    }
}

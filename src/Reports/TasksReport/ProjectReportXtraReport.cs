using DevExpress.XtraReports.UI;

namespace Cyvitec.Reports.TasksReport
{
    /// <summary>The printed report of a project. Callers fill the labels' Text and export it.</summary>
    public partial class ProjectReportXtraReport : XtraReport
    {
        public ProjectReportXtraReport()
        {
            InitializeComponent();
        }
    }
}

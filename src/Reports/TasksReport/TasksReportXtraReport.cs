using DevExpress.XtraReports.UI;

namespace Cyvitec.Reports.TasksReport
{
    /// <summary>The printed report of a task. Callers fill the labels' Text and export it.</summary>
    public partial class TasksReportXtraReport : XtraReport
    {
        public TasksReportXtraReport()
        {
            InitializeComponent();
        }
    }
}

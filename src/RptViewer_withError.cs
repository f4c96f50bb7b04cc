/*
 * Reuses the base window but swaps in the invalid-records report, built from dtRPTErr on Load, so
 * dtRPTErr must be set before the window is shown.
 */
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace UPLFileCreator
{
    /// <summary>
    /// Shows the invalid payroll records: BranchReportPayroll_withError over dtRPTErr.
    /// </summary>
    public class RptViewer_withError : RptViewer
    {
        public DataTable dtRPTErr;

        public RptViewer_withError()
        {
            Text = "Invalid Payroll Record/s";
        }

        protected override ReportDocument create_report()
        {
            BranchReportPayroll_withError rpt = new BranchReportPayroll_withError();
            rpt.SetDataSource(dtRPTErr);
            return rpt;
        }
    }
}

/*
 * A window that fills itself with a Crystal Reports viewer and, on first showing, hands it the
 * report that create_report builds over dtRPT.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace UPLFileCreator
{
    /// <summary>
    /// Shows the payroll master list: BranchReportPayrollZALRIRO over dtRPT.
    /// </summary>
    public class RptViewer : Form
    {
        public DataTable dtRPT;
        private CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();

        public RptViewer()
        {
            crystalReportViewer1.Dock = DockStyle.Fill;
            Controls.Add(crystalReportViewer1);
            ClientSize = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Payroll Master List";
            Load += new EventHandler(RptViewer_Load);
        }

        /// <summary>
        /// Subclasses override this to show a different report over their own table; the base
        /// builds the master list from dtRPT.
        /// </summary>
        protected virtual ReportDocument create_report()
        {
            BranchReportPayrollZALRIRO rpt = new BranchReportPayrollZALRIRO();
            rpt.SetDataSource(dtRPT);
            return rpt;
        }

        /// <summary>
        /// The report is built on Load, so dtRPT must be set before the window is shown.
        /// </summary>
        private void RptViewer_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ReportSource = create_report();
        }
    }
}

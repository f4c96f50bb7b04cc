/*
 * Exposes an embedded Crystal Reports report as a ReportClass subclass. The report is found by a
 * fixed resource name, and five properties give direct access to the report definition's sections
 * by position.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace UPLFileCreator
{
    /// <summary>
    /// Summary description for BranchReportPayrollZALRIRO.
    /// </summary>
    public class BranchReportPayrollZALRIRO : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Typed wrapper for the embedded report "BranchReportPayrollZALRIRO.rpt".
        /// </summary>
        public BranchReportPayrollZALRIRO()
        {
        }

        /// <summary>
        /// The name is fixed, and the empty setter discards any assigned value, so reading
        /// ResourceName always yields the same string.
        /// </summary>
        public override string ResourceName
        {
            get { return "BranchReportPayrollZALRIRO.rpt"; }
            set
            {
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so the designer does not
        /// try to persist a Section object.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Section1 through Section5 map to indexes 0 through 4, so the report must define at
            // least five sections.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }

    }
}

/*
 * Wraps one Crystal Reports report for use from code. ResourceName always returns the same
 * embedded report file name and discards any value assigned, so the report this class opens cannot
 * be switched through that property. Section1 to Section5 are shortcuts, by position, to the first
 * five sections of the loaded report definition. They are hidden from the property grid and from
 * designer serialization, so forms that use this report do not persist them.
 */
namespace UPLFileCreator {
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for BranchReportPayroll_withError.
    /// </summary>
    public class BranchReportPayroll_withError : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public BranchReportPayroll_withError() {
        }
        
        public override string ResourceName {
            get {
                return "BranchReportPayroll_withError.rpt";
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Positions are fixed: Section1 is index 0 and Section5 is index 4, so reordering
                // sections in the report changes which section each property returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}

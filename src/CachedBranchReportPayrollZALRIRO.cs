using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace UPLFileCreator
{
    /// <summary>
    /// Summary description for CachedReport.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBranchReportPayrollZALRIRO : Component, ICachedReport
    {
        /// <summary>
        /// Cache wrapper around BranchReportPayrollZALRIRO. All property setters ignore their values,
        /// so these settings are fixed: always cacheable, with no shared database logon and the
        /// default timeout.
        /// </summary>
        public CachedBranchReportPayrollZALRIRO()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set
            {
            }
        }

        /// <summary>
        /// Each call builds a new report that carries this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            BranchReportPayrollZALRIRO rpt = new BranchReportPayrollZALRIRO();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null makes the default cache key be used.
            string key = null;
            // The default cache key is produced by serializing
            // the request to XML and using that as the key.
            // You can override this method to provide a custom 
            // key. For example, you may want to generate a key that
            // is not sensitive to security or localization 
            // differences.
            return key;
        }
    }
}

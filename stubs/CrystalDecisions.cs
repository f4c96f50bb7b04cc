// Stand-in for the Crystal Reports engine and viewer, which cannot be had here: a report renderer
// is not rebuilt. It holds only the members the program uses; its viewer shows the rows of the
// report's data source in a read-only grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        /// <summary>
        /// This stays empty in the stub, whereas Crystal Reports fills Sections from the loaded
        /// report's layout.
        /// </summary>
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportDocument : Component
    {
        public object DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public void SetDataSource(object dataSource)
        {
            // This stub only keeps the source for its viewer to read back. Crystal Reports'
            // SetDataSource instead loads the data into the report's own tables for rendering.
            DataSource = dataSource;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                grid.DataSource = report == null ? null : report.DataSource;
            }
        }
    }
}

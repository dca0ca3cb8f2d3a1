// Stand-in for the commercial ActiveReports report engine (not to be had here): the report,
// which runs its sections over the rows of its data source into its document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// A report: sections holding controls. Run raises ReportStart, prints the report header, the
    /// group headers, the detail once per row of DataSource (once when there is no data source),
    /// the group and report footers, lays their text out into Document.Pages with the page header
    /// and footer on every page, and raises ReportEnd.
    /// </summary>
    public class ActiveReport3 : Component, ISupportInitialize
    {
        private readonly SectionCollection sections = new SectionCollection();
        private readonly PageSettings pageSettings = new PageSettings();
        private readonly StyleSheet styleSheet = new StyleSheet();
        private readonly DataDynamics.ActiveReports.Document.Document document;

        public ActiveReport3()
        {
            document = new DataDynamics.ActiveReports.Document.Document(GetType().Name);
        }

        public event EventHandler ReportStart;

        public event EventHandler ReportEnd;

        public SectionCollection Sections
        {
            get { return sections; }
        }

        public PageSettings PageSettings
        {
            get { return pageSettings; }
        }

        public StyleSheet StyleSheet
        {
            get { return styleSheet; }
        }

        public bool MasterReport { get; set; }

        /// <summary>
        /// A DataView or a DataTable; each of its rows prints the detail once.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// The pages of the last run. The same document is refilled by every run.
        /// </summary>
        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return document; }
        }

        /// <summary>
        /// Drawn centred at its own size behind the pages that WatermarkPrintOnPages names.
        /// </summary>
        public Image Watermark { get; set; }

        public PictureAlignment WatermarkAlignment { get; set; }

        /// <summary>
        /// Page numbers and ranges, such as "1-100" or "1,3,5-7"; empty means every page.
        /// </summary>
        public string WatermarkPrintOnPages { get; set; }

        public SizeModes WatermarkSizeMode { get; set; }

        public void Run()
        {
            Run(true);
        }

        /// <summary>
        /// Runs the report; the run is always finished when this returns.
        /// </summary>
        public void Run(bool synchronous)
        {
            document.Pages.Clear();
            OnReportStart();
            List<Band> bands = ReportEngine.RunSections(this);
            ReportEngine.Paginate(this, bands);
            OnReportEnd();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnReportStart()
        {
            ReportEngine.Raise(ReportStart, this);
        }

        internal void OnReportEnd()
        {
            ReportEngine.Raise(ReportEnd, this);
        }
    }

    public class PageSettings
    {
        public PageSettings()
        {
            PaperHeight = 11F;
            PaperWidth = 8.5F;
        }

        /// <summary>
        /// In inches.
        /// </summary>
        public float PaperHeight { get; set; }

        public float PaperWidth { get; set; }
    }

    public class StyleSheet
    {
        private readonly List<DDCssLib.StyleSheetRule> rules = new List<DDCssLib.StyleSheetRule>();

        public void Add(DDCssLib.StyleSheetRule rule)
        {
            rules.Add(rule);
        }
    }

    /// <summary>
    /// Thrown by Run when the report can't be run: a DataField that the data source lacks, an
    /// unknown kind of data source, or an event handler that failed (its exception is the inner one).
    /// </summary>
    public class ReportException : Exception
    {
        public ReportException(string message) : base(message)
        {
        }

        public ReportException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public enum BorderLineStyle
    {
        None
    }

    public enum SummaryRunning
    {
        None,
        All
    }

    public enum SummaryType
    {
        None,
        PageCount
    }

    public enum PictureAlignment
    {
        Center
    }

    public enum SizeModes
    {
        Clip
    }
}

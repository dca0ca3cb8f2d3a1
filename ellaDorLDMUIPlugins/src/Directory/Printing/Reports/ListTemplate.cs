/*
 * Lays out an ActiveReports report in code, in inches on A4 paper (8.27 × 11.69). Header, detail
 * and footer are added in that order, and the detail repeats once per record.
 */
using DataDynamics.ActiveReports;

namespace ellaDor.LDM.UI.Plugins.Directory.Printing.Reports {
    /// <summary>
    /// The report each part of a directory printout is made from: a title (lblTitle in
    /// reportHeader1) above the part's text, which is txtData, indented, or txtData2 for the
    /// contact details. DirectoryPrintFunctionality fills it and runs it as a sub-report.
    /// </summary>
    public class ListTemplate : ActiveReport3 {
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.TextBox txtData;
        private DataDynamics.ActiveReports.TextBox txtData2;

        public ListTemplate() {
            InitializeComponent();
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Both text boxes sit at top 0 in one detail line. txtData starts 0.25 in from the left
        /// and is 0.25 in narrower, so it still ends at 6.5 in.
        /// </summary>
        private void InitializeComponent() {
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtData = new DataDynamics.ActiveReports.TextBox();
            this.txtData2 = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTitle});
            this.reportHeader1.Height = 0.21875F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.1875F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-weight: bold; font-size: 10pt; font-family: Arial; text-decoration: underline; ";
            this.lblTitle.Text = null;
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 6.5F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtData,
            this.txtData2});
            this.detail.Height = 0.1875F;
            this.detail.Name = "detail";
            // 
            // txtData
            // 
            this.txtData.Height = 0.1875F;
            this.txtData.Left = 0.25F;
            this.txtData.Name = "txtData";
            this.txtData.Style = "font-size: 9pt; font-family: Arial; ";
            this.txtData.Text = null;
            this.txtData.Top = 0F;
            this.txtData.Width = 6.25F;
            // 
            // txtData2
            // 
            this.txtData2.Height = 0.1875F;
            this.txtData2.Left = 0F;
            this.txtData2.Name = "txtData2";
            this.txtData2.Style = "font-size: 9pt; font-family: Arial; ";
            this.txtData2.Text = null;
            this.txtData2.Top = 0F;
            this.txtData2.Width = 6.5F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.125F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // ListTemplate
            // 
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}

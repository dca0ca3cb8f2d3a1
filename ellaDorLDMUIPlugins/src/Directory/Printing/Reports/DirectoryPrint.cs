#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using ellaDor.LDM.Shared.Utilities;
#endregion

namespace ellaDor.LDM.UI.Plugins.Directory.Printing.Reports {
    public class DirectoryPrint : ActiveReport3 {
        #region Private Variables
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.TextBox txtEntityTitle;
        private DataDynamics.ActiveReports.Label lblPageHeaderTitle;
        private DataDynamics.ActiveReports.Label lblTM;
        private DataDynamics.ActiveReports.Label lblPage;
        private DataDynamics.ActiveReports.TextBox txtCurrentPage;
        private DataDynamics.ActiveReports.Label lblOf;
        private DataDynamics.ActiveReports.TextBox txtTotalPageCount;
        private DataDynamics.ActiveReports.Label lblDatePrinted;
        private DataDynamics.ActiveReports.TextBox txtDatePrinted;
        private DataDynamics.ActiveReports.Label lblCopyRight;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line1;
        #endregion

        /// <summary>
        /// Write-only. It is read only in SetReportDetails at ReportStart, so a value set after the
        /// run begins does not reach the footer.
        /// </summary>
        public string UserName { set { userName = value; } }
        private string userName = string.Empty;

        #region Constructors
        public DirectoryPrint() {
            InitializeComponent();
        } 
        #endregion

        #region Private Methods
        /// <summary>
        /// Sets the User ID to the report footer.
        /// </summary>
        private void SetReportDetails() {
            try {
                lblPageHeaderTitle.Text = "LDMoffice";
                // The date is captured once, at report start, and is not refreshed on later pages.
                txtDatePrinted.Text = DateTime.Now.ToShortDateString();
                lblCopyRight.Text = string.Format("(c) {0}, Example Publishing Associates. Printed for {1} using Lawyers Diary and Manual® - LDMoffice. " + "\r\n" + "(800) 555-0100. www.diary.example. This material is subject  to License Agreement.", GlobalRepository.Common.CopyRightYear, userName);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        private void DisposeControls() {
            try {
                // An empty detail section skips the loop entirely.
                if (this.detail.Controls.Count != 0) {
                    SubReport report = null;

                    for (int countVar = 0; countVar <= this.detail.Controls.Count - 1; countVar++) {
                        // Controls are matched by type name, ignoring case, so only subreports are
                        // cast. InitializeComponent adds only txtEntityTitle here, so this finds
                        // something only when controls are added to detail later.
                        if (this.detail.Controls[countVar].GetType().Name.ToLower() == "subreport") {
                            report = (SubReport)this.detail.Controls[countVar];
                            // The subreport's rendered document is disposed before the subreport
                            // itself.
                            report.Report.Document.Dispose();
                            report.Report.Dispose();
                            report = null;
                        }
                    }
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion

        #region Private Events
        private void DirectoryPrint_ReportStart(object sender, EventArgs eArgs) {
            SetReportDetails();
        }

        private void DirectoryPrint_ReportEnd(object sender, EventArgs eArgs) {
            DisposeControls();
        } 
        #endregion

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Paper is 8.27 by 11.69 inches, which is A4. txtCurrentPage counts pages as they run,
        /// while txtTotalPageCount shows the final total.
        /// </summary>
        private void InitializeComponent() {
  			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DirectoryPrint));
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.MasterReport = false;
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.lblPageHeaderTitle = new DataDynamics.ActiveReports.Label();
			this.lblTM = new DataDynamics.ActiveReports.Label();
			this.lblPage = new DataDynamics.ActiveReports.Label();
			this.txtCurrentPage = new DataDynamics.ActiveReports.TextBox();
			this.lblOf = new DataDynamics.ActiveReports.Label();
			this.txtTotalPageCount = new DataDynamics.ActiveReports.TextBox();
			this.lblDatePrinted = new DataDynamics.ActiveReports.Label();
			this.txtDatePrinted = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtEntityTitle = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.lblCopyRight = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblPageHeaderTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalPageCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEntityTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCopyRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPageHeaderTitle,
            this.lblTM,
            this.lblPage,
            this.txtCurrentPage,
            this.lblOf,
            this.txtTotalPageCount,
            this.lblDatePrinted,
            this.txtDatePrinted,
            this.line2});
			this.pageHeader.Height = 0.1979167F;
			this.pageHeader.Name = "pageHeader";
			// 
			// lblPageHeaderTitle
			// 
			this.lblPageHeaderTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPageHeaderTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageHeaderTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPageHeaderTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageHeaderTitle.Border.RightColor = System.Drawing.Color.Black;
			this.lblPageHeaderTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageHeaderTitle.Border.TopColor = System.Drawing.Color.Black;
			this.lblPageHeaderTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageHeaderTitle.Height = 0.1875F;
			this.lblPageHeaderTitle.HyperLink = null;
			this.lblPageHeaderTitle.Left = 0F;
			this.lblPageHeaderTitle.Name = "lblPageHeaderTitle";
			this.lblPageHeaderTitle.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Arial; verti" +
				"cal-align: middle; ";
			this.lblPageHeaderTitle.Text = null;
			this.lblPageHeaderTitle.Top = 0F;
			this.lblPageHeaderTitle.Width = 1.75F;
			// 
			// lblTM
			// 
			this.lblTM.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTM.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTM.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTM.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTM.Border.RightColor = System.Drawing.Color.Black;
			this.lblTM.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTM.Border.TopColor = System.Drawing.Color.Black;
			this.lblTM.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTM.Height = 0.1875F;
			this.lblTM.HyperLink = null;
			this.lblTM.Left = 1.770833F;
			this.lblTM.Name = "lblTM";
			this.lblTM.Style = "font-weight: bold; font-size: 7pt; ";
			this.lblTM.Text = null;
			this.lblTM.Top = 0F;
			this.lblTM.Width = 0.1875F;
			// 
			// lblPage
			// 
			this.lblPage.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.RightColor = System.Drawing.Color.Black;
			this.lblPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Border.TopColor = System.Drawing.Color.Black;
			this.lblPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPage.Height = 0.1875F;
			this.lblPage.HyperLink = null;
			this.lblPage.Left = 2.427083F;
			this.lblPage.Name = "lblPage";
			this.lblPage.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Arial; ";
			this.lblPage.Text = "Page";
			this.lblPage.Top = 0F;
			this.lblPage.Width = 0.375F;
			// 
			// txtCurrentPage
			// 
			this.txtCurrentPage.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCurrentPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPage.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCurrentPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPage.Border.RightColor = System.Drawing.Color.Black;
			this.txtCurrentPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPage.Border.TopColor = System.Drawing.Color.Black;
			this.txtCurrentPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPage.Height = 0.1875F;
			this.txtCurrentPage.Left = 2.739583F;
			this.txtCurrentPage.Name = "txtCurrentPage";
			this.txtCurrentPage.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-f" +
				"amily: Arial; ";
			this.txtCurrentPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.txtCurrentPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtCurrentPage.Text = "#";
			this.txtCurrentPage.Top = 0F;
			this.txtCurrentPage.Width = 0.25F;
			// 
			// lblOf
			// 
			this.lblOf.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.RightColor = System.Drawing.Color.Black;
			this.lblOf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Border.TopColor = System.Drawing.Color.Black;
			this.lblOf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOf.Height = 0.1875F;
			this.lblOf.HyperLink = null;
			this.lblOf.Left = 3F;
			this.lblOf.Name = "lblOf";
			this.lblOf.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Arial; ";
			this.lblOf.Text = "of";
			this.lblOf.Top = 0F;
			this.lblOf.Width = 0.1875F;
			// 
			// txtTotalPageCount
			// 
			this.txtTotalPageCount.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTotalPageCount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalPageCount.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTotalPageCount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalPageCount.Border.RightColor = System.Drawing.Color.Black;
			this.txtTotalPageCount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalPageCount.Border.TopColor = System.Drawing.Color.Black;
			this.txtTotalPageCount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTotalPageCount.Height = 0.1875F;
			this.txtTotalPageCount.Left = 3.104167F;
			this.txtTotalPageCount.Name = "txtTotalPageCount";
			this.txtTotalPageCount.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-f" +
				"amily: Arial; ";
			this.txtTotalPageCount.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.txtTotalPageCount.Text = "##";
			this.txtTotalPageCount.Top = 0F;
			this.txtTotalPageCount.Width = 0.25F;
			// 
			// lblDatePrinted
			// 
			this.lblDatePrinted.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDatePrinted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDatePrinted.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDatePrinted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDatePrinted.Border.RightColor = System.Drawing.Color.Black;
			this.lblDatePrinted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDatePrinted.Border.TopColor = System.Drawing.Color.Black;
			this.lblDatePrinted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDatePrinted.Height = 0.1875F;
			this.lblDatePrinted.HyperLink = null;
			this.lblDatePrinted.Left = 4.6875F;
			this.lblDatePrinted.Name = "lblDatePrinted";
			this.lblDatePrinted.Style = "ddo-char-set: 0; font-weight: bold; font-size: 9.75pt; font-family: Arial; ";
			this.lblDatePrinted.Text = "Date Printed:";
			this.lblDatePrinted.Top = 0F;
			this.lblDatePrinted.Width = 0.875F;
			// 
			// txtDatePrinted
			// 
			this.txtDatePrinted.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.RightColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.TopColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Height = 0.1875F;
			this.txtDatePrinted.Left = 5.5625F;
			this.txtDatePrinted.Name = "txtDatePrinted";
			this.txtDatePrinted.OutputFormat = resources.GetString("txtDatePrinted.OutputFormat");
			this.txtDatePrinted.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 9.75pt; font-f" +
				"amily: Arial; ";
			this.txtDatePrinted.Text = null;
			this.txtDatePrinted.Top = 0F;
			this.txtDatePrinted.Width = 0.875F;
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.1979167F;
			this.line2.Width = 6.5F;
			this.line2.X1 = 6.5F;
			this.line2.X2 = 0F;
			this.line2.Y1 = 0.1979167F;
			this.line2.Y2 = 0.1979167F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtEntityTitle});
			this.detail.Height = 0.21875F;
			this.detail.Name = "detail";
			// 
			// txtEntityTitle
			// 
			this.txtEntityTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.txtEntityTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEntityTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.txtEntityTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEntityTitle.Border.RightColor = System.Drawing.Color.Black;
			this.txtEntityTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEntityTitle.Border.TopColor = System.Drawing.Color.Black;
			this.txtEntityTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEntityTitle.Height = 0.1875F;
			this.txtEntityTitle.Left = 0F;
			this.txtEntityTitle.Name = "txtEntityTitle";
			this.txtEntityTitle.Style = "font-weight: bold; ";
			this.txtEntityTitle.Text = null;
			this.txtEntityTitle.Top = 0.03125F;
			this.txtEntityTitle.Width = 6.375F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCopyRight,
            this.line1});
			this.pageFooter.Height = 0.3125F;
			this.pageFooter.Name = "pageFooter";
			// 
			// lblCopyRight
			// 
			this.lblCopyRight.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCopyRight.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCopyRight.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCopyRight.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCopyRight.Border.RightColor = System.Drawing.Color.Black;
			this.lblCopyRight.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCopyRight.Border.TopColor = System.Drawing.Color.Black;
			this.lblCopyRight.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCopyRight.Height = 0.3125F;
			this.lblCopyRight.HyperLink = null;
			this.lblCopyRight.Left = 0F;
			this.lblCopyRight.Name = "lblCopyRight";
			this.lblCopyRight.Style = "text-align: center; font-weight: normal; font-size: 8pt; ";
			this.lblCopyRight.Text = null;
			this.lblCopyRight.Top = 0F;
			this.lblCopyRight.Width = 6.5F;
			// 
			// line1
			// 
			this.line1.Border.BottomColor = System.Drawing.Color.Black;
			this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.LeftColor = System.Drawing.Color.Black;
			this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.RightColor = System.Drawing.Color.Black;
			this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.TopColor = System.Drawing.Color.Black;
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 6.5F;
			this.line1.X1 = 6.5F;
			this.line1.X2 = 0F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// StyleSheet
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
						"size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; " +
						"", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			// 
			// DirectoryPrint
			// 
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.ReportEnd += new System.EventHandler(this.DirectoryPrint_ReportEnd);
			this.ReportStart += new System.EventHandler(this.DirectoryPrint_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblPageHeaderTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalPageCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEntityTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCopyRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}

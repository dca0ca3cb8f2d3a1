namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    partial class OutlookImportWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalendarInfo");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Revoke Licence", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookImportWizard));
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem CalendarOwners = new Infragistics.Win.UltraWinListView.UltraListViewItem("appointments", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("0", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("1", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("2", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("3", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem TaskOwners = new Infragistics.Win.UltraWinListView.UltraListViewItem("tasks", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("1", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("2", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("3", null),
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("4", null)}, null);
            this.rdoExistingProfile = new System.Windows.Forms.RadioButton();
            this.rdoNewProfile = new System.Windows.Forms.RadioButton();
            this.pnlExistingProfiles = new System.Windows.Forms.Panel();
            this.lblProfileInstructions = new Infragistics.Win.Misc.UltraLabel();
            this.grpProfileDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSynchronizeNow = new Infragistics.Win.Misc.UltraButton();
            this.btnSetDefaultProfile = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteProfile = new Infragistics.Win.Misc.UltraButton();
            this.btnRenameProfile = new Infragistics.Win.Misc.UltraButton();
            this.lvSavedProfiles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lblInitializingSync = new Infragistics.Win.Misc.UltraLabel();
            this.prgAnalysis = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.pnlImportExportOptions = new System.Windows.Forms.Panel();
            this.grpOwners = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.pnlOwners = new System.Windows.Forms.Panel();
            this.grdOwners = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlTaskOptions = new System.Windows.Forms.Panel();
            this.lblTaskExportFolder = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludePrivateTasks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaskSharing = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaskDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.chkTasks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlAppointmentOptions = new System.Windows.Forms.Panel();
            this.lblAppointmentExportFolder = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludePrivateAppointments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeEwatchAlerts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblAppointmentSharing = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointmentDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.lblOwnerSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.drpOwners = new Infragistics.Win.Misc.UltraDropDownButton();
            this.popOwners = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.lblSelectedOwner = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalendarOwner = new Infragistics.Win.Misc.UltraLabel();
            this.lblContactExportFolder = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludePrivateContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAppointments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.popSharing = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.pnlSchedule = new System.Windows.Forms.Panel();
            this.dtpScheduleWindowEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpScheduleWindowStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbxScheduleWindowEnd = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxScheduleWindowStart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.cbxRepeatPeriod = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpScheduleTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.optScheduleType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSyncScheduleNote = new Infragistics.Win.Misc.UltraLabel();
            this.lvParticipatingProfiles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lblD_ParticipatingProfiles = new Infragistics.Win.Misc.UltraLabel();
            this.prgContacts = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.prgTasks = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.prgAppointments = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblContacts = new Infragistics.Win.Misc.UltraLabel();
            this.lblTasks = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointments = new Infragistics.Win.Misc.UltraLabel();
            this.lblNowProcessing = new Infragistics.Win.Misc.UltraLabel();
            this.prgSyncProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblStepDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblSeparatorTop = new Infragistics.Win.Misc.UltraLabel();
            this.lblStepHeader = new Infragistics.Win.Misc.UltraLabel();
            this.picHeaderIcon = new System.Windows.Forms.PictureBox();
            this.tblWizardScreens = new System.Windows.Forms.TableLayoutPanel();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlPageContainer = new System.Windows.Forms.Panel();
            this.pnlImportExportOptionsPage = new System.Windows.Forms.Panel();
            this.pnlProcessingPage = new System.Windows.Forms.Panel();
            this.pnlSyncSummary = new System.Windows.Forms.Panel();
            this.lblSummarySeparator = new Infragistics.Win.Misc.UltraLabel();
            this.grpExportSummary = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblE_AppointmentSummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_CategoryErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_AppointmentErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_CategorySummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_TaskSummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_ContactErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_TaskErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblE_ContactSummary = new Infragistics.Win.Misc.UltraLabel();
            this.grpImportSummary = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblI_AppointmentErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_CategorySummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_CategoryErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_ContactSummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_TaskErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_TaskSummary = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_ContactErrors = new Infragistics.Win.Misc.UltraLabel();
            this.lblI_AppointmentSummary = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpSharing = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblNowSyncing = new Infragistics.Win.Misc.UltraLabel();
            this.lblSyncCompleted = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSyncOptions = new System.Windows.Forms.Panel();
            this.cbxConflictResolution = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSynchronizeDeletes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkExport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlAnalysisPage = new System.Windows.Forms.Panel();
            this.pnlAnalysisError = new System.Windows.Forms.Panel();
            this.lblAnalysisErrorMessage = new Infragistics.Win.Misc.UltraLabel();
            this.btnRetryAnalysis = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWorkingWithOutlook = new System.Windows.Forms.Panel();
            this.chkNoOutlookHelp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.helpViewer = new System.Windows.Forms.WebBrowser();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlAnalysedResultsPage = new System.Windows.Forms.Panel();
            this.grpStoreDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFolderDetails = new Infragistics.Win.Misc.UltraLabel();
            this.lblTypeFolderDetails = new Infragistics.Win.Misc.UltraLabel();
            this.lblSeparator2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSeparator1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFolder = new Infragistics.Win.Misc.UltraLabel();
            this.lblTypeFolder = new Infragistics.Win.Misc.UltraLabel();
            this.lblContactCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaskCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointmentCount = new Infragistics.Win.Misc.UltraLabel();
            this.tvAnalysedResults = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblOutlookInternalVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblOutlookVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblAnalysisResults = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblCategoryCount = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSchedulePage = new System.Windows.Forms.Panel();
            this.txtProfileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkSynchronizeRegularly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSaveProfile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblProfileName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlProfileSelectionPage = new System.Windows.Forms.Panel();
            this.pnlFinish = new System.Windows.Forms.Panel();
            this.lblProfileInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblFinishContentMain = new Infragistics.Win.Misc.UltraLabel();
            this.lblFinishHeader = new System.Windows.Forms.Label();
            this.picFinishGraphic = new System.Windows.Forms.PictureBox();
            this.pnlWelcome = new System.Windows.Forms.Panel();
            this.chkShowOutlookInstructions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblContentBottom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblContentMain = new Infragistics.Win.Misc.UltraLabel();
            this.lblWelcomeHeader = new System.Windows.Forms.Label();
            this.picWelcomeGraphic = new System.Windows.Forms.PictureBox();
            this.ultraDropDownButton1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.popOutlookAccess = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.grpOutlookAccess = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.lblSeparatorBottom = new Infragistics.Win.Misc.UltraLabel();
            this.btnBack = new Infragistics.Win.Misc.UltraButton();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlExistingProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProfileDetails)).BeginInit();
            this.grpProfileDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSavedProfiles)).BeginInit();
            this.pnlImportExportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOwners)).BeginInit();
            this.grpOwners.SuspendLayout();
            this.pnlOwners.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOwners)).BeginInit();
            this.pnlTaskOptions.SuspendLayout();
            this.pnlAppointmentOptions.SuspendLayout();
            this.pnlSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleWindowEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleWindowStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleWindowEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleWindowStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRepeatPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvParticipatingProfiles)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderIcon)).BeginInit();
            this.tblWizardScreens.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            this.pnlPageContainer.SuspendLayout();
            this.pnlImportExportOptionsPage.SuspendLayout();
            this.pnlProcessingPage.SuspendLayout();
            this.pnlSyncSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportSummary)).BeginInit();
            this.grpExportSummary.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpImportSummary)).BeginInit();
            this.grpImportSummary.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSharing)).BeginInit();
            this.grpSharing.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlSyncOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxConflictResolution)).BeginInit();
            this.pnlAnalysisPage.SuspendLayout();
            this.pnlAnalysisError.SuspendLayout();
            this.pnlWorkingWithOutlook.SuspendLayout();
            this.pnlAnalysedResultsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStoreDetails)).BeginInit();
            this.grpStoreDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvAnalysedResults)).BeginInit();
            this.pnlSchedulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName)).BeginInit();
            this.pnlProfileSelectionPage.SuspendLayout();
            this.pnlFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFinishGraphic)).BeginInit();
            this.pnlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWelcomeGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutlookAccess)).BeginInit();
            this.grpOutlookAccess.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoExistingProfile
            // 
            this.rdoExistingProfile.AutoSize = true;
            this.rdoExistingProfile.Location = new System.Drawing.Point(22, 37);
            this.rdoExistingProfile.Name = "rdoExistingProfile";
            this.rdoExistingProfile.Size = new System.Drawing.Size(128, 17);
            this.rdoExistingProfile.TabIndex = 21;
            this.rdoExistingProfile.TabStop = true;
            this.rdoExistingProfile.Text = "Use an existing profile";
            this.rdoExistingProfile.UseVisualStyleBackColor = true;
            this.rdoExistingProfile.Click += new System.EventHandler(this.ProfileOptionChanged);
            // 
            // rdoNewProfile
            // 
            this.rdoNewProfile.AutoSize = true;
            this.rdoNewProfile.Location = new System.Drawing.Point(22, 13);
            this.rdoNewProfile.Name = "rdoNewProfile";
            this.rdoNewProfile.Size = new System.Drawing.Size(119, 17);
            this.rdoNewProfile.TabIndex = 20;
            this.rdoNewProfile.TabStop = true;
            this.rdoNewProfile.Text = "Create a new profile";
            this.rdoNewProfile.UseVisualStyleBackColor = true;
            this.rdoNewProfile.Click += new System.EventHandler(this.ProfileOptionChanged);
            // 
            // pnlExistingProfiles
            // 
            this.pnlExistingProfiles.Controls.Add(this.lblProfileInstructions);
            this.pnlExistingProfiles.Controls.Add(this.grpProfileDetails);
            this.pnlExistingProfiles.Controls.Add(this.btnSynchronizeNow);
            this.pnlExistingProfiles.Controls.Add(this.btnSetDefaultProfile);
            this.pnlExistingProfiles.Controls.Add(this.btnDeleteProfile);
            this.pnlExistingProfiles.Controls.Add(this.btnRenameProfile);
            this.pnlExistingProfiles.Controls.Add(this.lvSavedProfiles);
            this.pnlExistingProfiles.Controls.Add(this.lblInitializingSync);
            this.pnlExistingProfiles.Location = new System.Drawing.Point(37, 67);
            this.pnlExistingProfiles.Name = "pnlExistingProfiles";
            this.pnlExistingProfiles.Size = new System.Drawing.Size(518, 242);
            this.pnlExistingProfiles.TabIndex = 24;
            // 
            // lblProfileInstructions
            // 
            this.lblProfileInstructions.Location = new System.Drawing.Point(234, 173);
            this.lblProfileInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileInstructions.Name = "lblProfileInstructions";
            this.lblProfileInstructions.Size = new System.Drawing.Size(280, 35);
            this.lblProfileInstructions.TabIndex = 25;
            this.lblProfileInstructions.Text = "* To modify this profile, click \'Next\'\r\n* To synchronize using this profile, click" +
    " \'Synchronize\'";
            this.lblProfileInstructions.UseAppStyling = false;
            this.lblProfileInstructions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblProfileInstructions.Visible = false;
            // 
            // grpProfileDetails
            // 
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grpProfileDetails.Appearance = appearance1;
            this.grpProfileDetails.Controls.Add(this.ultraTextEditor1);
            this.grpProfileDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.grpProfileDetails.HeaderAppearance = appearance2;
            this.grpProfileDetails.Location = new System.Drawing.Point(237, 2);
            this.grpProfileDetails.Name = "grpProfileDetails";
            this.grpProfileDetails.Size = new System.Drawing.Size(278, 166);
            this.grpProfileDetails.TabIndex = 24;
            this.grpProfileDetails.Text = "Profile Details:";
            this.grpProfileDetails.UseAppStyling = false;
            this.grpProfileDetails.Visible = false;
            // 
            // ultraTextEditor1
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            this.ultraTextEditor1.Appearance = appearance3;
            this.ultraTextEditor1.BackColor = System.Drawing.Color.White;
            this.ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTextEditor1.Location = new System.Drawing.Point(5, 18);
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.ultraTextEditor1.Size = new System.Drawing.Size(267, 142);
            this.ultraTextEditor1.TabIndex = 0;
            this.ultraTextEditor1.Text = "Profile Details";
            this.ultraTextEditor1.UseAppStyling = false;
            this.ultraTextEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTextEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnSynchronizeNow
            // 
            this.btnSynchronizeNow.Location = new System.Drawing.Point(411, 209);
            this.btnSynchronizeNow.Name = "btnSynchronizeNow";
            this.btnSynchronizeNow.Size = new System.Drawing.Size(86, 24);
            this.btnSynchronizeNow.TabIndex = 15;
            this.btnSynchronizeNow.Text = "Synchronize";
            this.btnSynchronizeNow.UseAppStyling = false;
            this.btnSynchronizeNow.Visible = false;
            this.btnSynchronizeNow.Click += new System.EventHandler(this.btnSynchronizeNow_Click);
            // 
            // btnSetDefaultProfile
            // 
            this.btnSetDefaultProfile.Location = new System.Drawing.Point(5, 210);
            this.btnSetDefaultProfile.Name = "btnSetDefaultProfile";
            this.btnSetDefaultProfile.Size = new System.Drawing.Size(64, 24);
            this.btnSetDefaultProfile.TabIndex = 15;
            this.btnSetDefaultProfile.Text = "Set Default";
            this.btnSetDefaultProfile.UseAppStyling = false;
            this.btnSetDefaultProfile.Visible = false;
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.Location = new System.Drawing.Point(148, 210);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(70, 24);
            this.btnDeleteProfile.TabIndex = 15;
            this.btnDeleteProfile.Text = "Delete";
            this.btnDeleteProfile.UseAppStyling = false;
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // btnRenameProfile
            // 
            this.btnRenameProfile.Location = new System.Drawing.Point(76, 210);
            this.btnRenameProfile.Name = "btnRenameProfile";
            this.btnRenameProfile.Size = new System.Drawing.Size(70, 24);
            this.btnRenameProfile.TabIndex = 15;
            this.btnRenameProfile.Text = "Rename";
            this.btnRenameProfile.UseAppStyling = false;
            this.btnRenameProfile.Click += new System.EventHandler(this.btnRenameProfile_Click);
            // 
            // lvSavedProfiles
            // 
            this.lvSavedProfiles.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvSavedProfiles.ItemSettings.HideSelection = false;
            this.lvSavedProfiles.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvSavedProfiles.Location = new System.Drawing.Point(3, 4);
            this.lvSavedProfiles.Name = "lvSavedProfiles";
            this.lvSavedProfiles.Size = new System.Drawing.Size(216, 199);
            this.lvSavedProfiles.TabIndex = 0;
            this.lvSavedProfiles.Text = "ultraListView1";
            this.lvSavedProfiles.UseAppStyling = false;
            this.lvSavedProfiles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lvSavedProfiles.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.lvSavedProfiles.ViewSettingsList.MultiColumn = false;
            this.lvSavedProfiles.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(this.lvSavedProfiles_ItemExitingEditMode);
            this.lvSavedProfiles.ItemEnteredEditMode += new Infragistics.Win.UltraWinListView.ItemEnteredEditModeEventHandler(this.lvSavedProfiles_ItemEnteredEditMode);
            this.lvSavedProfiles.ItemExitedEditMode += new Infragistics.Win.UltraWinListView.ItemExitedEditModeEventHandler(this.lvSavedProfiles_ItemExitedEditMode);
            this.lvSavedProfiles.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvSavedProfiles_ItemActivated);
            // 
            // lblInitializingSync
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Navy;
            appearance4.ForeColorDisabled = System.Drawing.Color.Navy;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblInitializingSync.Appearance = appearance4;
            this.lblInitializingSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInitializingSync.Location = new System.Drawing.Point(242, 208);
            this.lblInitializingSync.Margin = new System.Windows.Forms.Padding(0);
            this.lblInitializingSync.Name = "lblInitializingSync";
            this.lblInitializingSync.Size = new System.Drawing.Size(269, 24);
            this.lblInitializingSync.TabIndex = 25;
            this.lblInitializingSync.Text = "Preparing to sync...";
            this.lblInitializingSync.UseAppStyling = false;
            this.lblInitializingSync.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblInitializingSync.Visible = false;
            // 
            // prgAnalysis
            // 
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BorderColor = System.Drawing.Color.Gainsboro;
            this.prgAnalysis.Appearance = appearance5;
            this.prgAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.Color.Navy;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.prgAnalysis.FillAppearance = appearance6;
            this.prgAnalysis.Location = new System.Drawing.Point(9, 15);
            this.prgAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.prgAnalysis.Name = "prgAnalysis";
            this.prgAnalysis.Size = new System.Drawing.Size(540, 20);
            this.prgAnalysis.Step = 1;
            this.prgAnalysis.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.prgAnalysis.TabIndex = 44;
            this.prgAnalysis.Text = "Analyzing Microsoft Outlook ...";
            this.prgAnalysis.UseAppStyling = false;
            this.prgAnalysis.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.prgAnalysis.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlImportExportOptions
            // 
            this.pnlImportExportOptions.Controls.Add(this.grpOwners);
            this.pnlImportExportOptions.Controls.Add(this.pnlTaskOptions);
            this.pnlImportExportOptions.Controls.Add(this.chkTasks);
            this.pnlImportExportOptions.Controls.Add(this.pnlAppointmentOptions);
            this.pnlImportExportOptions.Controls.Add(this.lblOwnerSeparator);
            this.pnlImportExportOptions.Controls.Add(this.drpOwners);
            this.pnlImportExportOptions.Controls.Add(this.lblSelectedOwner);
            this.pnlImportExportOptions.Controls.Add(this.lblCalendarOwner);
            this.pnlImportExportOptions.Controls.Add(this.lblContactExportFolder);
            this.pnlImportExportOptions.Controls.Add(this.chkIncludePrivateContacts);
            this.pnlImportExportOptions.Controls.Add(this.chkContacts);
            this.pnlImportExportOptions.Controls.Add(this.chkAppointments);
            this.pnlImportExportOptions.Controls.Add(this.chkCategories);
            this.pnlImportExportOptions.Location = new System.Drawing.Point(9, 13);
            this.pnlImportExportOptions.Name = "pnlImportExportOptions";
            this.pnlImportExportOptions.Size = new System.Drawing.Size(521, 302);
            this.pnlImportExportOptions.TabIndex = 3;
            // 
            // grpOwners
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpOwners.Appearance = appearance7;
            this.grpOwners.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessBoxSolid;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpOwners.ContentAreaAppearance = appearance8;
            this.grpOwners.ContentPadding.Top = 2;
            this.grpOwners.Controls.Add(this.ultraLabel39);
            this.grpOwners.Controls.Add(this.btnOK);
            this.grpOwners.Controls.Add(this.ultraButton1);
            this.grpOwners.Controls.Add(this.pnlOwners);
            this.grpOwners.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpOwners.Location = new System.Drawing.Point(53, 18);
            this.grpOwners.Margin = new System.Windows.Forms.Padding(0);
            this.grpOwners.Name = "grpOwners";
            this.grpOwners.Size = new System.Drawing.Size(317, 190);
            this.grpOwners.TabIndex = 114;
            this.grpOwners.UseAppStyling = false;
            this.grpOwners.Visible = false;
            // 
            // ultraLabel39
            // 
            this.ultraLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance9.BackColor = System.Drawing.Color.DarkGray;
            this.ultraLabel39.Appearance = appearance9;
            this.ultraLabel39.Location = new System.Drawing.Point(0, 159);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(317, 1);
            this.ultraLabel39.TabIndex = 107;
            this.ultraLabel39.UseAppStyling = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(243, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 24);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseAppStyling = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButton1.Location = new System.Drawing.Point(5, 161);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(70, 24);
            this.ultraButton1.TabIndex = 19;
            this.ultraButton1.Text = "Cancel";
            this.ultraButton1.UseAppStyling = false;
            this.ultraButton1.Visible = false;
            // 
            // pnlOwners
            // 
            this.pnlOwners.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOwners.BackColor = System.Drawing.Color.White;
            this.pnlOwners.Controls.Add(this.grdOwners);
            this.pnlOwners.Location = new System.Drawing.Point(2, 2);
            this.pnlOwners.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOwners.Name = "pnlOwners";
            this.pnlOwners.Size = new System.Drawing.Size(313, 156);
            this.pnlOwners.TabIndex = 13;
            // 
            // grdOwners
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdOwners.DisplayLayout.Appearance = appearance10;
            ultraGridColumn3.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance11.FontData.BoldAsString = "True";
            appearance11.FontData.SizeInPoints = 10F;
            ultraGridColumn3.CellAppearance = appearance11;
            ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.LockedWidth = true;
            ultraGridColumn3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(262, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            appearance12.FontData.SizeInPoints = 7F;
            appearance12.ForeColor = System.Drawing.Color.Gray;
            ultraGridColumn4.CellAppearance = appearance12;
            ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.LockedWidth = true;
            ultraGridColumn4.RowLayoutColumnInfo.CellInsets.Bottom = 1;
            ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(262, 30);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand3.Expandable = false;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance13.ForeColor = System.Drawing.Color.DarkBlue;
            ultraGridBand3.Override.HotTrackRowAppearance = appearance13;
            ultraGridBand3.UseRowLayout = true;
            this.grdOwners.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdOwners.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdOwners.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.grdOwners.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdOwners.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.grdOwners.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdOwners.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.grdOwners.DisplayLayout.MaxColScrollRegions = 1;
            this.grdOwners.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdOwners.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdOwners.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.grdOwners.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdOwners.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.grdOwners.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.grdOwners.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.grdOwners.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdOwners.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.grdOwners.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.grdOwners.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.grdOwners.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
            this.grdOwners.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdOwners.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.grdOwners.DisplayLayout.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            this.grdOwners.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.grdOwners.DisplayLayout.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            this.grdOwners.DisplayLayout.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            this.grdOwners.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.grdOwners.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdOwners.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.grdOwners.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.grdOwners.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdOwners.DisplayLayout.Override.CellAppearance = appearance20;
            this.grdOwners.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdOwners.DisplayLayout.Override.CellPadding = 0;
            this.grdOwners.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.grdOwners.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.grdOwners.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.grdOwners.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdOwners.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.grdOwners.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.grdOwners.DisplayLayout.Override.RowAppearance = appearance23;
            this.grdOwners.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdOwners.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.grdOwners.DisplayLayout.Override.RowSpacingBefore = 3;
            this.grdOwners.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdOwners.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdOwners.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.grdOwners.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grdOwners.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdOwners.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdOwners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOwners.Location = new System.Drawing.Point(0, 0);
            this.grdOwners.Margin = new System.Windows.Forms.Padding(0);
            this.grdOwners.Name = "grdOwners";
            this.grdOwners.Size = new System.Drawing.Size(313, 156);
            this.grdOwners.TabIndex = 101;
            this.grdOwners.Text = "grdClients";
            this.grdOwners.UseAppStyling = false;
            this.grdOwners.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOwners_BeforeRowActivate);
            this.grdOwners.AfterRowActivate += new System.EventHandler(this.grdOwners_AfterRowActivate);
            // 
            // pnlTaskOptions
            // 
            this.pnlTaskOptions.Controls.Add(this.lblTaskExportFolder);
            this.pnlTaskOptions.Controls.Add(this.chkIncludePrivateTasks);
            this.pnlTaskOptions.Controls.Add(this.ultraLabel41);
            this.pnlTaskOptions.Controls.Add(this.lblTaskSharing);
            this.pnlTaskOptions.Controls.Add(this.lblTaskDateRange);
            this.pnlTaskOptions.Location = new System.Drawing.Point(27, 153);
            this.pnlTaskOptions.Name = "pnlTaskOptions";
            this.pnlTaskOptions.Size = new System.Drawing.Size(489, 62);
            this.pnlTaskOptions.TabIndex = 11;
            // 
            // lblTaskExportFolder
            // 
            appearance25.BorderColor = System.Drawing.Color.Gainsboro;
            appearance25.TextVAlignAsString = "Middle";
            this.lblTaskExportFolder.Appearance = appearance25;
            this.lblTaskExportFolder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblTaskExportFolder.Location = new System.Drawing.Point(1, 35);
            this.lblTaskExportFolder.Margin = new System.Windows.Forms.Padding(0);
            this.lblTaskExportFolder.Name = "lblTaskExportFolder";
            this.lblTaskExportFolder.Size = new System.Drawing.Size(339, 19);
            this.lblTaskExportFolder.TabIndex = 14;
            this.lblTaskExportFolder.Text = "Folder: ";
            this.lblTaskExportFolder.UseAppStyling = false;
            this.lblTaskExportFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkIncludePrivateTasks
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkIncludePrivateTasks.Appearance = appearance26;
            this.chkIncludePrivateTasks.BackColor = System.Drawing.Color.Transparent;
            this.chkIncludePrivateTasks.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncludePrivateTasks.Location = new System.Drawing.Point(355, 3);
            this.chkIncludePrivateTasks.Name = "chkIncludePrivateTasks";
            this.chkIncludePrivateTasks.Size = new System.Drawing.Size(111, 20);
            this.chkIncludePrivateTasks.TabIndex = 9;
            this.chkIncludePrivateTasks.Text = "Include Private";
            this.chkIncludePrivateTasks.UseAppStyling = false;
            this.chkIncludePrivateTasks.CheckedChanged += new System.EventHandler(this.chkI_IncludePrivateTasks_CheckedChanged);
            // 
            // ultraLabel41
            // 
            appearance27.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraLabel41.Appearance = appearance27;
            this.ultraLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel41.Location = new System.Drawing.Point(352, 23);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(129, 35);
            this.ultraLabel41.TabIndex = 3;
            this.ultraLabel41.Text = "Note: Recurring Tasks will not be synchronized.";
            this.ultraLabel41.UseAppStyling = false;
            this.ultraLabel41.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTaskSharing
            // 
            appearance28.BorderColor = System.Drawing.Color.Gainsboro;
            appearance28.TextVAlignAsString = "Middle";
            this.lblTaskSharing.Appearance = appearance28;
            this.lblTaskSharing.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblTaskSharing.Location = new System.Drawing.Point(2, 6);
            this.lblTaskSharing.Margin = new System.Windows.Forms.Padding(0);
            this.lblTaskSharing.Name = "lblTaskSharing";
            this.lblTaskSharing.Size = new System.Drawing.Size(339, 19);
            this.lblTaskSharing.TabIndex = 3;
            this.lblTaskSharing.Text = "Sharing:";
            this.lblTaskSharing.UseAppStyling = false;
            this.lblTaskSharing.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTaskDateRange
            // 
            appearance29.BorderColor = System.Drawing.Color.Gainsboro;
            appearance29.TextVAlignAsString = "Middle";
            this.lblTaskDateRange.Appearance = appearance29;
            this.lblTaskDateRange.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblTaskDateRange.Location = new System.Drawing.Point(2, 2);
            this.lblTaskDateRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblTaskDateRange.Name = "lblTaskDateRange";
            this.lblTaskDateRange.Size = new System.Drawing.Size(339, 19);
            this.lblTaskDateRange.TabIndex = 3;
            this.lblTaskDateRange.Text = "Date Range:";
            this.lblTaskDateRange.UseAppStyling = false;
            this.lblTaskDateRange.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTaskDateRange.Visible = false;
            // 
            // chkTasks
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkTasks.Appearance = appearance30;
            this.chkTasks.BackColor = System.Drawing.Color.Transparent;
            this.chkTasks.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkTasks.Location = new System.Drawing.Point(11, 130);
            this.chkTasks.Name = "chkTasks";
            this.chkTasks.Size = new System.Drawing.Size(158, 20);
            this.chkTasks.TabIndex = 2;
            this.chkTasks.Text = "Tasks";
            this.chkTasks.UseAppStyling = false;
            this.chkTasks.CheckedChanged += new System.EventHandler(this.chkTasks_CheckedChanged);
            // 
            // pnlAppointmentOptions
            // 
            this.pnlAppointmentOptions.Controls.Add(this.lblAppointmentExportFolder);
            this.pnlAppointmentOptions.Controls.Add(this.ultraLabel35);
            this.pnlAppointmentOptions.Controls.Add(this.ultraLabel34);
            this.pnlAppointmentOptions.Controls.Add(this.chkIncludePrivateAppointments);
            this.pnlAppointmentOptions.Controls.Add(this.chkIncludeEwatchAlerts);
            this.pnlAppointmentOptions.Controls.Add(this.lblAppointmentSharing);
            this.pnlAppointmentOptions.Controls.Add(this.lblAppointmentDateRange);
            this.pnlAppointmentOptions.Location = new System.Drawing.Point(27, 65);
            this.pnlAppointmentOptions.Name = "pnlAppointmentOptions";
            this.pnlAppointmentOptions.Size = new System.Drawing.Size(489, 79);
            this.pnlAppointmentOptions.TabIndex = 10;
            // 
            // lblAppointmentExportFolder
            // 
            appearance31.BorderColor = System.Drawing.Color.Gainsboro;
            appearance31.TextVAlignAsString = "Middle";
            this.lblAppointmentExportFolder.Appearance = appearance31;
            this.lblAppointmentExportFolder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblAppointmentExportFolder.Location = new System.Drawing.Point(3, 32);
            this.lblAppointmentExportFolder.Margin = new System.Windows.Forms.Padding(0);
            this.lblAppointmentExportFolder.Name = "lblAppointmentExportFolder";
            this.lblAppointmentExportFolder.Size = new System.Drawing.Size(339, 19);
            this.lblAppointmentExportFolder.TabIndex = 14;
            this.lblAppointmentExportFolder.Text = "Folder: ";
            this.lblAppointmentExportFolder.UseAppStyling = false;
            this.lblAppointmentExportFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel35
            // 
            appearance32.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Help;
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel35.Appearance = appearance32;
            this.ultraLabel35.AutoSize = true;
            this.ultraLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel35.Location = new System.Drawing.Point(467, 42);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel35.TabIndex = 10;
            ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Default;
            ultraToolTipInfo5.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo5.ToolTipTextFormatted");
            ultraToolTipInfo5.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
            ultraToolTipInfo5.ToolTipTitle = "Revoke Licence";
            this.toolTip.SetUltraToolTip(this.ultraLabel35, ultraToolTipInfo5);
            // 
            // ultraLabel34
            // 
            appearance33.ForeColor = System.Drawing.Color.DimGray;
            this.ultraLabel34.Appearance = appearance33;
            this.ultraLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel34.Location = new System.Drawing.Point(352, 40);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(129, 35);
            this.ultraLabel34.TabIndex = 3;
            this.ultraLabel34.Text = "Note: Selecting this option may result in duplicate eWatch alerts.";
            this.ultraLabel34.UseAppStyling = false;
            this.ultraLabel34.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkIncludePrivateAppointments
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkIncludePrivateAppointments.Appearance = appearance34;
            this.chkIncludePrivateAppointments.BackColor = System.Drawing.Color.Transparent;
            this.chkIncludePrivateAppointments.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncludePrivateAppointments.Location = new System.Drawing.Point(355, 1);
            this.chkIncludePrivateAppointments.Name = "chkIncludePrivateAppointments";
            this.chkIncludePrivateAppointments.Size = new System.Drawing.Size(122, 20);
            this.chkIncludePrivateAppointments.TabIndex = 9;
            this.chkIncludePrivateAppointments.Text = "Include Private";
            this.chkIncludePrivateAppointments.UseAppStyling = false;
            this.chkIncludePrivateAppointments.CheckedChanged += new System.EventHandler(this.chkI_IncludePrivateAppointments_CheckedChanged);
            // 
            // chkIncludeEwatchAlerts
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkIncludeEwatchAlerts.Appearance = appearance35;
            this.chkIncludeEwatchAlerts.BackColor = System.Drawing.Color.Transparent;
            this.chkIncludeEwatchAlerts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncludeEwatchAlerts.Location = new System.Drawing.Point(355, 18);
            this.chkIncludeEwatchAlerts.Name = "chkIncludeEwatchAlerts";
            this.chkIncludeEwatchAlerts.Size = new System.Drawing.Size(130, 20);
            this.chkIncludeEwatchAlerts.TabIndex = 8;
            this.chkIncludeEwatchAlerts.Text = "Include eWatch alerts";
            this.chkIncludeEwatchAlerts.UseAppStyling = false;
            this.chkIncludeEwatchAlerts.CheckedChanged += new System.EventHandler(this.chkI_IncludeEwatchAlerts_CheckedChanged);
            // 
            // lblAppointmentSharing
            // 
            appearance36.BorderColor = System.Drawing.Color.Gainsboro;
            appearance36.TextVAlignAsString = "Middle";
            this.lblAppointmentSharing.Appearance = appearance36;
            this.lblAppointmentSharing.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblAppointmentSharing.Location = new System.Drawing.Point(3, 4);
            this.lblAppointmentSharing.Margin = new System.Windows.Forms.Padding(0);
            this.lblAppointmentSharing.Name = "lblAppointmentSharing";
            this.lblAppointmentSharing.Size = new System.Drawing.Size(339, 19);
            this.lblAppointmentSharing.TabIndex = 3;
            this.lblAppointmentSharing.Text = "Sharing:";
            this.lblAppointmentSharing.UseAppStyling = false;
            this.lblAppointmentSharing.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblAppointmentDateRange
            // 
            appearance37.BorderColor = System.Drawing.Color.Gainsboro;
            appearance37.TextVAlignAsString = "Middle";
            this.lblAppointmentDateRange.Appearance = appearance37;
            this.lblAppointmentDateRange.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblAppointmentDateRange.Location = new System.Drawing.Point(3, 2);
            this.lblAppointmentDateRange.Margin = new System.Windows.Forms.Padding(0);
            this.lblAppointmentDateRange.Name = "lblAppointmentDateRange";
            this.lblAppointmentDateRange.Size = new System.Drawing.Size(339, 19);
            this.lblAppointmentDateRange.TabIndex = 3;
            this.lblAppointmentDateRange.Text = "Date Range:";
            this.lblAppointmentDateRange.UseAppStyling = false;
            this.lblAppointmentDateRange.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblAppointmentDateRange.Visible = false;
            // 
            // lblOwnerSeparator
            // 
            appearance38.BackColor = System.Drawing.Color.DarkGray;
            this.lblOwnerSeparator.Appearance = appearance38;
            this.lblOwnerSeparator.Location = new System.Drawing.Point(0, 31);
            this.lblOwnerSeparator.Name = "lblOwnerSeparator";
            this.lblOwnerSeparator.Size = new System.Drawing.Size(521, 1);
            this.lblOwnerSeparator.TabIndex = 116;
            this.lblOwnerSeparator.UseAppStyling = false;
            // 
            // drpOwners
            // 
            this.drpOwners.AcceptsFocus = false;
            appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(178)))));
            appearance39.TextHAlignAsString = "Left";
            this.drpOwners.Appearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            appearance40.ForeColor = System.Drawing.Color.Blue;
            this.drpOwners.HotTrackAppearance = appearance40;
            this.drpOwners.Location = new System.Drawing.Point(353, 2);
            this.drpOwners.Margin = new System.Windows.Forms.Padding(0);
            this.drpOwners.Name = "drpOwners";
            this.drpOwners.PopupItemKey = "grpOwners";
            this.drpOwners.PopupItemProvider = this.popOwners;
            appearance41.BackColor = System.Drawing.Color.Gainsboro;
            this.drpOwners.PressedAppearance = appearance41;
            this.drpOwners.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.drpOwners.Size = new System.Drawing.Size(17, 20);
            this.drpOwners.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.drpOwners.TabIndex = 115;
            this.drpOwners.UseAppStyling = false;
            this.drpOwners.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.drpOwners.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.drpOwners.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // popOwners
            // 
            this.popOwners.PopupControl = this.grpOwners;
            // 
            // lblSelectedOwner
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(178)))));
            appearance42.TextVAlignAsString = "Middle";
            this.lblSelectedOwner.Appearance = appearance42;
            this.lblSelectedOwner.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblSelectedOwner.Location = new System.Drawing.Point(97, 2);
            this.lblSelectedOwner.Margin = new System.Windows.Forms.Padding(0);
            this.lblSelectedOwner.Name = "lblSelectedOwner";
            this.lblSelectedOwner.Padding = new System.Drawing.Size(2, 0);
            this.lblSelectedOwner.Size = new System.Drawing.Size(268, 20);
            this.lblSelectedOwner.TabIndex = 112;
            this.lblSelectedOwner.Text = "(Select Owner)";
            this.lblSelectedOwner.UseAppStyling = false;
            this.lblSelectedOwner.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblSelectedOwner.Click += new System.EventHandler(this.lblSelectedOwner_Click);
            // 
            // lblCalendarOwner
            // 
            this.lblCalendarOwner.AutoSize = true;
            this.lblCalendarOwner.Location = new System.Drawing.Point(7, 5);
            this.lblCalendarOwner.Name = "lblCalendarOwner";
            this.lblCalendarOwner.Size = new System.Drawing.Size(90, 14);
            this.lblCalendarOwner.TabIndex = 113;
            this.lblCalendarOwner.Text = "Calendar Owner: ";
            this.lblCalendarOwner.UseAppStyling = false;
            this.lblCalendarOwner.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblContactExportFolder
            // 
            appearance43.BorderColor = System.Drawing.Color.Gainsboro;
            appearance43.TextVAlignAsString = "Middle";
            this.lblContactExportFolder.Appearance = appearance43;
            this.lblContactExportFolder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.lblContactExportFolder.Location = new System.Drawing.Point(31, 241);
            this.lblContactExportFolder.Margin = new System.Windows.Forms.Padding(0);
            this.lblContactExportFolder.Name = "lblContactExportFolder";
            this.lblContactExportFolder.Size = new System.Drawing.Size(339, 19);
            this.lblContactExportFolder.TabIndex = 109;
            this.lblContactExportFolder.Text = "Folder: ";
            this.lblContactExportFolder.UseAppStyling = false;
            this.lblContactExportFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkIncludePrivateContacts
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkIncludePrivateContacts.Appearance = appearance44;
            this.chkIncludePrivateContacts.BackColor = System.Drawing.Color.Transparent;
            this.chkIncludePrivateContacts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncludePrivateContacts.Location = new System.Drawing.Point(384, 225);
            this.chkIncludePrivateContacts.Name = "chkIncludePrivateContacts";
            this.chkIncludePrivateContacts.Size = new System.Drawing.Size(111, 20);
            this.chkIncludePrivateContacts.TabIndex = 110;
            this.chkIncludePrivateContacts.Text = "Include Private";
            this.chkIncludePrivateContacts.UseAppStyling = false;
            this.chkIncludePrivateContacts.CheckedChanged += new System.EventHandler(this.chkI_IncludePrivateContacts_CheckedChanged);
            // 
            // chkContacts
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkContacts.Appearance = appearance45;
            this.chkContacts.BackColor = System.Drawing.Color.Transparent;
            this.chkContacts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkContacts.Location = new System.Drawing.Point(11, 221);
            this.chkContacts.Name = "chkContacts";
            this.chkContacts.Size = new System.Drawing.Size(158, 20);
            this.chkContacts.TabIndex = 2;
            this.chkContacts.Text = "Contacts";
            this.chkContacts.UseAppStyling = false;
            this.chkContacts.CheckedChanged += new System.EventHandler(this.chkContacts_CheckedChanged);
            // 
            // chkAppointments
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkAppointments.Appearance = appearance46;
            this.chkAppointments.BackColor = System.Drawing.Color.Transparent;
            this.chkAppointments.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAppointments.Location = new System.Drawing.Point(11, 42);
            this.chkAppointments.Name = "chkAppointments";
            this.chkAppointments.Size = new System.Drawing.Size(158, 20);
            this.chkAppointments.TabIndex = 2;
            this.chkAppointments.Text = "Appointments";
            this.chkAppointments.UseAppStyling = false;
            this.chkAppointments.CheckedChanged += new System.EventHandler(this.chkAppointments_CheckedChanged);
            // 
            // chkCategories
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkCategories.Appearance = appearance47;
            this.chkCategories.BackColor = System.Drawing.Color.Transparent;
            this.chkCategories.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkCategories.Location = new System.Drawing.Point(9, 269);
            this.chkCategories.Name = "chkCategories";
            this.chkCategories.Size = new System.Drawing.Size(158, 20);
            this.chkCategories.TabIndex = 2;
            this.chkCategories.Text = "Categories";
            this.chkCategories.UseAppStyling = false;
            // 
            // pnlSchedule
            // 
            this.pnlSchedule.BackColor = System.Drawing.Color.Transparent;
            this.pnlSchedule.Controls.Add(this.dtpScheduleWindowEnd);
            this.pnlSchedule.Controls.Add(this.dtpScheduleWindowStart);
            this.pnlSchedule.Controls.Add(this.cbxScheduleWindowEnd);
            this.pnlSchedule.Controls.Add(this.cbxScheduleWindowStart);
            this.pnlSchedule.Controls.Add(this.lblTo);
            this.pnlSchedule.Controls.Add(this.cbxRepeatPeriod);
            this.pnlSchedule.Controls.Add(this.dtpScheduleTime);
            this.pnlSchedule.Controls.Add(this.optScheduleType);
            this.pnlSchedule.Controls.Add(this.lblSyncScheduleNote);
            this.pnlSchedule.Enabled = false;
            this.pnlSchedule.Location = new System.Drawing.Point(42, 121);
            this.pnlSchedule.Name = "pnlSchedule";
            this.pnlSchedule.Size = new System.Drawing.Size(513, 191);
            this.pnlSchedule.TabIndex = 87;
            // 
            // dtpScheduleWindowEnd
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            this.dtpScheduleWindowEnd.Appearance = appearance48;
            this.dtpScheduleWindowEnd.AutoSize = false;
            this.dtpScheduleWindowEnd.BackColor = System.Drawing.Color.White;
            this.dtpScheduleWindowEnd.DateTime = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            this.dtpScheduleWindowEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dtpScheduleWindowEnd.Location = new System.Drawing.Point(300, 8);
            this.dtpScheduleWindowEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.dtpScheduleWindowEnd.MaskInput = "{LOC}hh:mm tt";
            this.dtpScheduleWindowEnd.Name = "dtpScheduleWindowEnd";
            this.dtpScheduleWindowEnd.Size = new System.Drawing.Size(76, 21);
            this.dtpScheduleWindowEnd.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtpScheduleWindowEnd.SpinWrap = true;
            this.dtpScheduleWindowEnd.TabIndex = 85;
            this.dtpScheduleWindowEnd.Tag = "1";
            this.dtpScheduleWindowEnd.UseAppStyling = false;
            this.dtpScheduleWindowEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dtpScheduleWindowEnd.Value = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            this.dtpScheduleWindowEnd.ValueChanged += new System.EventHandler(this.ScheduleTimeSelected);
            // 
            // dtpScheduleWindowStart
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            this.dtpScheduleWindowStart.Appearance = appearance49;
            this.dtpScheduleWindowStart.AutoSize = false;
            this.dtpScheduleWindowStart.BackColor = System.Drawing.Color.White;
            this.dtpScheduleWindowStart.DateTime = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            this.dtpScheduleWindowStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dtpScheduleWindowStart.Location = new System.Drawing.Point(198, 8);
            this.dtpScheduleWindowStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.dtpScheduleWindowStart.MaskInput = "{LOC}hh:mm tt";
            this.dtpScheduleWindowStart.Name = "dtpScheduleWindowStart";
            this.dtpScheduleWindowStart.Size = new System.Drawing.Size(76, 21);
            this.dtpScheduleWindowStart.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtpScheduleWindowStart.SpinWrap = true;
            this.dtpScheduleWindowStart.TabIndex = 85;
            this.dtpScheduleWindowStart.Tag = "1";
            this.dtpScheduleWindowStart.UseAppStyling = false;
            this.dtpScheduleWindowStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dtpScheduleWindowStart.Value = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            this.dtpScheduleWindowStart.ValueChanged += new System.EventHandler(this.ScheduleTimeSelected);
            // 
            // cbxScheduleWindowEnd
            // 
            appearance50.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxScheduleWindowEnd.Appearance = appearance50;
            this.cbxScheduleWindowEnd.AutoSize = false;
            this.cbxScheduleWindowEnd.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxScheduleWindowEnd.Enabled = false;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "12:00 PM";
            this.cbxScheduleWindowEnd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.cbxScheduleWindowEnd.Location = new System.Drawing.Point(300, 8);
            this.cbxScheduleWindowEnd.Name = "cbxScheduleWindowEnd";
            this.cbxScheduleWindowEnd.Size = new System.Drawing.Size(74, 19);
            this.cbxScheduleWindowEnd.TabIndex = 5;
            this.cbxScheduleWindowEnd.Tag = "0";
            this.cbxScheduleWindowEnd.Text = "12:00 PM";
            this.cbxScheduleWindowEnd.UseAppStyling = false;
            this.cbxScheduleWindowEnd.Visible = false;
            this.cbxScheduleWindowEnd.ValueChanged += new System.EventHandler(this.ScheduleTimeSelected);
            // 
            // cbxScheduleWindowStart
            // 
            appearance51.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxScheduleWindowStart.Appearance = appearance51;
            this.cbxScheduleWindowStart.AutoSize = false;
            this.cbxScheduleWindowStart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxScheduleWindowStart.Enabled = false;
            valueListItem2.DataValue = "ValueListItem0";
            valueListItem2.DisplayText = "12:00 PM";
            this.cbxScheduleWindowStart.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2});
            this.cbxScheduleWindowStart.Location = new System.Drawing.Point(198, 8);
            this.cbxScheduleWindowStart.Name = "cbxScheduleWindowStart";
            this.cbxScheduleWindowStart.Size = new System.Drawing.Size(74, 19);
            this.cbxScheduleWindowStart.TabIndex = 5;
            this.cbxScheduleWindowStart.Tag = "0";
            this.cbxScheduleWindowStart.Text = "12:00 PM";
            this.cbxScheduleWindowStart.UseAppStyling = false;
            this.cbxScheduleWindowStart.Visible = false;
            this.cbxScheduleWindowStart.ValueChanged += new System.EventHandler(this.ScheduleTimeSelected);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(273, 11);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(26, 14);
            this.lblTo.TabIndex = 88;
            this.lblTo.Text = " and ";
            this.lblTo.UseAppStyling = false;
            // 
            // cbxRepeatPeriod
            // 
            appearance52.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxRepeatPeriod.Appearance = appearance52;
            this.cbxRepeatPeriod.AutoSize = false;
            this.cbxRepeatPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxRepeatPeriod.Location = new System.Drawing.Point(63, 8);
            this.cbxRepeatPeriod.Name = "cbxRepeatPeriod";
            this.cbxRepeatPeriod.Size = new System.Drawing.Size(38, 19);
            this.cbxRepeatPeriod.TabIndex = 5;
            this.cbxRepeatPeriod.Tag = "0";
            this.cbxRepeatPeriod.UseAppStyling = false;
            this.cbxRepeatPeriod.ValueChanged += new System.EventHandler(this.ScheduleTimeSelected);
            // 
            // dtpScheduleTime
            // 
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            this.dtpScheduleTime.Appearance = appearance53;
            this.dtpScheduleTime.AutoSize = false;
            this.dtpScheduleTime.BackColor = System.Drawing.Color.White;
            this.dtpScheduleTime.DateTime = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            this.dtpScheduleTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dtpScheduleTime.Location = new System.Drawing.Point(97, 36);
            this.dtpScheduleTime.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.dtpScheduleTime.MaskInput = "{LOC}hh:mm tt";
            this.dtpScheduleTime.Name = "dtpScheduleTime";
            this.dtpScheduleTime.Size = new System.Drawing.Size(76, 21);
            this.dtpScheduleTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtpScheduleTime.SpinWrap = true;
            this.dtpScheduleTime.TabIndex = 85;
            this.dtpScheduleTime.Tag = "1";
            this.dtpScheduleTime.UseAppStyling = false;
            this.dtpScheduleTime.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dtpScheduleTime.Value = new System.DateTime(2009, 1, 7, 3, 0, 0, 0);
            // 
            // optScheduleType
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance54.BorderColor = System.Drawing.Color.Transparent;
            this.optScheduleType.Appearance = appearance54;
            this.optScheduleType.BackColor = System.Drawing.Color.Transparent;
            this.optScheduleType.BackColorInternal = System.Drawing.Color.Transparent;
            this.optScheduleType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem9.DataValue = "Default Item";
            valueListItem9.DisplayText = "  Every                     hour(s) between";
            valueListItem10.DataValue = "ValueListItem1";
            valueListItem10.DisplayText = "  Every day at : ";
            this.optScheduleType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.optScheduleType.ItemSpacingVertical = 15;
            this.optScheduleType.Location = new System.Drawing.Point(4, 2);
            this.optScheduleType.Name = "optScheduleType";
            this.optScheduleType.Size = new System.Drawing.Size(200, 55);
            this.optScheduleType.TabIndex = 86;
            this.optScheduleType.UseAppStyling = false;
            this.optScheduleType.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optScheduleType.ValueChanged += new System.EventHandler(this.optScheduleType_ValueChanged);
            // 
            // lblSyncScheduleNote
            // 
            this.lblSyncScheduleNote.Location = new System.Drawing.Point(6, 64);
            this.lblSyncScheduleNote.Name = "lblSyncScheduleNote";
            this.lblSyncScheduleNote.Size = new System.Drawing.Size(504, 114);
            this.lblSyncScheduleNote.TabIndex = 88;
            this.lblSyncScheduleNote.Text = resources.GetString("lblSyncScheduleNote.Text");
            this.lblSyncScheduleNote.UseAppStyling = false;
            // 
            // lvParticipatingProfiles
            // 
            this.lvParticipatingProfiles.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvParticipatingProfiles.ItemSettings.HideSelection = false;
            this.lvParticipatingProfiles.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lvParticipatingProfiles.Location = new System.Drawing.Point(337, 36);
            this.lvParticipatingProfiles.Name = "lvParticipatingProfiles";
            this.lvParticipatingProfiles.Size = new System.Drawing.Size(216, 52);
            this.lvParticipatingProfiles.TabIndex = 89;
            this.lvParticipatingProfiles.Text = "ultraListView1";
            this.lvParticipatingProfiles.UseAppStyling = false;
            this.lvParticipatingProfiles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lvParticipatingProfiles.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.lvParticipatingProfiles.ViewSettingsList.MultiColumn = false;
            // 
            // lblD_ParticipatingProfiles
            // 
            this.lblD_ParticipatingProfiles.Location = new System.Drawing.Point(338, 18);
            this.lblD_ParticipatingProfiles.Name = "lblD_ParticipatingProfiles";
            this.lblD_ParticipatingProfiles.Size = new System.Drawing.Size(220, 16);
            this.lblD_ParticipatingProfiles.TabIndex = 88;
            this.lblD_ParticipatingProfiles.Text = "Saved Profiles:";
            this.lblD_ParticipatingProfiles.UseAppStyling = false;
            // 
            // prgContacts
            // 
            appearance55.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance55.BorderColor = System.Drawing.Color.Gainsboro;
            this.prgContacts.Appearance = appearance55;
            this.prgContacts.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.Color.Silver;
            appearance56.ForeColor = System.Drawing.Color.White;
            this.prgContacts.FillAppearance = appearance56;
            this.prgContacts.Location = new System.Drawing.Point(178, 151);
            this.prgContacts.Margin = new System.Windows.Forms.Padding(0);
            this.prgContacts.Name = "prgContacts";
            this.prgContacts.Size = new System.Drawing.Size(165, 20);
            this.prgContacts.Step = 1;
            this.prgContacts.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.prgContacts.TabIndex = 45;
            this.prgContacts.Text = "Initializing...";
            this.prgContacts.UseAppStyling = false;
            this.prgContacts.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.prgContacts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.prgContacts.Visible = false;
            // 
            // prgTasks
            // 
            appearance57.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance57.BorderColor = System.Drawing.Color.Gainsboro;
            this.prgTasks.Appearance = appearance57;
            this.prgTasks.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.Color.Silver;
            appearance58.ForeColor = System.Drawing.Color.White;
            this.prgTasks.FillAppearance = appearance58;
            this.prgTasks.Location = new System.Drawing.Point(178, 119);
            this.prgTasks.Margin = new System.Windows.Forms.Padding(0);
            this.prgTasks.Name = "prgTasks";
            this.prgTasks.Size = new System.Drawing.Size(165, 20);
            this.prgTasks.Step = 1;
            this.prgTasks.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.prgTasks.TabIndex = 45;
            this.prgTasks.Text = "Initializing...";
            this.prgTasks.UseAppStyling = false;
            this.prgTasks.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.prgTasks.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.prgTasks.Visible = false;
            // 
            // prgAppointments
            // 
            appearance59.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance59.BorderColor = System.Drawing.Color.Gainsboro;
            this.prgAppointments.Appearance = appearance59;
            this.prgAppointments.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.Color.Silver;
            appearance60.ForeColor = System.Drawing.Color.White;
            this.prgAppointments.FillAppearance = appearance60;
            this.prgAppointments.Location = new System.Drawing.Point(178, 90);
            this.prgAppointments.Margin = new System.Windows.Forms.Padding(0);
            this.prgAppointments.Name = "prgAppointments";
            this.prgAppointments.Size = new System.Drawing.Size(165, 20);
            this.prgAppointments.Step = 1;
            this.prgAppointments.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.prgAppointments.TabIndex = 45;
            this.prgAppointments.Text = "Initializing...";
            this.prgAppointments.UseAppStyling = false;
            this.prgAppointments.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.prgAppointments.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.prgAppointments.Visible = false;
            // 
            // lblContacts
            // 
            this.lblContacts.AutoSize = true;
            this.lblContacts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblContacts.Location = new System.Drawing.Point(103, 157);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(52, 14);
            this.lblContacts.TabIndex = 47;
            this.lblContacts.Text = "Contacts:";
            this.lblContacts.Visible = false;
            // 
            // lblTasks
            // 
            this.lblTasks.AutoSize = true;
            this.lblTasks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblTasks.Location = new System.Drawing.Point(103, 125);
            this.lblTasks.Name = "lblTasks";
            this.lblTasks.Size = new System.Drawing.Size(38, 14);
            this.lblTasks.TabIndex = 47;
            this.lblTasks.Text = "Tasks:";
            this.lblTasks.Visible = false;
            // 
            // lblAppointments
            // 
            this.lblAppointments.AutoSize = true;
            this.lblAppointments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblAppointments.Location = new System.Drawing.Point(103, 92);
            this.lblAppointments.Name = "lblAppointments";
            this.lblAppointments.Size = new System.Drawing.Size(77, 14);
            this.lblAppointments.TabIndex = 47;
            this.lblAppointments.Text = "Appointments: ";
            this.lblAppointments.Visible = false;
            // 
            // lblNowProcessing
            // 
            this.lblNowProcessing.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNowProcessing.Location = new System.Drawing.Point(81, 57);
            this.lblNowProcessing.Name = "lblNowProcessing";
            this.lblNowProcessing.Size = new System.Drawing.Size(407, 21);
            this.lblNowProcessing.TabIndex = 46;
            this.lblNowProcessing.Text = "Microsoft Outlook - - > LDMoffice";
            this.lblNowProcessing.UseAppStyling = false;
            this.lblNowProcessing.Visible = false;
            // 
            // prgSyncProgress
            // 
            appearance61.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance61.BorderColor = System.Drawing.Color.Gainsboro;
            this.prgSyncProgress.Appearance = appearance61;
            this.prgSyncProgress.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance62.BackColor = System.Drawing.Color.Navy;
            appearance62.ForeColor = System.Drawing.Color.White;
            this.prgSyncProgress.FillAppearance = appearance62;
            this.prgSyncProgress.Location = new System.Drawing.Point(9, 15);
            this.prgSyncProgress.Margin = new System.Windows.Forms.Padding(0);
            this.prgSyncProgress.Name = "prgSyncProgress";
            this.prgSyncProgress.Size = new System.Drawing.Size(540, 20);
            this.prgSyncProgress.Step = 1;
            this.prgSyncProgress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.prgSyncProgress.TabIndex = 45;
            this.prgSyncProgress.Text = "Initializing...";
            this.prgSyncProgress.UseAppStyling = false;
            this.prgSyncProgress.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.prgSyncProgress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblStepDescription);
            this.pnlHeader.Controls.Add(this.lblSeparatorTop);
            this.pnlHeader.Controls.Add(this.lblStepHeader);
            this.pnlHeader.Controls.Add(this.picHeaderIcon);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(558, 69);
            this.pnlHeader.TabIndex = 19;
            // 
            // lblStepDescription
            // 
            this.lblStepDescription.Location = new System.Drawing.Point(40, 24);
            this.lblStepDescription.Name = "lblStepDescription";
            this.lblStepDescription.Size = new System.Drawing.Size(448, 35);
            this.lblStepDescription.TabIndex = 14;
            this.lblStepDescription.Text = "Step Description";
            this.lblStepDescription.UseAppStyling = false;
            this.lblStepDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSeparatorTop
            // 
            appearance63.BackColor = System.Drawing.Color.DarkGray;
            this.lblSeparatorTop.Appearance = appearance63;
            this.lblSeparatorTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSeparatorTop.Location = new System.Drawing.Point(0, 68);
            this.lblSeparatorTop.Name = "lblSeparatorTop";
            this.lblSeparatorTop.Size = new System.Drawing.Size(558, 1);
            this.lblSeparatorTop.TabIndex = 13;
            this.lblSeparatorTop.UseAppStyling = false;
            this.lblSeparatorTop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblStepHeader
            // 
            this.lblStepHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepHeader.Location = new System.Drawing.Point(22, 8);
            this.lblStepHeader.Name = "lblStepHeader";
            this.lblStepHeader.Size = new System.Drawing.Size(460, 17);
            this.lblStepHeader.TabIndex = 1;
            this.lblStepHeader.Text = "Step Header";
            this.lblStepHeader.UseAppStyling = false;
            // 
            // picHeaderIcon
            // 
            this.picHeaderIcon.Image = ((System.Drawing.Image)(resources.GetObject("picHeaderIcon.Image")));
            this.picHeaderIcon.Location = new System.Drawing.Point(490, 1);
            this.picHeaderIcon.MinimumSize = new System.Drawing.Size(65, 64);
            this.picHeaderIcon.Name = "picHeaderIcon";
            this.picHeaderIcon.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.picHeaderIcon.Size = new System.Drawing.Size(67, 65);
            this.picHeaderIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHeaderIcon.TabIndex = 0;
            this.picHeaderIcon.TabStop = false;
            // 
            // tblWizardScreens
            // 
            this.tblWizardScreens.ColumnCount = 1;
            this.tblWizardScreens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWizardScreens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWizardScreens.Controls.Add(this.pnlContainer, 0, 0);
            this.tblWizardScreens.Controls.Add(this.pnlFooter, 0, 1);
            this.tblWizardScreens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblWizardScreens.Location = new System.Drawing.Point(0, 0);
            this.tblWizardScreens.Name = "tblWizardScreens";
            this.tblWizardScreens.RowCount = 2;
            this.tblWizardScreens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.60465F));
            this.tblWizardScreens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.39535F));
            this.tblWizardScreens.Size = new System.Drawing.Size(558, 430);
            this.tblWizardScreens.TabIndex = 4;
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.pnlPageContainer);
            this.pnlContainer.Controls.Add(this.pnlFinish);
            this.pnlContainer.Controls.Add(this.pnlWelcome);
            this.pnlContainer.Controls.Add(this.grpOutlookAccess);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(558, 381);
            this.pnlContainer.TabIndex = 0;
            // 
            // pnlPageContainer
            // 
            this.pnlPageContainer.Controls.Add(this.pnlProfileSelectionPage);
            this.pnlPageContainer.Controls.Add(this.pnlImportExportOptionsPage);
            this.pnlPageContainer.Controls.Add(this.pnlProcessingPage);
            this.pnlPageContainer.Controls.Add(this.pnlSyncOptions);
            this.pnlPageContainer.Controls.Add(this.pnlAnalysisPage);
            this.pnlPageContainer.Controls.Add(this.pnlHeader);
            this.pnlPageContainer.Controls.Add(this.pnlWorkingWithOutlook);
            this.pnlPageContainer.Controls.Add(this.pnlAnalysedResultsPage);
            this.pnlPageContainer.Controls.Add(this.pnlSchedulePage);
            this.pnlPageContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPageContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlPageContainer.Name = "pnlPageContainer";
            this.pnlPageContainer.Size = new System.Drawing.Size(558, 381);
            this.pnlPageContainer.TabIndex = 24;
            // 
            // pnlImportExportOptionsPage
            // 
            this.pnlImportExportOptionsPage.BackColor = System.Drawing.Color.Transparent;
            this.pnlImportExportOptionsPage.Controls.Add(this.pnlImportExportOptions);
            this.pnlImportExportOptionsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImportExportOptionsPage.Location = new System.Drawing.Point(0, 69);
            this.pnlImportExportOptionsPage.Margin = new System.Windows.Forms.Padding(0);
            this.pnlImportExportOptionsPage.Name = "pnlImportExportOptionsPage";
            this.pnlImportExportOptionsPage.Size = new System.Drawing.Size(558, 312);
            this.pnlImportExportOptionsPage.TabIndex = 20;
            // 
            // pnlProcessingPage
            // 
            this.pnlProcessingPage.BackColor = System.Drawing.Color.Transparent;
            this.pnlProcessingPage.Controls.Add(this.pnlSyncSummary);
            this.pnlProcessingPage.Controls.Add(this.tableLayoutPanel1);
            this.pnlProcessingPage.Controls.Add(this.lblNowSyncing);
            this.pnlProcessingPage.Controls.Add(this.lblSyncCompleted);
            this.pnlProcessingPage.Controls.Add(this.prgContacts);
            this.pnlProcessingPage.Controls.Add(this.lblNowProcessing);
            this.pnlProcessingPage.Controls.Add(this.prgTasks);
            this.pnlProcessingPage.Controls.Add(this.prgSyncProgress);
            this.pnlProcessingPage.Controls.Add(this.prgAppointments);
            this.pnlProcessingPage.Controls.Add(this.lblAppointments);
            this.pnlProcessingPage.Controls.Add(this.lblContacts);
            this.pnlProcessingPage.Controls.Add(this.lblTasks);
            this.pnlProcessingPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProcessingPage.Location = new System.Drawing.Point(0, 69);
            this.pnlProcessingPage.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProcessingPage.Name = "pnlProcessingPage";
            this.pnlProcessingPage.Size = new System.Drawing.Size(558, 312);
            this.pnlProcessingPage.TabIndex = 20;
            // 
            // pnlSyncSummary
            // 
            this.pnlSyncSummary.BackColor = System.Drawing.Color.White;
            this.pnlSyncSummary.Controls.Add(this.lblSummarySeparator);
            this.pnlSyncSummary.Controls.Add(this.grpExportSummary);
            this.pnlSyncSummary.Controls.Add(this.grpImportSummary);
            this.pnlSyncSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSyncSummary.Location = new System.Drawing.Point(0, 186);
            this.pnlSyncSummary.Name = "pnlSyncSummary";
            this.pnlSyncSummary.Size = new System.Drawing.Size(558, 126);
            this.pnlSyncSummary.TabIndex = 53;
            this.pnlSyncSummary.Visible = false;
            // 
            // lblSummarySeparator
            // 
            appearance64.BackColor = System.Drawing.Color.DarkGray;
            this.lblSummarySeparator.Appearance = appearance64;
            this.lblSummarySeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSummarySeparator.Location = new System.Drawing.Point(0, 0);
            this.lblSummarySeparator.Name = "lblSummarySeparator";
            this.lblSummarySeparator.Size = new System.Drawing.Size(558, 1);
            this.lblSummarySeparator.TabIndex = 53;
            this.lblSummarySeparator.UseAppStyling = false;
            // 
            // grpExportSummary
            // 
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpExportSummary.Appearance = appearance65;
            this.grpExportSummary.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessBoxUnchanging;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpExportSummary.ContentAreaAppearance = appearance66;
            this.grpExportSummary.Controls.Add(this.tableLayoutPanel3);
            appearance67.BackColor = System.Drawing.Color.Transparent;
            this.grpExportSummary.HeaderAppearance = appearance67;
            this.grpExportSummary.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpExportSummary.Location = new System.Drawing.Point(9, 127);
            this.grpExportSummary.Margin = new System.Windows.Forms.Padding(0);
            this.grpExportSummary.Name = "grpExportSummary";
            this.grpExportSummary.Size = new System.Drawing.Size(541, 117);
            this.grpExportSummary.TabIndex = 52;
            this.grpExportSummary.Text = "LDMoffice -> Microsoft Outlook  ";
            this.grpExportSummary.UseAppStyling = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.66023F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.33977F));
            this.tableLayoutPanel3.Controls.Add(this.lblE_AppointmentSummary, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblE_CategoryErrors, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblE_AppointmentErrors, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblE_CategorySummary, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblE_TaskSummary, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblE_ContactErrors, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblE_TaskErrors, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblE_ContactSummary, 0, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(13, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(518, 98);
            this.tableLayoutPanel3.TabIndex = 49;
            // 
            // lblE_AppointmentSummary
            // 
            appearance68.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            appearance68.TextVAlignAsString = "Middle";
            this.lblE_AppointmentSummary.Appearance = appearance68;
            this.lblE_AppointmentSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_AppointmentSummary.Location = new System.Drawing.Point(3, 3);
            this.lblE_AppointmentSummary.Name = "lblE_AppointmentSummary";
            this.lblE_AppointmentSummary.Size = new System.Drawing.Size(394, 16);
            this.lblE_AppointmentSummary.TabIndex = 47;
            this.lblE_AppointmentSummary.Text = " 642 imported, 32 reconciled, 23 deleted.";
            this.lblE_AppointmentSummary.Visible = false;
            // 
            // lblE_CategoryErrors
            // 
            appearance69.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance69.TextVAlignAsString = "Middle";
            this.lblE_CategoryErrors.Appearance = appearance69;
            this.lblE_CategoryErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_CategoryErrors.Location = new System.Drawing.Point(426, 69);
            this.lblE_CategoryErrors.Name = "lblE_CategoryErrors";
            this.lblE_CategoryErrors.Size = new System.Drawing.Size(86, 16);
            this.lblE_CategoryErrors.TabIndex = 47;
            this.lblE_CategoryErrors.Text = "No Errors.";
            this.lblE_CategoryErrors.Visible = false;
            // 
            // lblE_AppointmentErrors
            // 
            appearance70.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance70.TextVAlignAsString = "Middle";
            this.lblE_AppointmentErrors.Appearance = appearance70;
            this.lblE_AppointmentErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_AppointmentErrors.Location = new System.Drawing.Point(426, 3);
            this.lblE_AppointmentErrors.Name = "lblE_AppointmentErrors";
            this.lblE_AppointmentErrors.Size = new System.Drawing.Size(86, 16);
            this.lblE_AppointmentErrors.TabIndex = 47;
            this.lblE_AppointmentErrors.Text = "No Errors.";
            this.lblE_AppointmentErrors.Visible = false;
            // 
            // lblE_CategorySummary
            // 
            appearance71.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.VSObject_Union_Friend;
            appearance71.TextVAlignAsString = "Middle";
            this.lblE_CategorySummary.Appearance = appearance71;
            this.lblE_CategorySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_CategorySummary.Location = new System.Drawing.Point(3, 69);
            this.lblE_CategorySummary.Name = "lblE_CategorySummary";
            this.lblE_CategorySummary.Size = new System.Drawing.Size(394, 16);
            this.lblE_CategorySummary.TabIndex = 47;
            this.lblE_CategorySummary.Text = " - Exported";
            this.lblE_CategorySummary.Visible = false;
            // 
            // lblE_TaskSummary
            // 
            appearance72.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.TaskHS;
            appearance72.TextVAlignAsString = "Middle";
            this.lblE_TaskSummary.Appearance = appearance72;
            this.lblE_TaskSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_TaskSummary.Location = new System.Drawing.Point(3, 25);
            this.lblE_TaskSummary.Name = "lblE_TaskSummary";
            this.lblE_TaskSummary.Size = new System.Drawing.Size(394, 16);
            this.lblE_TaskSummary.TabIndex = 47;
            this.lblE_TaskSummary.Text = " - Exported";
            this.lblE_TaskSummary.Visible = false;
            // 
            // lblE_ContactErrors
            // 
            appearance73.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance73.TextVAlignAsString = "Middle";
            this.lblE_ContactErrors.Appearance = appearance73;
            this.lblE_ContactErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_ContactErrors.Location = new System.Drawing.Point(426, 47);
            this.lblE_ContactErrors.Name = "lblE_ContactErrors";
            this.lblE_ContactErrors.Size = new System.Drawing.Size(86, 16);
            this.lblE_ContactErrors.TabIndex = 47;
            this.lblE_ContactErrors.Text = "No Errors.";
            this.lblE_ContactErrors.Visible = false;
            // 
            // lblE_TaskErrors
            // 
            appearance74.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance74.TextVAlignAsString = "Middle";
            this.lblE_TaskErrors.Appearance = appearance74;
            this.lblE_TaskErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_TaskErrors.Location = new System.Drawing.Point(426, 25);
            this.lblE_TaskErrors.Name = "lblE_TaskErrors";
            this.lblE_TaskErrors.Size = new System.Drawing.Size(86, 16);
            this.lblE_TaskErrors.TabIndex = 47;
            this.lblE_TaskErrors.Text = "No Errors.";
            this.lblE_TaskErrors.Visible = false;
            // 
            // lblE_ContactSummary
            // 
            appearance75.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.contacts;
            appearance75.TextVAlignAsString = "Middle";
            this.lblE_ContactSummary.Appearance = appearance75;
            this.lblE_ContactSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblE_ContactSummary.Location = new System.Drawing.Point(3, 47);
            this.lblE_ContactSummary.Name = "lblE_ContactSummary";
            this.lblE_ContactSummary.Size = new System.Drawing.Size(394, 16);
            this.lblE_ContactSummary.TabIndex = 47;
            this.lblE_ContactSummary.Text = " - Exported";
            this.lblE_ContactSummary.Visible = false;
            // 
            // grpImportSummary
            // 
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpImportSummary.Appearance = appearance76;
            this.grpImportSummary.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessBoxUnchanging;
            appearance77.BackColor = System.Drawing.Color.White;
            appearance77.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpImportSummary.ContentAreaAppearance = appearance77;
            this.grpImportSummary.Controls.Add(this.tableLayoutPanel2);
            this.grpImportSummary.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpImportSummary.Location = new System.Drawing.Point(9, 3);
            this.grpImportSummary.Margin = new System.Windows.Forms.Padding(0);
            this.grpImportSummary.Name = "grpImportSummary";
            this.grpImportSummary.Size = new System.Drawing.Size(541, 117);
            this.grpImportSummary.TabIndex = 52;
            this.grpImportSummary.Text = "Microsoft Outlook -> LDMoffice";
            this.grpImportSummary.UseAppStyling = false;
            this.grpImportSummary.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.66023F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.33977F));
            this.tableLayoutPanel2.Controls.Add(this.lblI_AppointmentErrors, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblI_CategorySummary, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblI_CategoryErrors, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblI_ContactSummary, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblI_TaskErrors, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblI_TaskSummary, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblI_ContactErrors, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblI_AppointmentSummary, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(13, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(518, 98);
            this.tableLayoutPanel2.TabIndex = 48;
            // 
            // lblI_AppointmentErrors
            // 
            appearance78.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance78.TextVAlignAsString = "Middle";
            this.lblI_AppointmentErrors.Appearance = appearance78;
            this.lblI_AppointmentErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_AppointmentErrors.Location = new System.Drawing.Point(426, 3);
            this.lblI_AppointmentErrors.Name = "lblI_AppointmentErrors";
            this.lblI_AppointmentErrors.Size = new System.Drawing.Size(86, 18);
            this.lblI_AppointmentErrors.TabIndex = 47;
            this.lblI_AppointmentErrors.Text = "No Errors.";
            this.lblI_AppointmentErrors.Visible = false;
            // 
            // lblI_CategorySummary
            // 
            appearance79.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.VSObject_Union_Friend;
            appearance79.TextVAlignAsString = "Middle";
            this.lblI_CategorySummary.Appearance = appearance79;
            this.lblI_CategorySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_CategorySummary.Location = new System.Drawing.Point(3, 75);
            this.lblI_CategorySummary.Name = "lblI_CategorySummary";
            this.lblI_CategorySummary.Size = new System.Drawing.Size(417, 18);
            this.lblI_CategorySummary.TabIndex = 47;
            this.lblI_CategorySummary.Text = " - Exported";
            this.lblI_CategorySummary.Visible = false;
            // 
            // lblI_CategoryErrors
            // 
            appearance80.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance80.TextVAlignAsString = "Middle";
            this.lblI_CategoryErrors.Appearance = appearance80;
            this.lblI_CategoryErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_CategoryErrors.Location = new System.Drawing.Point(426, 75);
            this.lblI_CategoryErrors.Name = "lblI_CategoryErrors";
            this.lblI_CategoryErrors.Size = new System.Drawing.Size(86, 18);
            this.lblI_CategoryErrors.TabIndex = 47;
            this.lblI_CategoryErrors.Text = "No Errors.";
            this.lblI_CategoryErrors.Visible = false;
            // 
            // lblI_ContactSummary
            // 
            appearance81.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.contacts;
            appearance81.TextVAlignAsString = "Middle";
            this.lblI_ContactSummary.Appearance = appearance81;
            this.lblI_ContactSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_ContactSummary.Location = new System.Drawing.Point(3, 51);
            this.lblI_ContactSummary.Name = "lblI_ContactSummary";
            this.lblI_ContactSummary.Size = new System.Drawing.Size(417, 18);
            this.lblI_ContactSummary.TabIndex = 47;
            this.lblI_ContactSummary.Text = " - Exported";
            this.lblI_ContactSummary.Visible = false;
            // 
            // lblI_TaskErrors
            // 
            appearance82.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance82.TextVAlignAsString = "Middle";
            this.lblI_TaskErrors.Appearance = appearance82;
            this.lblI_TaskErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_TaskErrors.Location = new System.Drawing.Point(426, 27);
            this.lblI_TaskErrors.Name = "lblI_TaskErrors";
            this.lblI_TaskErrors.Size = new System.Drawing.Size(86, 18);
            this.lblI_TaskErrors.TabIndex = 47;
            this.lblI_TaskErrors.Text = "No Errors.";
            this.lblI_TaskErrors.Visible = false;
            // 
            // lblI_TaskSummary
            // 
            appearance83.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.TaskHS;
            appearance83.TextVAlignAsString = "Middle";
            this.lblI_TaskSummary.Appearance = appearance83;
            this.lblI_TaskSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_TaskSummary.Location = new System.Drawing.Point(3, 27);
            this.lblI_TaskSummary.Name = "lblI_TaskSummary";
            this.lblI_TaskSummary.Size = new System.Drawing.Size(417, 18);
            this.lblI_TaskSummary.TabIndex = 0;
            this.lblI_TaskSummary.Text = " - Exported";
            this.lblI_TaskSummary.Visible = false;
            // 
            // lblI_ContactErrors
            // 
            appearance84.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance84.TextVAlignAsString = "Middle";
            this.lblI_ContactErrors.Appearance = appearance84;
            this.lblI_ContactErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_ContactErrors.Location = new System.Drawing.Point(426, 51);
            this.lblI_ContactErrors.Name = "lblI_ContactErrors";
            this.lblI_ContactErrors.Size = new System.Drawing.Size(86, 18);
            this.lblI_ContactErrors.TabIndex = 47;
            this.lblI_ContactErrors.Text = "No Errors.";
            this.lblI_ContactErrors.Visible = false;
            // 
            // lblI_AppointmentSummary
            // 
            appearance85.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            appearance85.TextVAlignAsString = "Middle";
            this.lblI_AppointmentSummary.Appearance = appearance85;
            this.lblI_AppointmentSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblI_AppointmentSummary.Location = new System.Drawing.Point(3, 3);
            this.lblI_AppointmentSummary.Name = "lblI_AppointmentSummary";
            this.lblI_AppointmentSummary.Size = new System.Drawing.Size(417, 18);
            this.lblI_AppointmentSummary.TabIndex = 47;
            this.lblI_AppointmentSummary.Text = " 642 imported, 32 reconciled, 23 deleted.";
            this.lblI_AppointmentSummary.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.95699F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.04301F));
            this.tableLayoutPanel1.Controls.Add(this.grpSharing, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listView1, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(428, 82);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95.2381F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.761905F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(92, 60);
            this.tableLayoutPanel1.TabIndex = 52;
            this.tableLayoutPanel1.Visible = false;
            // 
            // grpSharing
            // 
            appearance86.BackColor = System.Drawing.Color.White;
            appearance86.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpSharing.Appearance = appearance86;
            this.grpSharing.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderlessBoxUnchanging;
            appearance87.BackColor = System.Drawing.Color.White;
            appearance87.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.grpSharing.ContentAreaAppearance = appearance87;
            this.grpSharing.Controls.Add(this.ultraLabel17);
            this.grpSharing.Controls.Add(this.ultraLabel11);
            this.grpSharing.Controls.Add(this.ultraLabel10);
            this.grpSharing.Controls.Add(this.ultraLabel9);
            this.grpSharing.Controls.Add(this.ultraLabel8);
            this.grpSharing.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpSharing.Location = new System.Drawing.Point(74, 3);
            this.grpSharing.Name = "grpSharing";
            this.grpSharing.Size = new System.Drawing.Size(15, 51);
            this.grpSharing.TabIndex = 51;
            this.grpSharing.UseAppStyling = false;
            // 
            // ultraLabel17
            // 
            appearance88.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            this.ultraLabel17.Appearance = appearance88;
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel17.Location = new System.Drawing.Point(19, 98);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(61, 16);
            this.ultraLabel17.TabIndex = 47;
            this.ultraLabel17.Text = " - Errors";
            // 
            // ultraLabel11
            // 
            appearance89.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.delete;
            this.ultraLabel11.Appearance = appearance89;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel11.Location = new System.Drawing.Point(19, 76);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(69, 16);
            this.ultraLabel11.TabIndex = 47;
            this.ultraLabel11.Text = " - Deleted";
            // 
            // ultraLabel10
            // 
            appearance90.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.SychronizeListHS;
            this.ultraLabel10.Appearance = appearance90;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel10.Location = new System.Drawing.Point(19, 55);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(86, 16);
            this.ultraLabel10.TabIndex = 47;
            this.ultraLabel10.Text = " - Reconciled";
            // 
            // ultraLabel9
            // 
            appearance91.Image = ((object)(resources.GetObject("appearance87.Image")));
            this.ultraLabel9.Appearance = appearance91;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel9.Location = new System.Drawing.Point(19, 34);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(75, 16);
            this.ultraLabel9.TabIndex = 47;
            this.ultraLabel9.Text = " - Exported";
            // 
            // ultraLabel8
            // 
            appearance92.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.import;
            this.ultraLabel8.Appearance = appearance92;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel8.Location = new System.Drawing.Point(19, 13);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(75, 16);
            this.ultraLabel8.TabIndex = 47;
            this.ultraLabel8.Text = " - Imported";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraListView1);
            this.panel3.Controls.Add(this.ultraLabel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(65, 1);
            this.panel3.TabIndex = 50;
            // 
            // ultraListView1
            // 
            appearance93.BackColor = System.Drawing.Color.White;
            this.ultraListView1.Appearance = appearance93;
            this.ultraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraListView1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraListView1.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            CalendarOwners,
            TaskOwners});
            this.InitializeOptionsAndAnalysisPages();
            this.InitializeRemainingPagesAndForm();
        }

        #endregion
    }
}

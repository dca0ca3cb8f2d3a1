using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using ellaDor.LDM.UI.Plugins.OutlookSync.Properties;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    public partial class OutlookImportWizard : Form
    {
        /// <summary>
        /// Conflict choice values: 1 keeps the LDMoffice item, 2 keeps Outlook's, 0 keeps the
        /// newest.
        /// </summary>
        private void InitializeOptionsAndAnalysisPages()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Contacts", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tasks", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Appointments", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            // 
            // ultraListView1
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.ItemSettings.Appearance = appearance1;
            this.ultraListView1.Location = new System.Drawing.Point(9, -3);
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.MainColumn.ItemAppearance = appearance2;
            this.ultraListView1.MainColumn.Width = 100;
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(415, 123);
            appearance3.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.import;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraListViewSubItemColumn1.HeaderAppearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            ultraListViewSubItemColumn1.SubItemAppearance = appearance4;
            ultraListViewSubItemColumn1.Width = 75;
            appearance5.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.SychronizeListHS;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraListViewSubItemColumn2.HeaderAppearance = appearance5;
            appearance6.TextHAlignAsString = "Center";
            ultraListViewSubItemColumn2.SubItemAppearance = appearance6;
            ultraListViewSubItemColumn2.Width = 60;
            appearance7.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.delete;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraListViewSubItemColumn3.HeaderAppearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            ultraListViewSubItemColumn3.SubItemAppearance = appearance8;
            ultraListViewSubItemColumn3.Width = 60;
            appearance9.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraListViewSubItemColumn4.HeaderAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            ultraListViewSubItemColumn4.SubItemAppearance = appearance10;
            ultraListViewSubItemColumn4.Width = 60;
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.ultraListView1.TabIndex = 48;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.UseAppStyling = false;
            this.ultraListView1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.ViewSettingsDetails.ColumnHeaderAppearance = appearance11;
            this.ultraListView1.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            appearance12.BackColor = System.Drawing.Color.White;
            this.ultraListView1.ViewSettingsDetails.SubItemAppearance = appearance12;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel7.Location = new System.Drawing.Point(18, 24);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel7.TabIndex = 47;
            this.ultraLabel7.Text = "Import";
            this.ultraLabel7.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel30);
            this.panel2.Controls.Add(this.ultraLabel29);
            this.panel2.Controls.Add(this.ultraLabel22);
            this.panel2.Controls.Add(this.ultraLabel31);
            this.panel2.Controls.Add(this.ultraLabel28);
            this.panel2.Controls.Add(this.ultraLabel24);
            this.panel2.Controls.Add(this.ultraLabel23);
            this.panel2.Controls.Add(this.ultraLabel27);
            this.panel2.Controls.Add(this.ultraLabel15);
            this.panel2.Controls.Add(this.ultraLabel21);
            this.panel2.Controls.Add(this.ultraLabel25);
            this.panel2.Controls.Add(this.ultraLabel14);
            this.panel2.Controls.Add(this.ultraLabel16);
            this.panel2.Controls.Add(this.ultraLabel13);
            this.panel2.Controls.Add(this.ultraLabel12);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel26);
            this.panel2.Controls.Add(this.ultraLabel20);
            this.panel2.Controls.Add(this.ultraLabel19);
            this.panel2.Controls.Add(this.ultraLabel18);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(65, 51);
            this.panel2.TabIndex = 49;
            // 
            // ultraLabel30
            // 
            appearance13.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Control_ErrorProvider;
            this.ultraLabel30.Appearance = appearance13;
            this.ultraLabel30.AutoSize = true;
            this.ultraLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel30.Location = new System.Drawing.Point(331, 21);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel30.TabIndex = 47;
            // 
            // ultraLabel29
            // 
            appearance14.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.delete;
            this.ultraLabel29.Appearance = appearance14;
            this.ultraLabel29.AutoSize = true;
            this.ultraLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel29.Location = new System.Drawing.Point(265, 21);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel29.TabIndex = 47;
            // 
            // ultraLabel22
            // 
            appearance15.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.SychronizeListHS;
            this.ultraLabel22.Appearance = appearance15;
            this.ultraLabel22.AutoSize = true;
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel22.Location = new System.Drawing.Point(192, 19);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel22.TabIndex = 47;
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.AutoSize = true;
            this.ultraLabel31.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel31.Location = new System.Drawing.Point(331, 98);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel31.TabIndex = 47;
            this.ultraLabel31.Text = "9999";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.AutoSize = true;
            this.ultraLabel28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel28.Location = new System.Drawing.Point(266, 97);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel28.TabIndex = 47;
            this.ultraLabel28.Text = "9999";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.AutoSize = true;
            this.ultraLabel24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel24.Location = new System.Drawing.Point(331, 73);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel24.TabIndex = 47;
            this.ultraLabel24.Text = "9999";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.AutoSize = true;
            this.ultraLabel23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel23.Location = new System.Drawing.Point(266, 72);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel23.TabIndex = 47;
            this.ultraLabel23.Text = "9999";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.AutoSize = true;
            this.ultraLabel27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel27.Location = new System.Drawing.Point(187, 97);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel27.TabIndex = 47;
            this.ultraLabel27.Text = "9999";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel15.Location = new System.Drawing.Point(329, 47);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel15.TabIndex = 47;
            this.ultraLabel15.Text = "9999";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel21.Location = new System.Drawing.Point(187, 72);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel21.TabIndex = 47;
            this.ultraLabel21.Text = "9999";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.AutoSize = true;
            this.ultraLabel25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel25.Location = new System.Drawing.Point(118, 97);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel25.TabIndex = 47;
            this.ultraLabel25.Text = "9999";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel14.Location = new System.Drawing.Point(264, 46);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel14.TabIndex = 47;
            this.ultraLabel14.Text = "9999";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel16.Location = new System.Drawing.Point(118, 72);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel16.TabIndex = 47;
            this.ultraLabel16.Text = "9999";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel13.Location = new System.Drawing.Point(185, 46);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel13.TabIndex = 47;
            this.ultraLabel13.Text = "9999";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel12.Location = new System.Drawing.Point(116, 46);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(29, 14);
            this.ultraLabel12.TabIndex = 47;
            this.ultraLabel12.Text = "9999";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Import";
            // 
            // ultraLabel26
            // 
            appearance16.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.contacts;
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel26.Appearance = appearance16;
            this.ultraLabel26.AutoSize = true;
            this.ultraLabel26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel26.Location = new System.Drawing.Point(11, 98);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel26.TabIndex = 47;
            this.ultraLabel26.Text = "Contacts";
            // 
            // ultraLabel20
            // 
            appearance17.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.TaskHS;
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance17;
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel20.Location = new System.Drawing.Point(11, 72);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(50, 16);
            this.ultraLabel20.TabIndex = 47;
            this.ultraLabel20.Text = "Tasks";
            // 
            // ultraLabel19
            // 
            appearance18.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.import;
            this.ultraLabel19.Appearance = appearance18;
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel19.Location = new System.Drawing.Point(123, 21);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel19.TabIndex = 47;
            // 
            // ultraLabel18
            // 
            appearance19.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance19;
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraLabel18.Location = new System.Drawing.Point(11, 46);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel18.TabIndex = 47;
            this.ultraLabel18.Text = " Appointments";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Location = new System.Drawing.Point(74, 60);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(15, 1);
            this.listView1.TabIndex = 52;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // lblNowSyncing
            // 
            appearance20.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.O2F;
            appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblNowSyncing.Appearance = appearance20;
            this.lblNowSyncing.AutoSize = true;
            this.lblNowSyncing.ImageSize = new System.Drawing.Size(48, 48);
            this.lblNowSyncing.Location = new System.Drawing.Point(16, 47);
            this.lblNowSyncing.Name = "lblNowSyncing";
            this.lblNowSyncing.Size = new System.Drawing.Size(48, 48);
            this.lblNowSyncing.TabIndex = 48;
            this.lblNowSyncing.Visible = false;
            // 
            // lblSyncCompleted
            // 
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.lblSyncCompleted.Appearance = appearance21;
            this.lblSyncCompleted.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSyncCompleted.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncCompleted.Location = new System.Drawing.Point(0, 0);
            this.lblSyncCompleted.Name = "lblSyncCompleted";
            this.lblSyncCompleted.Padding = new System.Drawing.Size(10, 10);
            this.lblSyncCompleted.Size = new System.Drawing.Size(558, 46);
            this.lblSyncCompleted.TabIndex = 49;
            this.lblSyncCompleted.Text = "Synchronization completed successfully.";
            this.lblSyncCompleted.UseAppStyling = false;
            this.lblSyncCompleted.Visible = false;
            // 
            // pnlSyncOptions
            // 
            this.pnlSyncOptions.BackColor = System.Drawing.Color.Transparent;
            this.pnlSyncOptions.Controls.Add(this.cbxConflictResolution);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel46);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel43);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel40);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel38);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel6);
            this.pnlSyncOptions.Controls.Add(this.chkSynchronizeDeletes);
            this.pnlSyncOptions.Controls.Add(this.ultraLabel5);
            this.pnlSyncOptions.Controls.Add(this.chkExport);
            this.pnlSyncOptions.Controls.Add(this.chkImport);
            this.pnlSyncOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSyncOptions.Location = new System.Drawing.Point(0, 69);
            this.pnlSyncOptions.Name = "pnlSyncOptions";
            this.pnlSyncOptions.Size = new System.Drawing.Size(558, 312);
            this.pnlSyncOptions.TabIndex = 49;
            // 
            // cbxConflictResolution
            // 
            appearance22.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxConflictResolution.Appearance = appearance22;
            this.cbxConflictResolution.AutoSize = false;
            this.cbxConflictResolution.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Keep LDMoffice item";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Keep Microsoft Outlook item";
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Keep the most recent item";
            this.cbxConflictResolution.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cbxConflictResolution.Location = new System.Drawing.Point(48, 266);
            this.cbxConflictResolution.Name = "cbxConflictResolution";
            this.cbxConflictResolution.Size = new System.Drawing.Size(273, 19);
            this.cbxConflictResolution.TabIndex = 109;
            this.cbxConflictResolution.UseAppStyling = false;
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.AutoSize = true;
            this.ultraLabel46.Location = new System.Drawing.Point(46, 243);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(392, 14);
            this.ultraLabel46.TabIndex = 108;
            this.ultraLabel46.Text = "When an item is changed both in LDMoffice and Microsoft Outlook ...";
            this.ultraLabel46.UseAppStyling = false;
            this.ultraLabel46.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.AutoSize = true;
            this.ultraLabel43.Location = new System.Drawing.Point(20, 216);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(102, 14);
            this.ultraLabel43.TabIndex = 108;
            this.ultraLabel43.Text = "Conflict Resolution:";
            this.ultraLabel43.UseAppStyling = false;
            this.ultraLabel43.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel40
            // 
            appearance23.BackColor = System.Drawing.Color.DarkGray;
            this.ultraLabel40.Appearance = appearance23;
            this.ultraLabel40.Location = new System.Drawing.Point(26, 223);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(521, 1);
            this.ultraLabel40.TabIndex = 107;
            this.ultraLabel40.UseAppStyling = false;
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Location = new System.Drawing.Point(72, 175);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(453, 37);
            this.ultraLabel38.TabIndex = 4;
            this.ultraLabel38.Text = "Selecting this option removes items deleted from Microsoft Outlook in LDMoffice and vice-versa.";
            this.ultraLabel38.UseAppStyling = false;
            this.ultraLabel38.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(48, 109);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(486, 37);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Selecting this option would allow you to export LDMoffice appointments, tasks and contacts to Microsoft Outlook.";
            this.ultraLabel6.UseAppStyling = false;
            this.ultraLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkSynchronizeDeletes
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkSynchronizeDeletes.Appearance = appearance24;
            this.chkSynchronizeDeletes.BackColor = System.Drawing.Color.Transparent;
            this.chkSynchronizeDeletes.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSynchronizeDeletes.Location = new System.Drawing.Point(52, 149);
            this.chkSynchronizeDeletes.Name = "chkSynchronizeDeletes";
            this.chkSynchronizeDeletes.Size = new System.Drawing.Size(460, 20);
            this.chkSynchronizeDeletes.TabIndex = 3;
            this.chkSynchronizeDeletes.Text = "Synchronize Deletes";
            this.chkSynchronizeDeletes.UseAppStyling = false;
            this.chkSynchronizeDeletes.CheckedChanged += new System.EventHandler(this.SyncOptionsChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(48, 44);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(486, 37);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Selecting this option would allow you to import your Outlook appointments, tasks and contacts into LDMoffice.";
            this.ultraLabel5.UseAppStyling = false;
            this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkExport
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkExport.Appearance = appearance25;
            this.chkExport.BackColor = System.Drawing.Color.Transparent;
            this.chkExport.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkExport.Location = new System.Drawing.Point(28, 83);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(460, 20);
            this.chkExport.TabIndex = 3;
            this.chkExport.Text = "Export LDMoffice data to Outlook";
            this.chkExport.UseAppStyling = false;
            this.chkExport.CheckedChanged += new System.EventHandler(this.SyncOptionsChanged);
            // 
            // chkImport
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkImport.Appearance = appearance26;
            this.chkImport.BackColor = System.Drawing.Color.Transparent;
            this.chkImport.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkImport.Location = new System.Drawing.Point(28, 19);
            this.chkImport.Name = "chkImport";
            this.chkImport.Size = new System.Drawing.Size(460, 20);
            this.chkImport.TabIndex = 3;
            this.chkImport.Text = "Import Outlook data into LDMoffice";
            this.chkImport.UseAppStyling = false;
            this.chkImport.CheckedChanged += new System.EventHandler(this.SyncOptionsChanged);
            // 
            // pnlAnalysisPage
            // 
            this.pnlAnalysisPage.BackColor = System.Drawing.Color.Transparent;
            this.pnlAnalysisPage.Controls.Add(this.pnlAnalysisError);
            this.pnlAnalysisPage.Controls.Add(this.prgAnalysis);
            this.pnlAnalysisPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnalysisPage.Location = new System.Drawing.Point(0, 69);
            this.pnlAnalysisPage.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnalysisPage.Name = "pnlAnalysisPage";
            this.pnlAnalysisPage.Size = new System.Drawing.Size(558, 312);
            this.pnlAnalysisPage.TabIndex = 20;
            // 
            // pnlAnalysisError
            // 
            this.pnlAnalysisError.Controls.Add(this.lblAnalysisErrorMessage);
            this.pnlAnalysisError.Controls.Add(this.btnRetryAnalysis);
            this.pnlAnalysisError.Controls.Add(this.ultraLabel36);
            this.pnlAnalysisError.Controls.Add(this.ultraLabel37);
            this.pnlAnalysisError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnalysisError.Location = new System.Drawing.Point(0, 0);
            this.pnlAnalysisError.Name = "pnlAnalysisError";
            this.pnlAnalysisError.Size = new System.Drawing.Size(558, 151);
            this.pnlAnalysisError.TabIndex = 45;
            this.pnlAnalysisError.Visible = false;
            // 
            // lblAnalysisErrorMessage
            // 
            this.lblAnalysisErrorMessage.Location = new System.Drawing.Point(48, 78);
            this.lblAnalysisErrorMessage.Name = "lblAnalysisErrorMessage";
            this.lblAnalysisErrorMessage.Size = new System.Drawing.Size(502, 35);
            this.lblAnalysisErrorMessage.TabIndex = 14;
            this.lblAnalysisErrorMessage.UseAppStyling = false;
            this.lblAnalysisErrorMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnRetryAnalysis
            // 
            this.btnRetryAnalysis.Location = new System.Drawing.Point(481, 121);
            this.btnRetryAnalysis.Name = "btnRetryAnalysis";
            this.btnRetryAnalysis.Size = new System.Drawing.Size(70, 24);
            this.btnRetryAnalysis.TabIndex = 15;
            this.btnRetryAnalysis.Text = "Try Again";
            this.btnRetryAnalysis.UseAppStyling = false;
            this.btnRetryAnalysis.Click += new System.EventHandler(this.btnRetryAnalysis_Click);
            // 
            // ultraLabel36
            // 
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.SizeInPoints = 12F;
            appearance27.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.error1;
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel36.Appearance = appearance27;
            this.ultraLabel36.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraLabel36.Location = new System.Drawing.Point(12, 13);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(450, 35);
            this.ultraLabel36.TabIndex = 14;
            this.ultraLabel36.Text = "Unable to access Microsoft Outlook. ";
            this.ultraLabel36.UseAppStyling = false;
            this.ultraLabel36.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel37.Location = new System.Drawing.Point(46, 59);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(460, 17);
            this.ultraLabel37.TabIndex = 1;
            this.ultraLabel37.Text = "Microsoft Outlook returned the following error message:";
            this.ultraLabel37.UseAppStyling = false;
            // 
            // pnlWorkingWithOutlook
            // 
            this.pnlWorkingWithOutlook.BackColor = System.Drawing.Color.Transparent;
            this.pnlWorkingWithOutlook.Controls.Add(this.chkNoOutlookHelp);
            this.pnlWorkingWithOutlook.Controls.Add(this.helpViewer);
            this.pnlWorkingWithOutlook.Controls.Add(this.ultraLabel33);
            this.pnlWorkingWithOutlook.Controls.Add(this.ultraLabel32);
            this.pnlWorkingWithOutlook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWorkingWithOutlook.Location = new System.Drawing.Point(0, 0);
            this.pnlWorkingWithOutlook.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWorkingWithOutlook.Name = "pnlWorkingWithOutlook";
            this.pnlWorkingWithOutlook.Size = new System.Drawing.Size(558, 381);
            this.pnlWorkingWithOutlook.TabIndex = 50;
            // 
            // chkNoOutlookHelp
            // 
            this.chkNoOutlookHelp.Location = new System.Drawing.Point(9, 286);
            this.chkNoOutlookHelp.Name = "chkNoOutlookHelp";
            this.chkNoOutlookHelp.Size = new System.Drawing.Size(186, 20);
            this.chkNoOutlookHelp.TabIndex = 28;
            this.chkNoOutlookHelp.Text = "Do not display this screen again";
            this.chkNoOutlookHelp.UseAppStyling = false;
            this.chkNoOutlookHelp.CheckedChanged += new System.EventHandler(this.chkNoOutlookHelp_CheckedChanged);
            // 
            // helpViewer
            // 
            this.helpViewer.AllowWebBrowserDrop = false;
            this.helpViewer.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpViewer.IsWebBrowserContextMenuEnabled = false;
            this.helpViewer.Location = new System.Drawing.Point(0, 0);
            this.helpViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.helpViewer.Name = "helpViewer";
            this.helpViewer.ScriptErrorsSuppressed = true;
            this.helpViewer.Size = new System.Drawing.Size(558, 282);
            this.helpViewer.TabIndex = 27;
            this.helpViewer.WebBrowserShortcutsEnabled = false;
            // 
            // ultraLabel33
            // 
            appearance28.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.error1;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel33.Appearance = appearance28;
            this.ultraLabel33.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraLabel33.Location = new System.Drawing.Point(22, 15);
            this.ultraLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(520, 43);
            this.ultraLabel33.TabIndex = 25;
            this.ultraLabel33.Text = "  An error was encountered while loading help. \r\n\r\n  Please select the Outlook Sync topic from the help file.";
            this.ultraLabel33.UseAppStyling = false;
            this.ultraLabel33.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraLabel33.Visible = false;
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(219, 285);
            this.ultraLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(339, 30);
            this.ultraLabel32.TabIndex = 25;
            this.ultraLabel32.Text = "(To see this screen again, select \"Turn on\" in the Welcome screen of this wizard.)";
            this.ultraLabel32.UseAppStyling = false;
            this.ultraLabel32.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraLabel32.Visible = false;
            // 
            // pnlAnalysedResultsPage
            // 
            this.pnlAnalysedResultsPage.Controls.Add(this.grpStoreDetails);
            this.pnlAnalysedResultsPage.Controls.Add(this.tvAnalysedResults);
            this.pnlAnalysedResultsPage.Controls.Add(this.lblOutlookInternalVersion);
            this.pnlAnalysedResultsPage.Controls.Add(this.lblOutlookVersion);
            this.pnlAnalysedResultsPage.Controls.Add(this.lblAnalysisResults);
            this.pnlAnalysedResultsPage.Controls.Add(this.lblCategoryCount);
            this.pnlAnalysedResultsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnalysedResultsPage.Location = new System.Drawing.Point(0, 0);
            this.pnlAnalysedResultsPage.Name = "pnlAnalysedResultsPage";
            this.pnlAnalysedResultsPage.Size = new System.Drawing.Size(558, 381);
            this.pnlAnalysedResultsPage.TabIndex = 47;
            // 
            // grpStoreDetails
            // 
            this.grpStoreDetails.Controls.Add(this.lblFolderDetails);
            this.grpStoreDetails.Controls.Add(this.lblTypeFolderDetails);
            this.grpStoreDetails.Controls.Add(this.lblSeparator2);
            this.grpStoreDetails.Controls.Add(this.lblSeparator1);
            this.grpStoreDetails.Controls.Add(this.lblFolder);
            this.grpStoreDetails.Controls.Add(this.lblTypeFolder);
            this.grpStoreDetails.Controls.Add(this.lblContactCount);
            this.grpStoreDetails.Controls.Add(this.lblTaskCount);
            this.grpStoreDetails.Controls.Add(this.lblAppointmentCount);
            this.grpStoreDetails.Location = new System.Drawing.Point(293, 67);
            this.grpStoreDetails.Name = "grpStoreDetails";
            this.grpStoreDetails.Size = new System.Drawing.Size(258, 242);
            this.grpStoreDetails.TabIndex = 49;
            this.grpStoreDetails.Text = "Selected Folder";
            this.grpStoreDetails.UseAppStyling = false;
            // 
            // lblFolderDetails
            // 
            this.lblFolderDetails.Location = new System.Drawing.Point(11, 177);
            this.lblFolderDetails.Name = "lblFolderDetails";
            this.lblFolderDetails.Size = new System.Drawing.Size(234, 42);
            this.lblFolderDetails.TabIndex = 14;
            this.lblFolderDetails.Text = "-1";
            this.lblFolderDetails.UseAppStyling = false;
            this.lblFolderDetails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTypeFolderDetails
            // 
            this.lblTypeFolderDetails.Location = new System.Drawing.Point(13, 78);
            this.lblTypeFolderDetails.Name = "lblTypeFolderDetails";
            this.lblTypeFolderDetails.Size = new System.Drawing.Size(234, 51);
            this.lblTypeFolderDetails.TabIndex = 14;
            this.lblTypeFolderDetails.Text = "-1";
            this.lblTypeFolderDetails.UseAppStyling = false;
            this.lblTypeFolderDetails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSeparator2
            // 
            appearance29.BackColor = System.Drawing.Color.Gainsboro;
            appearance29.BackColor2 = System.Drawing.Color.DarkGray;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.lblSeparator2.Appearance = appearance29;
            this.lblSeparator2.Location = new System.Drawing.Point(9, 152);
            this.lblSeparator2.Name = "lblSeparator2";
            this.lblSeparator2.Size = new System.Drawing.Size(240, 1);
            this.lblSeparator2.TabIndex = 18;
            this.lblSeparator2.UseAppStyling = false;
            // 
            // lblSeparator1
            // 
            appearance30.BackColor = System.Drawing.Color.Gainsboro;
            appearance30.BackColor2 = System.Drawing.Color.DarkGray;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.lblSeparator1.Appearance = appearance30;
            this.lblSeparator1.Location = new System.Drawing.Point(7, 49);
            this.lblSeparator1.Name = "lblSeparator1";
            this.lblSeparator1.Size = new System.Drawing.Size(240, 1);
            this.lblSeparator1.TabIndex = 18;
            this.lblSeparator1.UseAppStyling = false;
            // 
            // lblFolder
            // 
            appearance31.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.lblFolder.Appearance = appearance31;
            this.lblFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblFolder.Location = new System.Drawing.Point(13, 159);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(221, 17);
            this.lblFolder.TabIndex = 14;
            this.lblFolder.Text = "Calendar";
            this.lblFolder.UseAppStyling = false;
            this.lblFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTypeFolder
            // 
            appearance32.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.lblTypeFolder.Appearance = appearance32;
            this.lblTypeFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblTypeFolder.Location = new System.Drawing.Point(15, 57);
            this.lblTypeFolder.Name = "lblTypeFolder";
            this.lblTypeFolder.Size = new System.Drawing.Size(221, 17);
            this.lblTypeFolder.TabIndex = 14;
            this.lblTypeFolder.Text = "Calendar";
            this.lblTypeFolder.UseAppStyling = false;
            this.lblTypeFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblContactCount
            // 
            appearance33.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.contacts;
            this.lblContactCount.Appearance = appearance33;
            this.lblContactCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblContactCount.Location = new System.Drawing.Point(135, 27);
            this.lblContactCount.Name = "lblContactCount";
            this.lblContactCount.Size = new System.Drawing.Size(55, 17);
            this.lblContactCount.TabIndex = 14;
            this.lblContactCount.Text = "-1";
            ultraToolTipInfo1.ToolTipText = "Contacts";
            this.toolTip.SetUltraToolTip(this.lblContactCount, ultraToolTipInfo1);
            this.lblContactCount.UseAppStyling = false;
            this.lblContactCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTaskCount
            // 
            appearance34.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.TaskHS;
            this.lblTaskCount.Appearance = appearance34;
            this.lblTaskCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblTaskCount.Location = new System.Drawing.Point(74, 27);
            this.lblTaskCount.Name = "lblTaskCount";
            this.lblTaskCount.Size = new System.Drawing.Size(55, 17);
            this.lblTaskCount.TabIndex = 14;
            this.lblTaskCount.Text = "-1";
            ultraToolTipInfo2.ToolTipText = "Tasks";
            this.toolTip.SetUltraToolTip(this.lblTaskCount, ultraToolTipInfo2);
            this.lblTaskCount.UseAppStyling = false;
            this.lblTaskCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblAppointmentCount
            // 
            appearance35.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.Calendar_scheduleHS;
            this.lblAppointmentCount.Appearance = appearance35;
            this.lblAppointmentCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblAppointmentCount.Location = new System.Drawing.Point(13, 27);
            this.lblAppointmentCount.Name = "lblAppointmentCount";
            this.lblAppointmentCount.Size = new System.Drawing.Size(55, 17);
            this.lblAppointmentCount.TabIndex = 14;
            this.lblAppointmentCount.Text = "-1";
            ultraToolTipInfo3.ToolTipText = "Appointments";
            this.toolTip.SetUltraToolTip(this.lblAppointmentCount, ultraToolTipInfo3);
            this.lblAppointmentCount.UseAppStyling = false;
            this.lblAppointmentCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tvAnalysedResults
            // 
            this.tvAnalysedResults.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tvAnalysedResults.Location = new System.Drawing.Point(3, 71);
            this.tvAnalysedResults.Name = "tvAnalysedResults";
            _override1.Multiline = Infragistics.Win.DefaultableBoolean.True;
            appearance36.TextVAlignAsString = "Bottom";
            _override1.NodeAppearance = appearance36;
            this.tvAnalysedResults.Override = _override1;
            this.tvAnalysedResults.Size = new System.Drawing.Size(283, 215);
            this.tvAnalysedResults.TabIndex = 48;
            this.tvAnalysedResults.UseAppStyling = false;
            this.tvAnalysedResults.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.tvAnalysedResults.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvAnalysedResults_AfterCollapse);
        }
    }
}

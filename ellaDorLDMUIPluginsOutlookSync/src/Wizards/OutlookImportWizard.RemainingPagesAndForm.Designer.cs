namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards {
    using System;


    ///<summary>
    ///Represents the Outlook Sync Wizard.
    ///</summary>
    public partial class OutlookImportWizard : System.Windows.Forms.Form {

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeRemainingPagesAndForm() {
            tvAnalysedResults.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvAnalysedResults_AfterExpand);
            tvAnalysedResults.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvAnalysedResults_AfterCheck);
            tvAnalysedResults.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvAnalysedResults_AfterActivate);

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookImportWizard));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Categories", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
    
            appearance.TextHAlignAsString = "Right";
            appearance.TextVAlignAsString = "Middle";
            this.lblOutlookInternalVersion.Appearance = appearance;
            this.lblOutlookInternalVersion.Location = new System.Drawing.Point(110, 37);
            this.lblOutlookInternalVersion.Name = "lblOutlookInternalVersion";
            this.lblOutlookInternalVersion.Padding = new System.Drawing.Size(10, 0);
            this.lblOutlookInternalVersion.Size = new System.Drawing.Size(448, 25);
            this.lblOutlookInternalVersion.TabIndex = 14;
            this.lblOutlookInternalVersion.Text = "Internal Version: 12.0.0.34";
            this.lblOutlookInternalVersion.UseAppStyling = false;
            this.lblOutlookInternalVersion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
           
            appearance2.TextVAlignAsString = "Middle";
            
            this.lblOutlookVersion.Appearance = appearance2;
            this.lblOutlookVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOutlookVersion.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlookVersion.Location = new System.Drawing.Point(0, 0);
            this.lblOutlookVersion.Name = "lblOutlookVersion";
            this.lblOutlookVersion.Padding = new System.Drawing.Size(10, 10);
            this.lblOutlookVersion.Size = new System.Drawing.Size(558, 46);
            this.lblOutlookVersion.TabIndex = 47;
            this.lblOutlookVersion.Text = "You have Outlook 2007 installed.";
            this.lblOutlookVersion.UseAppStyling = false;

            

            appearance3.TextVAlignAsString = "Top";
            this.lblAnalysisResults.Appearance = appearance3;
            this.lblAnalysisResults.Location = new System.Drawing.Point(0, 80);
            this.lblAnalysisResults.Name = "lblAnalysisResults";
            this.lblAnalysisResults.Size = new System.Drawing.Size(558, 155);
            this.lblAnalysisResults.TabIndex = 46;
            this.lblAnalysisResults.TabStop = true;
            this.lblAnalysisResults.UseAppStyling = false;
            this.lblAnalysisResults.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblAnalysisResults.Value = resources.GetString("lblAnalysisResults.Value");

            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            appearance4.Image = global::ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.VSObject_Union_Friend;
            appearance4.TextVAlignAsString = "Middle";

            this.lblCategoryCount.Appearance = appearance4;
            this.lblCategoryCount.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCategoryCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblCategoryCount.InnerBorderPadding = new System.Drawing.Size(5, 0);
            this.lblCategoryCount.Location = new System.Drawing.Point(3, 288);
            this.lblCategoryCount.Name = "lblCategoryCount";
            this.lblCategoryCount.Size = new System.Drawing.Size(283, 24);
            this.lblCategoryCount.TabIndex = 14;
            this.lblCategoryCount.Text = "-1";
            ultraToolTipInfo1.ToolTipText = "Categories";
            this.toolTip.SetUltraToolTip(this.lblCategoryCount, ultraToolTipInfo1);
            this.lblCategoryCount.UseAppStyling = false;
            this.lblCategoryCount.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            
            
            //
            // pnlSchedulePage
            //
            this.pnlSchedulePage.BackColor = System.Drawing.Color.Transparent;
            this.pnlSchedulePage.Controls.Add(this.txtProfileName);
            this.pnlSchedulePage.Controls.Add(this.chkSynchronizeRegularly);
            this.pnlSchedulePage.Controls.Add(this.chkSaveProfile);
            this.pnlSchedulePage.Controls.Add(this.lvParticipatingProfiles);
            this.pnlSchedulePage.Controls.Add(this.lblProfileName);
            this.pnlSchedulePage.Controls.Add(this.pnlSchedule);
            this.pnlSchedulePage.Controls.Add(this.lblD_ParticipatingProfiles);
            this.pnlSchedulePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSchedulePage.Location = new System.Drawing.Point(0, 0);
            this.pnlSchedulePage.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSchedulePage.Name = "pnlSchedulePage";
            this.pnlSchedulePage.Size = new System.Drawing.Size(558, 381);
            this.pnlSchedulePage.TabIndex = 20;
            

            this.txtProfileName.Location = new System.Drawing.Point(42, 67);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(289, 21);
            this.txtProfileName.TabIndex = 0;
            this.txtProfileName.UseAppStyling = false;
            this.txtProfileName.ValueChanged += new System.EventHandler(this.txtProfileName_ValueChanged);
            
            this.chkSynchronizeRegularly.Location = new System.Drawing.Point(16, 97);
            this.chkSynchronizeRegularly.Name = "chkSynchronizeRegularly";
            this.chkSynchronizeRegularly.Size = new System.Drawing.Size(257, 20);
            this.chkSynchronizeRegularly.TabIndex = 89;
            this.chkSynchronizeRegularly.Text = "Schedule synchronization of all saved profiles";
            this.chkSynchronizeRegularly.UseAppStyling = false;
            this.chkSynchronizeRegularly.CheckedChanged += new System.EventHandler(this.chkSynchronizeRegularly_CheckedChanged);
            
            this.chkSaveProfile.Location = new System.Drawing.Point(16, 15);
            this.chkSaveProfile.Name = "chkSaveProfile";
            this.chkSaveProfile.Size = new System.Drawing.Size(270, 20);
            this.chkSaveProfile.TabIndex = 89;
            this.chkSaveProfile.Text = "Remember this profile";
            this.chkSaveProfile.UseAppStyling = false;
            this.chkSaveProfile.CheckedChanged += new System.EventHandler(this.chkSaveProfile_CheckedChanged);
            

            this.lblProfileName.Location = new System.Drawing.Point(42, 44);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(51, 16);
            this.lblProfileName.TabIndex = 88;
            this.lblProfileName.Text = "Name:";
            this.lblProfileName.UseAppStyling = false;
            
            //
            // pnlProfileSelectionPage
            //
            this.pnlProfileSelectionPage.BackColor = System.Drawing.Color.Transparent;
            this.pnlProfileSelectionPage.Controls.Add(this.pnlExistingProfiles);
            this.pnlProfileSelectionPage.Controls.Add(this.rdoExistingProfile);
            this.pnlProfileSelectionPage.Controls.Add(this.rdoNewProfile);
            this.pnlProfileSelectionPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProfileSelectionPage.Location = new System.Drawing.Point(0, 69);
            this.pnlProfileSelectionPage.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProfileSelectionPage.Name = "pnlProfileSelectionPage";
            this.pnlProfileSelectionPage.Size = new System.Drawing.Size(558, 312);
            this.pnlProfileSelectionPage.TabIndex = 20;
            
            //
            // pnlFinish
            //
            this.pnlFinish.BackColor = System.Drawing.Color.White;
            this.pnlFinish.Controls.Add(this.lblProfileInformation);
            this.pnlFinish.Controls.Add(this.lblFinishContentMain);
            this.pnlFinish.Controls.Add(this.lblFinishHeader);
            this.pnlFinish.Controls.Add(this.picFinishGraphic);
            this.pnlFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFinish.Location = new System.Drawing.Point(0, 0);
            this.pnlFinish.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFinish.Name = "pnlFinish";
            this.pnlFinish.Size = new System.Drawing.Size(558, 381);
            this.pnlFinish.TabIndex = 22;
            
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.BorderColor2 = System.Drawing.Color.LightGray;
            this.lblProfileInformation.Appearance = appearance5;
            this.lblProfileInformation.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblProfileInformation.Location = new System.Drawing.Point(180, 138);
            this.lblProfileInformation.Name = "lblProfileInformation";
            this.lblProfileInformation.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.lblProfileInformation.Size = new System.Drawing.Size(362, 228);
            this.lblProfileInformation.TabIndex = 15;
            this.lblProfileInformation.TabStop = true;
            this.lblProfileInformation.UseAppStyling = false;
            this.lblProfileInformation.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.lblProfileInformation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblProfileInformation.Value = "Profile Information";
            
            //
            // lblFinishContentMain
            //
            this.lblFinishContentMain.Location = new System.Drawing.Point(180, 72);
            this.lblFinishContentMain.Name = "lblFinishContentMain";
            this.lblFinishContentMain.Size = new System.Drawing.Size(360, 59);
            this.lblFinishContentMain.TabIndex = 2;
            this.lblFinishContentMain.Text = "The options you selected are listed below. To modify any of the selections, click Back.\r\n\r\nTo finish setting up this profile and synchronize, click Finish.";
            this.lblFinishContentMain.UseAppStyling = false;
            
            
            this.lblFinishHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishHeader.Location = new System.Drawing.Point(174, 8);
            this.lblFinishHeader.Name = "lblFinishHeader";
            this.lblFinishHeader.Size = new System.Drawing.Size(368, 50);
            this.lblFinishHeader.TabIndex = 1;
            this.lblFinishHeader.Text = "Completing Outlook Synchronization Profile Setup";
            //
            // picFinishGraphic
            //
            this.picFinishGraphic.Dock = System.Windows.Forms.DockStyle.Left;
            this.picFinishGraphic.Image = ((System.Drawing.Image)(resources.GetObject("picFinishGraphic.Image")));
            this.picFinishGraphic.Location = new System.Drawing.Point(0, 0);
            this.picFinishGraphic.Name = "picFinishGraphic";
            this.picFinishGraphic.Size = new System.Drawing.Size(166, 381);
            this.picFinishGraphic.TabIndex = 0;
            this.picFinishGraphic.TabStop = false;
            
            //
            // pnlWelcome
            //
            this.pnlWelcome.BackColor = System.Drawing.Color.White;
            this.pnlWelcome.Controls.Add(this.chkShowOutlookInstructions);
            this.pnlWelcome.Controls.Add(this.lblContentBottom);
            this.pnlWelcome.Controls.Add(this.ultraLabel1);
            this.pnlWelcome.Controls.Add(this.ultraLabel3);
            this.pnlWelcome.Controls.Add(this.lblContentMain);
            this.pnlWelcome.Controls.Add(this.lblWelcomeHeader);
            this.pnlWelcome.Controls.Add(this.picWelcomeGraphic);
            this.pnlWelcome.Controls.Add(this.ultraDropDownButton1);
            this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWelcome.Location = new System.Drawing.Point(0, 0);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(558, 381);
            this.pnlWelcome.TabIndex = 23;
            
            this.chkShowOutlookInstructions.Location = new System.Drawing.Point(180, 328);
            this.chkShowOutlookInstructions.Name = "chkShowOutlookInstructions";
            this.chkShowOutlookInstructions.Size = new System.Drawing.Size(210, 20);
            this.chkShowOutlookInstructions.TabIndex = 12;
            this.chkShowOutlookInstructions.Text = "Show help for syncing with Outlook";
            this.chkShowOutlookInstructions.UseAppStyling = false;
            this.chkShowOutlookInstructions.CheckedChanged += new System.EventHandler(this.chkShowOutlookInstructions_CheckedChanged);
            
            this.lblContentBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContentBottom.Location = new System.Drawing.Point(166, 358);
            this.lblContentBottom.Name = "lblContentBottom";
            this.lblContentBottom.Size = new System.Drawing.Size(392, 23);
            this.lblContentBottom.TabIndex = 3;
            this.lblContentBottom.Text = "To continue, click Next.";
            this.lblContentBottom.UseAppStyling = false;

            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(180, 140);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Note:";
            this.ultraLabel1.UseAppStyling = false;

            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(180, 157);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(360, 86);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "LDMoffice should have permission to access Microsoft Outlook data.\r\n\r\nTo know more about this and other requirements, enable the \"Show help for syncing with Outlook\" check box below.";
            this.ultraLabel3.UseAppStyling = false;

            this.lblContentMain.Location = new System.Drawing.Point(180, 72);
            this.lblContentMain.Name = "lblContentMain";
            this.lblContentMain.Size = new System.Drawing.Size(360, 59);
            this.lblContentMain.TabIndex = 2;
            this.lblContentMain.Text = resources.GetString("lblContentMain.Text");
            this.lblContentMain.UseAppStyling = false;
            
            
            this.lblWelcomeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomeHeader.Location = new System.Drawing.Point(174, 8);
            this.lblWelcomeHeader.Name = "lblWelcomeHeader";
            this.lblWelcomeHeader.Size = new System.Drawing.Size(368, 50);
            this.lblWelcomeHeader.TabIndex = 1;
            this.lblWelcomeHeader.Text = "Welcome to the Outlook Synchronization Wizard";

            this.picWelcomeGraphic.Dock = System.Windows.Forms.DockStyle.Left;
            this.picWelcomeGraphic.Image = ((System.Drawing.Image)(resources.GetObject("picWelcomeGraphic.Image")));
            this.picWelcomeGraphic.Location = new System.Drawing.Point(0, 0);
            this.picWelcomeGraphic.Name = "picWelcomeGraphic";
            this.picWelcomeGraphic.Size = new System.Drawing.Size(166, 381);
            this.picWelcomeGraphic.TabIndex = 0;
            this.picWelcomeGraphic.TabStop = false;
            
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.FontData.UnderlineAsString = "False";
            this.ultraDropDownButton1.Appearance = appearance6;
            this.ultraDropDownButton1.AutoSize = true;
            this.ultraDropDownButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ultraDropDownButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraDropDownButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance7.FontData.UnderlineAsString = "True";
            this.ultraDropDownButton1.HotTrackAppearance = appearance7;
            this.ultraDropDownButton1.Location = new System.Drawing.Point(458, 179);
            this.ultraDropDownButton1.Name = "ultraDropDownButton1";
            this.ultraDropDownButton1.PopupItemKey = "pnlOutlookAccess";
            this.ultraDropDownButton1.PopupItemProvider = this.popOutlookAccess;
            this.ultraDropDownButton1.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDownButton1.ShowFocusRect = false;
            this.ultraDropDownButton1.ShowOutline = false;
            this.ultraDropDownButton1.Size = new System.Drawing.Size(76, 16);
            this.ultraDropDownButton1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnRight;
            this.ultraDropDownButton1.TabIndex = 4;
            this.ultraDropDownButton1.Text = "Know more ";
            this.ultraDropDownButton1.UseAppStyling = false;
            this.ultraDropDownButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDropDownButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDropDownButton1.Visible = false;
            this.popOutlookAccess.PopupControl = this.grpOutlookAccess;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.grpOutlookAccess.Appearance = appearance8;
            this.grpOutlookAccess.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance9.BorderColor = System.Drawing.Color.DarkGray;
            this.grpOutlookAccess.ContentAreaAppearance = appearance9;
            this.grpOutlookAccess.Controls.Add(this.ultraLabel4);
            this.grpOutlookAccess.Controls.Add(this.ultraPictureBox1);
            this.grpOutlookAccess.Location = new System.Drawing.Point(175, 137);
            this.grpOutlookAccess.Name = "grpOutlookAccess";
            this.grpOutlookAccess.Size = new System.Drawing.Size(377, 235);
            this.grpOutlookAccess.TabIndex = 5;
            this.grpOutlookAccess.UseAppStyling = false;
            this.grpOutlookAccess.Visible = false;

            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 203);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(373, 30);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "When Microsoft Outlook displays this dialog, check \'Allow access\' and click \'Allow" +
                "\'.";
            this.ultraLabel4.UseAppStyling = false;
            this.ultraPictureBox1.AutoSize = true;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(5, 4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(362, 186);
            this.ultraPictureBox1.TabIndex = 5;
            
            //
            // pnlFooter
            //
            this.pnlFooter.Controls.Add(this.lblSeparatorBottom);
            this.pnlFooter.Controls.Add(this.btnBack);
            this.pnlFooter.Controls.Add(this.btnNext);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooter.Location = new System.Drawing.Point(0, 381);
            this.pnlFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(558, 49);
            this.pnlFooter.TabIndex = 1;
            
            appearance10.BackColor = System.Drawing.Color.DarkGray;
            this.lblSeparatorBottom.Appearance = appearance10;
            this.lblSeparatorBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSeparatorBottom.Location = new System.Drawing.Point(0, 0);
            this.lblSeparatorBottom.Name = "lblSeparatorBottom";
            this.lblSeparatorBottom.Size = new System.Drawing.Size(558, 1);
            this.lblSeparatorBottom.TabIndex = 17;
            this.lblSeparatorBottom.UseAppStyling = false;
            
            this.btnBack.Location = new System.Drawing.Point(306, 10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(70, 24);
            this.btnBack.TabIndex = 16;
            this.btnBack.Text = "< Back";
            this.btnBack.UseAppStyling = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            
            
            this.btnNext.Location = new System.Drawing.Point(378, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 24);
            this.btnNext.TabIndex = 15;
            this.btnNext.Text = "Next >";
            this.btnNext.UseAppStyling = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            
           
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(464, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseAppStyling = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            
            //
            // toolTip
            //
            this.toolTip.ContainingControl = this;
            

            //
            // OutlookImportWizard
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(558, 430);
            this.Controls.Add(this.tblWizardScreens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(564, 462);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(564, 462);
            this.Name = "OutlookImportWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "564, 462";
            this.Text = "Outlook Synchronization Wizard";

            this.Shown += new System.EventHandler(this.OutlookImportWizard_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OutlookImportWizard_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutlookImportWizard_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.OutlookImportWizard_PreviewKeyDown);

            this.pnlExistingProfiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpProfileDetails)).EndInit();
            this.grpProfileDetails.ResumeLayout(false);
            this.grpProfileDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSavedProfiles)).EndInit();
            this.pnlImportExportOptions.ResumeLayout(false);
            this.pnlImportExportOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOwners)).EndInit();
            this.grpOwners.ResumeLayout(false);
            this.pnlOwners.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOwners)).EndInit();
            this.pnlTaskOptions.ResumeLayout(false);
            this.pnlAppointmentOptions.ResumeLayout(false);
            this.pnlAppointmentOptions.PerformLayout();
            this.pnlSchedule.ResumeLayout(false);
            this.pnlSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleWindowEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleWindowStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleWindowEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxScheduleWindowStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRepeatPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvParticipatingProfiles)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderIcon)).EndInit();
            this.tblWizardScreens.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            this.pnlPageContainer.ResumeLayout(false);
            this.pnlImportExportOptionsPage.ResumeLayout(false);
            this.pnlProcessingPage.ResumeLayout(false);
            this.pnlProcessingPage.PerformLayout();
            this.pnlSyncSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpExportSummary)).EndInit();
            this.grpExportSummary.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpImportSummary)).EndInit();
            this.grpImportSummary.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSharing)).EndInit();
            this.grpSharing.ResumeLayout(false);
            this.grpSharing.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSyncOptions.ResumeLayout(false);
            this.pnlSyncOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxConflictResolution)).EndInit();
            this.pnlAnalysisPage.ResumeLayout(false);
            this.pnlAnalysisError.ResumeLayout(false);
            this.pnlWorkingWithOutlook.ResumeLayout(false);
            this.pnlAnalysedResultsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpStoreDetails)).EndInit();
            this.grpStoreDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvAnalysedResults)).EndInit();
            this.pnlSchedulePage.ResumeLayout(false);
            this.pnlSchedulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfileName)).EndInit();
            this.pnlProfileSelectionPage.ResumeLayout(false);
            this.pnlProfileSelectionPage.PerformLayout();
            this.pnlFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFinishGraphic)).EndInit();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWelcomeGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutlookAccess)).EndInit();
            this.grpOutlookAccess.ResumeLayout(false);
            this.grpOutlookAccess.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls
{
    partial class DateRangeSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.drpDateRange = new Infragistics.Win.Misc.UltraDropDownButton();
            this.popDateRange = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.pnlDateRange = new System.Windows.Forms.Panel();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.grpRangeEnd = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.optRangeEnd = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grpRangeStart = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.optRangeStart = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblBorder = new Infragistics.Win.Misc.UltraLabel();
            this.lblRangeDescription = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRangeEnd)).BeginInit();
            this.grpRangeEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRangeStart)).BeginInit();
            this.grpRangeStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeStart)).BeginInit();
            this.SuspendLayout();
            // 
            // drpDateRange
            // 
            this.drpDateRange.AcceptsFocus = false;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(178)))));
            appearance1.TextHAlignAsString = "Left";
            this.drpDateRange.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            appearance2.ForeColor = System.Drawing.Color.Blue;
            this.drpDateRange.HotTrackAppearance = appearance2;
            this.drpDateRange.Location = new System.Drawing.Point(256, 0);
            this.drpDateRange.Margin = new System.Windows.Forms.Padding(0);
            this.drpDateRange.Name = "drpDateRange";
            this.drpDateRange.PopupItemKey = "pnlDateRange";
            this.drpDateRange.PopupItemProvider = this.popDateRange;
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            this.drpDateRange.PressedAppearance = appearance3;
            this.drpDateRange.RightAlignPopup = Infragistics.Win.DefaultableBoolean.True;
            this.drpDateRange.Size = new System.Drawing.Size(17, 20);
            this.drpDateRange.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.drpDateRange.TabIndex = 8;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.False;
            this.toolTip.SetUltraToolTip(this.drpDateRange, ultraToolTipInfo2);
            this.drpDateRange.UseAppStyling = false;
            this.drpDateRange.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.drpDateRange.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.drpDateRange.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.drpDateRange.ClosedUp += new System.EventHandler(this.drpDateRange_ClosedUp);
            // 
            // popDateRange
            // 
            this.popDateRange.PopupControl = this.pnlDateRange;
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.BackColor = System.Drawing.Color.White;
            this.pnlDateRange.Controls.Add(this.btnOK);
            this.pnlDateRange.Controls.Add(this.btnCancel);
            this.pnlDateRange.Controls.Add(this.grpRangeEnd);
            this.pnlDateRange.Controls.Add(this.grpRangeStart);
            this.pnlDateRange.Controls.Add(this.lblBorder);
            this.pnlDateRange.Location = new System.Drawing.Point(0, 19);
            this.pnlDateRange.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDateRange.Name = "pnlDateRange";
            this.pnlDateRange.Size = new System.Drawing.Size(273, 148);
            this.pnlDateRange.TabIndex = 9;
            this.pnlDateRange.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(197, 119);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 24);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "OK";
            this.btnOK.UseAppStyling = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(15, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseAppStyling = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpRangeEnd
            // 
            this.grpRangeEnd.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpRangeEnd.Controls.Add(this.dtpEndDate);
            this.grpRangeEnd.Controls.Add(this.optRangeEnd);
            this.grpRangeEnd.Location = new System.Drawing.Point(136, 3);
            this.grpRangeEnd.Name = "grpRangeEnd";
            this.grpRangeEnd.Size = new System.Drawing.Size(131, 111);
            this.grpRangeEnd.TabIndex = 1;
            this.grpRangeEnd.Text = "To:";
            this.grpRangeEnd.UseAppStyling = false;
            // 
            // dtpEndDate
            // 
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            this.dtpEndDate.Appearance = appearance4;
            this.dtpEndDate.DateTime = new System.DateTime(2009, 4, 4, 0, 0, 0, 0);
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Location = new System.Drawing.Point(28, 84);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Nullable = false;
            this.dtpEndDate.Size = new System.Drawing.Size(85, 21);
            this.dtpEndDate.TabIndex = 5;
            this.dtpEndDate.UseAppStyling = false;
            this.dtpEndDate.Value = new System.DateTime(2009, 4, 4, 0, 0, 0, 0);
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            // 
            // optRangeEnd
            // 
            this.optRangeEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Latest";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "Today";
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Specific Date";
            this.optRangeEnd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optRangeEnd.ItemSpacingVertical = 7;
            this.optRangeEnd.Location = new System.Drawing.Point(12, 19);
            this.optRangeEnd.Name = "optRangeEnd";
            this.optRangeEnd.Size = new System.Drawing.Size(117, 65);
            this.optRangeEnd.TabIndex = 0;
            this.optRangeEnd.UseAppStyling = false;
            this.optRangeEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optRangeEnd.ValueChanged += new System.EventHandler(this.optRangeEnd_ValueChanged);
            // 
            // grpRangeStart
            // 
            this.grpRangeStart.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpRangeStart.Controls.Add(this.dtpStartDate);
            this.grpRangeStart.Controls.Add(this.optRangeStart);
            this.grpRangeStart.Location = new System.Drawing.Point(3, 3);
            this.grpRangeStart.Margin = new System.Windows.Forms.Padding(0);
            this.grpRangeStart.Name = "grpRangeStart";
            this.grpRangeStart.Size = new System.Drawing.Size(131, 111);
            this.grpRangeStart.TabIndex = 1;
            this.grpRangeStart.Text = "From: ";
            this.grpRangeStart.UseAppStyling = false;
            // 
            // dtpStartDate
            // 
            appearance5.BackColorDisabled = System.Drawing.Color.Transparent;
            this.dtpStartDate.Appearance = appearance5;
            this.dtpStartDate.DateTime = new System.DateTime(2009, 4, 4, 0, 0, 0, 0);
            this.dtpStartDate.Enabled = false;
            this.dtpStartDate.Location = new System.Drawing.Point(28, 84);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Nullable = false;
            this.dtpStartDate.Size = new System.Drawing.Size(85, 21);
            this.dtpStartDate.TabIndex = 5;
            this.dtpStartDate.UseAppStyling = false;
            this.dtpStartDate.Value = new System.DateTime(2009, 4, 4, 0, 0, 0, 0);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // optRangeStart
            // 
            this.optRangeStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem4.DataValue = 0;
            valueListItem4.DisplayText = "Earliest";
            valueListItem5.DataValue = 0;
            valueListItem5.DisplayText = "Today";
            valueListItem6.DataValue = 0;
            valueListItem6.DisplayText = "Specific Date";
            this.optRangeStart.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.optRangeStart.ItemSpacingVertical = 7;
            this.optRangeStart.Location = new System.Drawing.Point(12, 19);
            this.optRangeStart.Name = "optRangeStart";
            this.optRangeStart.Size = new System.Drawing.Size(117, 65);
            this.optRangeStart.TabIndex = 0;
            this.optRangeStart.UseAppStyling = false;
            this.optRangeStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optRangeStart.ValueChanged += new System.EventHandler(this.optRangeStart_ValueChanged);
            // 
            // lblBorder
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            appearance6.TextVAlignAsString = "Middle";
            this.lblBorder.Appearance = appearance6;
            this.lblBorder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.lblBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBorder.Location = new System.Drawing.Point(0, 0);
            this.lblBorder.Margin = new System.Windows.Forms.Padding(0);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(273, 148);
            this.lblBorder.TabIndex = 10;
            this.lblBorder.UseAppStyling = false;
            this.lblBorder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblRangeDescription
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(172)))), ((int)(((byte)(178)))));
            appearance7.TextVAlignAsString = "Middle";
            this.lblRangeDescription.Appearance = appearance7;
            this.lblRangeDescription.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.lblRangeDescription.Location = new System.Drawing.Point(0, 0);
            this.lblRangeDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblRangeDescription.Name = "lblRangeDescription";
            this.lblRangeDescription.Padding = new System.Drawing.Size(2, 0);
            this.lblRangeDescription.Size = new System.Drawing.Size(265, 20);
            this.lblRangeDescription.TabIndex = 10;
            this.lblRangeDescription.Text = "Selected Date Range";
            this.lblRangeDescription.UseAppStyling = false;
            this.lblRangeDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblRangeDescription.Click += new System.EventHandler(this.lblRangeDescription_Click);
            // 
            // toolTip
            // 
            this.toolTip.ContainingControl = this;
            this.toolTip.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office;
            this.toolTip.UseAppStyling = false;
            // 
            // DateRangeSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.drpDateRange);
            this.Controls.Add(this.lblRangeDescription);
            this.Controls.Add(this.pnlDateRange);
            this.Name = "DateRangeSelector";
            this.Size = new System.Drawing.Size(273, 167);
            this.pnlDateRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRangeEnd)).EndInit();
            this.grpRangeEnd.ResumeLayout(false);
            this.grpRangeEnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRangeStart)).EndInit();
            this.grpRangeStart.ResumeLayout(false);
            this.grpRangeStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeStart)).EndInit();
            this.ResumeLayout(false);

        }
        private Infragistics.Win.Misc.UltraDropDownButton drpDateRange;
        private Infragistics.Win.Misc.UltraPopupControlContainer popDateRange;
        private System.Windows.Forms.Panel pnlDateRange;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optRangeStart;
        private Infragistics.Win.Misc.UltraGroupBox grpRangeStart;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpStartDate;
        private Infragistics.Win.Misc.UltraGroupBox grpRangeEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEndDate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optRangeEnd;
        private Infragistics.Win.Misc.UltraLabel lblRangeDescription;
        private Infragistics.Win.Misc.UltraLabel lblBorder;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTip;
        #endregion
    }
}

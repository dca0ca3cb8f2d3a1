/*
 * Provides a compact date-range picker: a description label plus a drop-down button that opens a
 * popup panel with From and To option sets, each offering an open bound, Today or a specific date.
 * The Tag of each option item holds the date that option stands for. HandleSelectionChange reads
 * the checked items' Tags into dateRange and refreshes the label. Configure or the property
 * setters supply bounds and types, and PreSelect pushes them into the controls once a non-empty
 * range and two known types are present. The ignoreEvents flag keeps programmatic updates from
 * re-entering HandleSelectionChange, and closing the popup reopens it while the end precedes the
 * start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;


namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls
{
    /// <summary>
    /// This control encapsulates the Date Range selection functionality.
    /// </summary>
    public partial class DateRangeSelector : UserControl
    {
        /// <summary>
        /// Start and end option kinds. They mirror the option sets' values and are rewritten by
        /// HandleSelectionChange whenever the user picks another option.
        /// </summary>
        ConstantsAndEnums.DateRangeOptions rangeStartType;
        ConstantsAndEnums.DateRangeOptions rangeEndType;
        /// <summary>
        /// Set while code changes control values itself, so the ValueChanged handlers skip
        /// HandleSelectionChange and do not rebuild dateRange from half-updated selections.
        /// </summary>
        bool ignoreEvents;

        public DateRangeSelector()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it indexes the option items the designer
            // creates.
            this.InitializeUI();
        }

        #region Properties
        /// <summary>
        /// Minimum and Maximum dates allowed.
        /// </summary>
        public DateRange MinMax
        {
            get
            {
                return this.minMax;
            }
            set
            {
                // The bounds become the Tags of the Earliest and Latest items, so picking those
                // options yields these dates. An empty value leaves the old Tags in place, and
                // this setter never calls PreSelect.
                this.minMax = value;
                if (!this.minMax.IsEmpty)
                {
                    this.optRangeStart.Items[0].Tag = this.minMax.StartDate;
                    this.optRangeEnd.Items[0].Tag = this.minMax.EndDate;
                }
            }
        }
        DateRange minMax = new DateRange();

        /// <summary>
        /// Date Range across the Minimum/Maximum.
        /// </summary>
        public DateRange DateRange
        {
            get
            {
                return this.dateRange;
            }
            set
            {
                this.dateRange = value;
                bool emptyVal = this.dateRange.IsEmpty;
                // Storing the range is all that happens until both types are known; only then are
                // the controls refreshed.
                if (this.RequiredValuesSet())
                    this.PreSelect();
            }
        }
        DateRange dateRange = new DateRange();

        /// <summary>
        /// Start Type of the Range.
        /// </summary>
        public ConstantsAndEnums.DateRangeOptions RangeStartType
        {
            get
            {
                return this.rangeStartType;
            }
            set
            {
                this.ignoreEvents = true;
                this.rangeStartType = value;
                this.ignoreEvents = false;
                // Setting a type before the range or the other type only stores it; PreSelect runs
                // on whichever setter completes the set.
                if (this.RequiredValuesSet())
                    this.PreSelect();
            }
        }

        /// <summary>
        /// End Type of the Range.
        /// </summary>
        public ConstantsAndEnums.DateRangeOptions RangeEndType
        {
            get
            {
                return this.rangeEndType;
            }
            set
            {
                this.ignoreEvents = true;
                this.rangeEndType = value;
                this.ignoreEvents = false;
                if (this.RequiredValuesSet())
                    this.PreSelect();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the tool tip for the drop down button.
        /// </summary>
        public void ShowToolTip()
        {
            try
            {
                AccessibleObject ao = this.drpDateRange.AccessibilityObject;
                // Centre of the drop-down button taken from its accessibility bounds; for example,
                // X 100 and width 17 give 108 by integer division.
                int toolTipX = ao.Bounds.X + (ao.Bounds.Width / 2);
                int toolTipY = ao.Bounds.Y + (ao.Bounds.Height / 2);

                string ttText = "Click here to set the Date Range";
                string ttCaption = "Date Range";
                ToolTipImage ttImage = ToolTipImage.Info;
                DefaultableBoolean ttVisible = DefaultableBoolean.True;

                // Replaces the disabled design-time tooltip with a visible info tooltip before
                // showing it.
                this.toolTip.SetUltraToolTip(this.drpDateRange, new UltraToolTipInfo(ttText, ttImage, ttCaption, ttVisible));
                this.toolTip.ShowToolTip(this.drpDateRange, new Point(toolTipX, toolTipY));

                // Turns the tooltip manager off after this single display. Any exception in this
                // method is caught and discarded, so nothing is shown.
                this.toolTip.Enabled = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Configures the control.
        /// </summary>
        public void Configure(DateRange minMax, DateRange dateRange, ConstantsAndEnums.DateRangeOptions rangeStartType, ConstantsAndEnums.DateRangeOptions rangeEndType)
        {
            // MinMax goes first so the Earliest and Latest Tags are set before any PreSelect
            // triggered by the later setters, which with a non-empty range run PreSelect on the
            // type setters.
            this.MinMax = minMax;
            this.DateRange = dateRange;
            this.RangeStartType = rangeStartType;
            this.RangeEndType = rangeEndType;
        }

        /// <summary>
        /// Initializes the UI.
        /// </summary>
        private void InitializeUI()
        {
            this.ignoreEvents = true;
            try
            {
                // Collapses the control to the label's height, so only the label and button show
                // until the popup opens.
                this.Height = this.lblRangeDescription.Height;

                ValueListItem vli = null;
                int Index;

                #region Earliest/Latest: Position(0)
                // The designer gives every item a DataValue of 0. Here each position gets its enum
                // value, which is how an option's Value maps to a range type: 0 is the open bound,
                // 1 is Today and 2 is SpecificDate.
                Index = 0;
                vli = this.optRangeStart.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.Earliest;
                vli = this.optRangeEnd.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.Latest;
                #endregion

                #region Today: Position(1)
                Index = 1;

                vli = this.optRangeStart.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.Today;
                // DateTime.Today is read here, when the control is built, and again on each
                // selection change.
                this.optRangeStart.Items[Index].Tag = DateTime.Today;

                vli = this.optRangeEnd.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.Today;
                // Midnight tomorrow minus one second, which is 23:59:59 today, so the Today end
                // covers the whole day.
                this.optRangeEnd.Items[Index].Tag = DateTime.Today.AddDays(1).Subtract(TimeSpan.FromSeconds(1));
                #endregion

                #region Specific Date: Position(2)
                Index = 2;

                vli = this.optRangeStart.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.SpecificDate;

                vli = this.optRangeEnd.Items[Index];
                vli.DataValue = ConstantsAndEnums.DateRangeOptions.SpecificDate;
                #endregion
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.ignoreEvents = false;
            }
        }

        /// <summary>
        /// Preselects the values based on assigned Start Type and End Type.
        /// </summary>
        private void PreSelect()
        {
            // Makes the ValueChanged handlers return before HandleSelectionChange; the option
            // handlers still set the pickers' Enabled state first.
            this.ignoreEvents = true;
            try
            {
                // Assigning Value checks the item whose DataValue equals the enum.
                this.optRangeStart.Value = this.rangeStartType;
                this.optRangeEnd.Value = this.rangeEndType;

                this.lblRangeDescription.Text = ellaDor.LDM.Shared.Utilities.General.ResolveDateRangeDescription(this.dateRange, this.rangeStartType, this.rangeEndType);
                // For any type other than SpecificDate the picker shows the minimum bound; for
                // SpecificDate it shows the range's start. The chained assignment also stores that
                // date in item 2's Tag, because the picker's handler is suppressed here.
                this.optRangeStart.Items[2].Tag = this.dtpStartDate.Value = (this.rangeStartType != ConstantsAndEnums.DateRangeOptions.SpecificDate ? this.minMax.StartDate : this.dateRange.StartDate);
                this.optRangeEnd.Items[2].Tag = this.dtpEndDate.Value = (this.rangeEndType != ConstantsAndEnums.DateRangeOptions.SpecificDate ? this.minMax.EndDate : this.dateRange.EndDate);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                this.ignoreEvents = false;
            }
        }

        /// <summary>
        /// Checks if the required Date values are set.
        /// </summary>
        /// <returns></returns>
        private bool RequiredValuesSet()
        {
            // PreSelect needs all three; with an empty range or an Unknown type the controls are
            // left as they are.
            return (!this.dateRange.IsEmpty && this.rangeStartType != ConstantsAndEnums.DateRangeOptions.Unknown && this.rangeEndType != ConstantsAndEnums.DateRangeOptions.Unknown);
        }

        /// <summary>
        /// Handles Date-range selection change.
        /// </summary>
        private void HandleSelectionChange()
        {
            try
            {
                // These casts rely on InitializeUI having replaced the items' DataValues with enum
                // values.
                this.rangeStartType = (ConstantsAndEnums.DateRangeOptions)this.optRangeStart.Value;
                this.rangeEndType = (ConstantsAndEnums.DateRangeOptions)this.optRangeEnd.Value;

                if (this.optRangeStart.CheckedItem.Tag != null)
                {
                    this.ignoreEvents = true;
                    this.ignoreEvents = false;
                }

                // Today is read again, so a control left open past midnight gives the new day.
                this.optRangeStart.Items[1].Tag = DateTime.Today;
                this.optRangeEnd.Items[1].Tag = DateTime.Today.AddDays(1).Subtract(TimeSpan.FromSeconds(1));

                // Convert.ToDateTime gives DateTime.MinValue for a null Tag, so an open bound with
                // MinMax never set yields MinValue. If no item is checked, CheckedItem is null;
                // the exception is caught and dateRange keeps its previous value.
                DateTime dtCheckedStart = Convert.ToDateTime(this.optRangeStart.CheckedItem.Tag);
                DateTime dtCheckedEnd = Convert.ToDateTime(this.optRangeEnd.CheckedItem.Tag);

                // Replaces dateRange at once. OK and close-up validate only this value, and
                // nothing restores the earlier range.
                this.dateRange = new DateRange(dtCheckedStart, dtCheckedEnd);
                this.lblRangeDescription.Text = ellaDor.LDM.Shared.Utilities.General.ResolveDateRangeDescription(this.dateRange, this.rangeStartType, this.rangeEndType);
            }
            catch (Exception ex)
            {
            }
        }

        # region Events
        private void optRangeStart_ValueChanged(Object sender, EventArgs e)
        {
            // Enabled is set before the ignoreEvents check, so programmatic selections from
            // PreSelect still enable the picker only for Specific Date.
            if ((ConstantsAndEnums.DateRangeOptions)this.optRangeStart.Value == ConstantsAndEnums.DateRangeOptions.SpecificDate)
                this.dtpStartDate.Enabled = true;
            else
                this.dtpStartDate.Enabled = false;

            if (this.ignoreEvents) return;
            this.HandleSelectionChange();
        }

        private void optRangeEnd_ValueChanged(Object sender, EventArgs e)
        {
            if ((ConstantsAndEnums.DateRangeOptions)this.optRangeEnd.Value == ConstantsAndEnums.DateRangeOptions.SpecificDate)
                this.dtpEndDate.Enabled = true;
            else
                this.dtpEndDate.Enabled = false;

            if (this.ignoreEvents) return;
            this.HandleSelectionChange();
        }

        private void dtpStartDate_ValueChanged(Object sender, EventArgs e)
        {
            if (this.ignoreEvents) return;
            // Copies the picked date into the Specific Date item's Tag, which is the value
            // HandleSelectionChange reads, then recomputes the range.
            this.optRangeStart.Items[2].Tag = this.dtpStartDate.Value;
            this.HandleSelectionChange();
        }

        private void dtpEndDate_ValueChanged(Object sender, EventArgs e)
        {
            if (this.ignoreEvents) return;
            this.optRangeEnd.Items[2].Tag = this.dtpEndDate.Value;
            this.HandleSelectionChange();
        }

        private void lblRangeDescription_Click(Object sender, EventArgs e)
        {
            // Clicking the label opens the popup just as the button does.
            this.drpDateRange.DropDown();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without restoring the previous range; drpDateRange_ClosedUp still validates
            // whatever is selected.
            this.drpDateRange.CloseUp();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Check if the selection is valid
            if (ValidateDateRange())
            {
                this.drpDateRange.CloseUp();
            }
            else
            {
                ShowDateRangeError();
            }
        }

        private bool ValidateDateRange()
        {
            // Equal or ordered dates pass. Start Today and end Today give 00:00 to 23:59:59 and
            // pass, while a specific start after today with end Today fails.
            return (this.dateRange.EndDate >= this.dateRange.StartDate);
        }

        private void ShowDateRangeError()
        {
            string dateRangeErrorMessage = "Start Date should be earlier than or equal to End Date.";
            dateRangeErrorMessage += Environment.NewLine;
            dateRangeErrorMessage += "   Start Date: " + this.dateRange.StartDate.ToShortDateString();
            dateRangeErrorMessage += Environment.NewLine;
            dateRangeErrorMessage += "   End Date: " + this.dateRange.EndDate.ToShortDateString();

            // On a failed OK the popup stays open, because CloseUp is not called.
            MessageBox.Show(dateRangeErrorMessage, "Date Selection is invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void drpDateRange_ClosedUp(object sender, EventArgs e)
        {
            // Any close of the popup lands here; an invalid range shows the warning and reopens
            // the popup, so it cannot stay closed with the end before the start.
            if (!ValidateDateRange())
            {
                ShowDateRangeError();
                this.drpDateRange.DropDown();
            }
        }
        #endregion
        #endregion
    }
}

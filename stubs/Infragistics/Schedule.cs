// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the
// calendar combo (a date drop-down) of the schedule library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Date drop-down; Value is a boxed DateTime and Text is that date in the current culture, so
    /// DateTime.Parse reads it back.
    /// </summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private readonly List<CalendarCombo.DateButton> dateButtons = new List<CalendarCombo.DateButton>();
        private string format;

        public new object Value
        {
            get { return base.Value; }
            set { base.Value = Convert.ToDateTime(value); }
        }

        public override string Text
        {
            get { return base.Value.ToString(CultureInfo.CurrentCulture); }
            set { base.Value = DateTime.Parse(value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// The display format, a date format string.
        /// </summary>
        public new string Format
        {
            get { return this.format; }
            set
            {
                this.format = value;
                base.Format = DateTimePickerFormat.Custom;
                this.CustomFormat = value;
            }
        }

        public IList<CalendarCombo.DateButton> DateButtons
        {
            get { return this.dateButtons; }
        }

        public int NonAutoSizeHeight { get; set; }
        public Appearance Appearance { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
    }
}

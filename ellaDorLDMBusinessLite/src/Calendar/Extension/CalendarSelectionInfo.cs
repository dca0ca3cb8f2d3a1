using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.Calendar.Extension
{
    /// <summary>
    /// What a calendar screen shows: whose calendar (a user, a group or a case), the period and
    /// its dates, the kinds of items and the task states. The calendar print starts from it.
    /// </summary>
    public class CalendarSelectionInfo
    {
        /// <summary>
        /// A users' calendar of the item with that ID, all items and task states, no dates yet.
        /// </summary>
        public CalendarSelectionInfo(int selectedItemID)
        {
            this.CalendarView = ConstantsAndEnums.CalendarViews.Users;
            this.SelectedItem = new CalendarSelectionItem();
            this.SelectedItem.ID = selectedItemID;
            this.SelectedRange = new DateRange();
            this.ItemType = ConstantsAndEnums.CalendarItemTypes.Both;
            this.TaskStatus = ConstantsAndEnums.TaskStatus.All;
        }

        /// <summary>
        /// A copy that can change without changing the source.
        /// </summary>
        public CalendarSelectionInfo(CalendarSelectionInfo source)
        {
            this.CalendarView = source.CalendarView;
            this.PeriodView = source.PeriodView;
            this.SelectedItem = new CalendarSelectionItem();
            this.SelectedItem.ID = source.SelectedItem.ID;
            this.SelectedRange = new DateRange(source.SelectedRange.StartDate, source.SelectedRange.EndDate);
            this.ItemType = source.ItemType;
            this.TaskStatus = source.TaskStatus;
        }

        public ConstantsAndEnums.CalendarViews CalendarView { get; set; }

        /// <summary>
        /// The period shown: the value of the print screen's period option (8 day, 16 work week,
        /// 32 week, 64 month).
        /// </summary>
        public ConstantsAndEnums.CalendarViews PeriodView { get; set; }

        /// <summary>
        /// The user, group or case shown, by the calendar view.
        /// </summary>
        public CalendarSelectionItem SelectedItem { get; private set; }

        /// <summary>
        /// The dates shown; an empty range means today's period.
        /// </summary>
        public DateRange SelectedRange { get; set; }

        public ConstantsAndEnums.CalendarItemTypes ItemType { get; set; }

        public ConstantsAndEnums.TaskStatus TaskStatus { get; set; }
    }

    public class CalendarSelectionItem
    {
        public int ID { get; set; }
    }
}

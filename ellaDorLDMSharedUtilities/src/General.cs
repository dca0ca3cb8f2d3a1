using System;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Shared.Utilities
{
    /// <summary>
    /// Date and flag helpers shared by the plug-ins.
    /// </summary>
    public static class General
    {
        /// <summary>
        /// The text shown for a range: each bound by its kind, e.g. "From Earliest to 31/12/2026".
        /// </summary>
        public static string ResolveDateRangeDescription(DateRange dateRange, ConstantsAndEnums.DateRangeOptions rangeStartType, ConstantsAndEnums.DateRangeOptions rangeEndType)
        {
            return "From " + DescribeBound(rangeStartType, dateRange.StartDate) + " to " + DescribeBound(rangeEndType, dateRange.EndDate);
        }

        private static string DescribeBound(ConstantsAndEnums.DateRangeOptions boundType, DateTime date)
        {
            switch (boundType)
            {
                case ConstantsAndEnums.DateRangeOptions.Earliest:
                    return "Earliest";
                case ConstantsAndEnums.DateRangeOptions.Latest:
                    return "Latest";
                case ConstantsAndEnums.DateRangeOptions.Today:
                    return "Today";
                default:
                    return date.ToShortDateString();
            }
        }

        /// <summary>
        /// The seven days holding the date, from the given first day of the week.
        /// </summary>
        public static DateRange GetWeekFromDate(DateTime date, DayOfWeek firstDayOfWeek)
        {
            DateTime start = date.Date.AddDays(-(((int)date.DayOfWeek - (int)firstDayOfWeek + 7) % 7));
            return new DateRange(start, start.AddDays(6));
        }

        /// <summary>
        /// Monday to Friday of the week holding the date.
        /// </summary>
        public static DateRange GetWorkWeekFromDate(DateTime date, DayOfWeek firstDayOfWeek)
        {
            DateTime weekStart = GetWeekFromDate(date, firstDayOfWeek).StartDate;
            DateTime start = weekStart.AddDays(((int)DayOfWeek.Monday - (int)weekStart.DayOfWeek + 7) % 7);
            return new DateRange(start, start.AddDays(4));
        }

        public static bool TestForFlag(ConstantsAndEnums.TaskStatus value, ConstantsAndEnums.TaskStatus flag)
        {
            return (value & flag) == flag;
        }
    }
}

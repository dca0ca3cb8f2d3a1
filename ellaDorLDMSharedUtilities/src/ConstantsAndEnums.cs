/*
 * Enumerations used across the program. Some members are aliases that share a value, so comparing
 * them with == finds them equal. ToString of such a shared value may give either name.
 */
namespace ellaDor.LDM.Shared.Utilities
{
    /// <summary>
    /// The enumerations shared by every part of LDM. Where two parts name one value differently,
    /// both names are members with the same value.
    /// </summary>
    public static class ConstantsAndEnums
    {
        public enum NotifyEvents
        {
            OutlookSyncCompleted,
            OutlookSyncAborted,
            OutlookSyncAbortedPartially,
            WorkFinishedSuccessfully = OutlookSyncCompleted,
            WorkFinishedWithError = OutlookSyncAborted,
            WorkFinishedWithWarning = OutlookSyncAbortedPartially
        }

        public enum CalendarItemTypes
        {
            Appointments = 0,
            Tasks = 1,
            Both = 2,
            Appointment = Appointments,
            Task = Tasks
        }

        public enum CacheTypes
        {
            All
        }

        /// <summary>
        /// The member names become the file names and root elements used by LDMConfiguration.
        /// </summary>
        public enum ConfigurationItems
        {
            General,
            Appearance,
            LitigationManager
        }

        public enum DateRangeOptions
        {
            Unknown,
            Earliest,
            Latest,
            Today,
            SpecificDate
        }

        /// <summary>
        /// OccursOnce and Daily are both 0, while Once is 1.
        /// </summary>
        public enum OccurenceFrequencyInDay
        {
            OccursOnce = 0,
            Daily = OccursOnce,
            Once = 1
        }

        /// <summary>
        /// Values are powers of two, but the enum carries no Flags attribute.
        /// </summary>
        public enum CalendarViews
        {
            Users = 1,
            Groups = 2,
            Cases = 4
        }

        /// <summary>
        /// Members combine by bitwise OR: Overdue | Completed is 5, and All is 7. With
        /// General.TestForFlag, testing any value for None always gives true, because x &amp; 0
        /// equals 0.
        /// </summary>
        [System.Flags]
        public enum TaskStatus
        {
            None = 0,
            Overdue = 1,
            Due = 2,
            Completed = 4,
            All = Overdue | Due | Completed
        }

        public enum EntityTypes
        {
            Lawyer = 1,
            Judge = 2,
            Court = 3,
            Government = 4
        }

        /// <summary>
        /// Public is 0, so it is the default in the value objects.
        /// </summary>
        public enum ShareLevel
        {
            Public = 0,
            Private = 1
        }

        /// <summary>
        /// Numbered in rising order, so a test such as &gt;= High also matches VeryHigh.
        /// </summary>
        public enum TaskPriorities
        {
            Low = 0,
            Normal = 1,
            Medium = 2,
            High = 3,
            VeryHigh = 4
        }
    }
}

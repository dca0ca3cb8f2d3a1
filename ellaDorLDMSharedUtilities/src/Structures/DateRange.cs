using System;

namespace ellaDor.LDM.Shared.Utilities.Structures
{
    /// <summary>
    /// A span of dates; a range made with no dates is empty.
    /// </summary>
    [Serializable]
    public class DateRange
    {
        public DateRange()
        {
        }

        public DateRange(DateTime startDate, DateTime endDate)
        {
            this.StartDate = startDate;
            this.EndDate = endDate;
        }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsEmpty
        {
            get { return this.StartDate == DateTime.MinValue && this.EndDate == DateTime.MinValue; }
        }
    }
}

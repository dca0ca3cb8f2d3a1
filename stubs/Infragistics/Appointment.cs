// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the
// appointment object of the schedule library, which the Outlook synchronizer passes around.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Appointment
    {
        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            this.StartDateTime = startDateTime;
            this.EndDateTime = endDateTime;
        }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public string Subject { get; set; }

        public string Location { get; set; }

        public string Description { get; set; }

        public bool AllDayEvent { get; set; }

        public object Tag { get; set; }
    }
}

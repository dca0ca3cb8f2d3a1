using System;
using System.Data;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// The LDM calendars an Outlook store can be synchronized with.
    /// </summary>
    public class LDMCore
    {
        /// <summary>
        /// One row a user: UserID, UserName (the display name) and CalendarInfo (what the calendar
        /// holds), filled by Analyse.
        /// </summary>
        public DataTable CalendarInfo { get; private set; }

        public void Analyse(bool activeUsersOnly)
        {
            DataTable info = new DataTable("CalendarInfo");
            info.Columns.Add("UserID", typeof(int));
            info.Columns.Add("UserName", typeof(string));
            info.Columns.Add("CalendarInfo", typeof(string));
            foreach (DataRow user in Database.Table("Users").Select(activeUsersOnly ? "IsActive = true" : string.Empty, "DisplayName"))
            {
                string owned = "OwnerID = " + user["UserID"] + " AND (IsDeleted IS NULL OR IsDeleted = false)";
                int appointments = Database.Table("Appointments").Select(owned).Length;
                int tasks = Database.Table("Tasks").Select(owned).Length;
                info.Rows.Add(user["UserID"], user["DisplayName"], appointments + " appointment(s), " + tasks + " task(s)");
            }
            this.CalendarInfo = info;
        }
    }
}

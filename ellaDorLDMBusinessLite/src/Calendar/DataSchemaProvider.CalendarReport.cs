using System;
using System.Data;

namespace ellaDor.LDM.Business.Lite.Calendar
{
    public static partial class DataSchemaProvider
    {
        /// <summary>
        /// The empty table of the calendar report: one row for each appointment or task a user
        /// sees on a day, or a "No Appointment" / "No Task" row. DataType holds the number of
        /// ConstantsAndEnums.CalendarItemTypes; CategoryID is text, since the print writes it as
        /// a number or as the text of the item's category.
        /// </summary>
        public static DataTable GetCalendarReportTable()
        {
            DataTable table = new DataTable("CalendarReport");
            table.Columns.Add("UserID", typeof(int));
            table.Columns.Add("UserName", typeof(string));
            table.Columns.Add("DataType", typeof(int));
            table.Columns.Add("Subject", typeof(string));
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("StartDateTime", typeof(DateTime));
            table.Columns.Add("EndDateTime", typeof(DateTime));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("RecurrenceID", typeof(string));
            table.Columns.Add("ShareLevel", typeof(int));
            table.Columns.Add("ClientID", typeof(int));
            table.Columns.Add("CategoryID", typeof(string));
            table.Columns.Add("CaseID", typeof(int));
            table.Columns.Add("IsCompleted", typeof(int));
            table.Columns.Add("CurrentPriority", typeof(int));
            table.Columns.Add("DueDate", typeof(DateTime));
            table.Columns.Add("Note", typeof(string));
            return table;
        }
    }
}

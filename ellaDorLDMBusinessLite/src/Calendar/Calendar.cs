/*
 * Builds the calendar print's data from the in-memory tables that Database.Table returns.
 * GetPrintItems filters one kind of item by date range, case and users, and copies each item once
 * for every distinct user who sees it, together with the item's notes. GetCalendarDataForPrint
 * picks the users and item sets for the selected view, then walks each user and each day of the
 * range. For every user and day, AddReportRows fills matching report rows or a placeholder row.
 * The kind arrays tie these steps together by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ellaDor.LDM.Business.Lite.Calendar.Extension;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.Calendar
{
    /// <summary>
    /// The calendar print's queries. Appointments and tasks come with one row for each user who
    /// sees the item, its owner or a user it is shared with, in the column VirtualOwnerID, and
    /// with their notes. A range takes the items from its start up to, not including, its end.
    /// The trailing DateTime of the print queries is passed DateTime.MinValue by the print screen
    /// and not used.
    /// </summary>
    public partial class Calendar
    {
        /// <summary>
        /// With no case and no user filter, each item appears once for its owner and once for each
        /// distinct user it is shared with.
        /// </summary>
        public DataSet GetAppointmentsForAllUsers(DateRange range, DateTime reference)
        {
            return GetPrintItems(AppointmentItems, range, null, null);
        }

        public DataSet GetTasksForAllUsers(DateRange range, DateTime reference)
        {
            return GetPrintItems(TaskItems, range, null, null);
        }

        /// <summary>
        /// The group's members filter the viewers. An item owned by someone outside the group but
        /// shared with a member appears only under that member.
        /// </summary>
        public DataSet GetAppointmentsForGroup(int groupID, DateRange range, DateTime reference)
        {
            return GetPrintItems(AppointmentItems, range, null, GroupUserIDs(groupID));
        }

        public DataSet GetTasksForGroup(int groupID, DateRange range, DateTime reference)
        {
            return GetPrintItems(TaskItems, range, null, GroupUserIDs(groupID));
        }

        public DataSet GetAppointmentsForCaseForPrint(int caseID, DateRange range)
        {
            return GetPrintItems(AppointmentItems, range, caseID, null);
        }

        public DataSet GetTasksForCaseForPrint(int caseID, DateRange range, DateTime reference)
        {
            return GetPrintItems(TaskItems, range, caseID, null);
        }

        /// <summary>
        /// Table "Users" (UserID, UserName): the users who see an appointment or a task of the
        /// case.
        /// </summary>
        public DataSet GetUsersListForCaseAppointments(int caseID)
        {
            // Case items of any date are read here (range null), so the list can include users
            // whose items all fall outside the printed range.
            DataTable users = UsersAndGroups.NewUserList();
            foreach (string[] kind in new string[][] { AppointmentItems, TaskItems })
            {
                foreach (DataRow item in GetPrintItems(kind, null, caseID, null).Tables[kind[0]].Rows)
                {
                    int userID = Convert.ToInt32(item["VirtualOwnerID"]);
                    // Adds a user only once, even when the user sees several items or both kinds.
                    // Users appear in the order first seen.
                    if (users.Select("UserID = " + userID).Length == 0)
                    {
                        users.Rows.Add(userID, DataCache.UsersAndGroups.GetUserNameFromId(userID));
                    }
                }
            }
            DataSet result = new DataSet();
            result.Tables.Add(users);
            return result;
        }

        /// <summary>
        /// The rows of the calendar report (DataSchemaProvider.GetCalendarReportTable) for the
        /// selection: for each user shown and each day of the range, the user's appointments and
        /// tasks due that day of the selected kinds and task states, or a "No Appointment" / "No
        /// Task" row.
        /// </summary>
        public DataTable GetCalendarDataForPrint(CalendarSelectionInfo selections)
        {
            DataTable report = DataSchemaProvider.GetCalendarReportTable();
            int id = selections.SelectedItem.ID;
            DateRange range = selections.SelectedRange;
            DataTable users;
            DataSet appointments;
            DataSet tasks;
            // The chosen view decides who gets rows. Groups lists every member, Cases lists users
            // seeing any case item, and any other view lists only the selected ID. That last case
            // queries all users' items and relies on AddReportRows keeping the selected user's
            // rows.
            switch (selections.CalendarView)
            {
                case ConstantsAndEnums.CalendarViews.Groups:
                    users = new UsersAndGroups().GetUsersInGroup(id);
                    appointments = GetAppointmentsForGroup(id, range, DateTime.MinValue);
                    tasks = GetTasksForGroup(id, range, DateTime.MinValue);
                    break;
                case ConstantsAndEnums.CalendarViews.Cases:
                    users = GetUsersListForCaseAppointments(id).Tables["Users"];
                    appointments = GetAppointmentsForCaseForPrint(id, range);
                    tasks = GetTasksForCaseForPrint(id, range, DateTime.MinValue);
                    break;
                default:
                    users = UsersAndGroups.NewUserList();
                    users.Rows.Add(id, DataCache.UsersAndGroups.GetUserNameFromId(id));
                    appointments = GetAppointmentsForAllUsers(range, DateTime.MinValue);
                    tasks = GetTasksForAllUsers(range, DateTime.MinValue);
                    break;
            }
            // Both turns on both flags, so a Both selection yields an appointment block and a task
            // block for every user and day.
            bool showAppointments = selections.ItemType == ConstantsAndEnums.CalendarItemTypes.Appointments || selections.ItemType == ConstantsAndEnums.CalendarItemTypes.Both;
            bool showTasks = selections.ItemType == ConstantsAndEnums.CalendarItemTypes.Tasks || selections.ItemType == ConstantsAndEnums.CalendarItemTypes.Both;
            foreach (DataRow user in users.Rows)
            {
                // Days run from the start's midnight while before EndDate. A Monday 00:00 to next
                // Monday 00:00 range gives 7 days. An end of Monday 09:00 adds that Monday too,
                // but items on it at 09:00 or later were already excluded by GetPrintItems.
                for (DateTime day = range.StartDate.Date; day < range.EndDate; day = day.AddDays(1))
                {
                    if (showAppointments)
                    {
                        AddReportRows(report, appointments, AppointmentItems, user, day, ConstantsAndEnums.CalendarItemTypes.Appointments, selections.TaskStatus);
                    }
                    if (showTasks)
                    {
                        AddReportRows(report, tasks, TaskItems, user, day, ConstantsAndEnums.CalendarItemTypes.Tasks, selections.TaskStatus);
                    }
                }
            }
            return report;
        }

        // The tables of an item kind: items, ID column, date column, sharing, notes.
        private static readonly string[] AppointmentItems = { "Appointments", "AppointmentID", "StartDateTime", "AppointmentSharing", "AppointmentNotes" };
        /// <summary>
        /// Tasks are placed by DueDate, so a task prints on its due day and one with no due date
        /// never prints.
        /// </summary>
        private static readonly string[] TaskItems = { "Tasks", "TaskID", "DueDate", "TaskSharing", "TaskNotes" };

        private static List<int> GroupUserIDs(int groupID)
        {
            List<int> userIDs = new List<int>();
            foreach (DataRow user in new UsersAndGroups().GetUsersInGroup(groupID).Rows)
            {
                userIDs.Add(Convert.ToInt32(user["UserID"]));
            }
            return userIDs;
        }

        /// <summary>
        /// The items of a kind dated in the range (any date when null), of the case when given,
        /// one row for each user who sees it (only the given users when given), and their notes.
        /// </summary>
        private static DataSet GetPrintItems(string[] kind, DateRange range, int? caseID, List<int> userIDs)
        {
            // Clone copies only the schema. VirtualOwnerID is added for the user each copy is
            // printed under.
            DataTable items = Database.Table(kind[0]).Clone();
            items.Columns.Add("VirtualOwnerID", typeof(int));
            DataTable notes = Database.Table(kind[4]).Clone();
            foreach (DataRow item in Database.Table(kind[0]).Rows)
            {
                // Skips undated items even when no range is given. The range is half-open, and the
                // case test uses boxed equality, so a DBNull CaseID never matches.
                if (item[kind[2]] == DBNull.Value
                    || (range != null && ((DateTime)item[kind[2]] < range.StartDate || (DateTime)item[kind[2]] >= range.EndDate))
                    || (caseID.HasValue && !caseID.Value.Equals(item["CaseID"])))
                {
                    continue;
                }
                // The owner comes first, then each user in the item's sharing rows, duplicates
                // included.
                List<int> viewers = new List<int>();
                viewers.Add(Convert.ToInt32(item["OwnerID"]));
                foreach (DataRow share in Database.Table(kind[3]).Select(kind[1] + " = " + item[kind[1]]))
                {
                    viewers.Add(Convert.ToInt32(share["UserID"]));
                }
                for (int i = 0; i < viewers.Count; i++)
                {
                    // Keeps only each ID's first occurrence. An item owned by 5 and shared with 5
                    // and 7 gives viewers [5, 5, 7] and rows for 5 and 7. With userIDs [7], only
                    // the row for 7 is kept.
                    if (viewers.IndexOf(viewers[i]) == i && (userIDs == null || userIDs.Contains(viewers[i])))
                    {
                        // The copied values fill the item's own columns; VirtualOwnerID is then
                        // set on the added row.
                        items.Rows.Add(item.ItemArray)["VirtualOwnerID"] = viewers[i];
                    }
                }
                // Every user's notes on the item are kept, even when no viewer passed the filter.
                // AddReportRows later picks the printed user's note.
                foreach (DataRow note in Database.Table(kind[4]).Select(kind[1] + " = " + item[kind[1]]))
                {
                    notes.ImportRow(note);
                }
            }
            DataSet result = new DataSet();
            result.Tables.Add(items);
            result.Tables.Add(notes);
            return result;
        }

        private static void AddReportRows(DataTable report, DataSet data, string[] kind, DataRow user, DateTime day, ConstantsAndEnums.CalendarItemTypes dataType, ConstantsAndEnums.TaskStatus taskStatus)
        {
            int userID = Convert.ToInt32(user["UserID"]);
            bool found = false;
            // Sorting by the date column prints a user's items of the day in time order.
            foreach (DataRow item in data.Tables[kind[0]].Select("VirtualOwnerID = " + userID, kind[2]))
            {
                DateTime date = (DateTime)item[kind[2]];
                // The task-state test applies only to tasks; appointments pass whatever TaskStatus
                // says.
                if (date.Date != day || (dataType == ConstantsAndEnums.CalendarItemTypes.Tasks && !HasTaskStatus(item, taskStatus)))
                {
                    continue;
                }
                found = true;
                DataRow row = NewReportRow(report, user, day, dataType, item["Subject"]);
                row["StartDateTime"] = date;
                // Tasks have no end time, so the due date fills EndDateTime, and the recurrence
                // column comes from RecurrenceFrequency instead.
                row["EndDateTime"] = dataType == ConstantsAndEnums.CalendarItemTypes.Tasks ? (object)date : item["EndDateTime"];
                row["Description"] = item["Description"];
                row["RecurrenceID"] = dataType == ConstantsAndEnums.CalendarItemTypes.Tasks ? item["RecurrenceFrequency"] : item["RecurrenceID"];
                row["ShareLevel"] = item["ShareLevel"];
                // Missing client, category and case IDs print as -1. In the text CategoryID column
                // this becomes "-1".
                row["ClientID"] = item["ClientID"] == DBNull.Value ? -1 : item["ClientID"];
                row["CategoryID"] = item["CategoryID"] == DBNull.Value ? -1 : item["CategoryID"];
                row["CaseID"] = item["CaseID"] == DBNull.Value ? -1 : item["CaseID"];
                if (dataType == ConstantsAndEnums.CalendarItemTypes.Tasks)
                {
                    row["IsCompleted"] = item["IsCompleted"];
                    row["CurrentPriority"] = item["CurrentPriority"];
                    row["DueDate"] = date;
                }
                // Only the printed user's notes on this item count, and the first match is used
                // when there are several.
                DataRow[] notes = data.Tables[kind[4]].Select("UserID = " + userID + " AND " + kind[1] + " = " + item[kind[1]]);
                if (notes.Length > 0)
                {
                    // A private note prints as the fixed text instead of its content.
                    row["Note"] = true.Equals(notes[0]["IsPrivateNote"]) ? (object)"PRIVATE NOTE" : notes[0]["Note"];
                }
                report.Rows.Add(row);
            }
            // A placeholder is also written when the day had items but all failed the task-state
            // test.
            if (!found)
            {
                DataRow row = NewReportRow(report, user, day, dataType, dataType == ConstantsAndEnums.CalendarItemTypes.Tasks ? "No Task" : "No Appointment");
                row["StartDateTime"] = day;
                row["EndDateTime"] = day;
                // The placeholder takes -1 for ShareLevel and the day itself for every date
                // column.
                row["ShareLevel"] = -1;
                row["DueDate"] = day;
                report.Rows.Add(row);
            }
        }

        /// <summary>
        /// Fills the columns that item rows and placeholder rows have in common; the caller adds
        /// the row to the report.
        /// </summary>
        private static DataRow NewReportRow(DataTable report, DataRow user, DateTime day, ConstantsAndEnums.CalendarItemTypes dataType, object subject)
        {
            DataRow row = report.NewRow();
            row["UserID"] = user["UserID"];
            row["UserName"] = user["UserName"];
            row["DataType"] = (int)dataType;
            row["Subject"] = subject;
            row["Date"] = day;
            return row;
        }

        /// <summary>
        /// Completed tasks count as Completed; open ones as Overdue when due before today,
        /// otherwise as Due.
        /// </summary>
        private static bool HasTaskStatus(DataRow task, ConstantsAndEnums.TaskStatus taskStatus)
        {
            // An open task due yesterday counts as Overdue, while one due today stays Due, since
            // the test is strictly before today. The state is then checked against the selection
            // with General.TestForFlag.
            ConstantsAndEnums.TaskStatus state = ConstantsAndEnums.TaskStatus.Due;
            if (1.Equals(task["IsCompleted"]))
            {
                state = ConstantsAndEnums.TaskStatus.Completed;
            }
            else if ((DateTime)task["DueDate"] < DateTime.Today)
            {
                state = ConstantsAndEnums.TaskStatus.Overdue;
            }
            return General.TestForFlag(taskStatus, state);
        }
    }
}

/*
 * Builds a printable calendar report in a user control: the user picks an owner (a user, a group
 * or a case), the item types and task statuses, a task category, a date range and a font size, and
 * the resulting rows are shown in an ActiveReports viewer. The constructor copies the incoming
 * selections, fills the controls while ignoreSelections holds back the value-changed handlers,
 * then runs the same sequence as the View Items button: UpdateCalendarSelectionInformation reads
 * the controls into calendarSelections, RunReport fetches and shapes the data, and UpdateHeader
 * redraws the summary strip. RunReport sets userList and reportTitle before GetReportData and
 * GetReportTitle read them. GetReportData walks each owner and each day, adding appointment, task
 * and placeholder rows through CopyRow and GetNoAppointmentOrTask. The last report built is kept
 * in daysAppointmentForUser so that a font change can run it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;
using ellaDor.LDM.Configuration;
using ellaDor.LDM.Business.Lite.Calendar;
using ellaDor.LDM.Business.Lite.Calendar.Extension;
using UsersAndGroups = ellaDor.LDM.Business.Lite.DataCache.UsersAndGroups;
using Cases = ellaDor.LDM.Business.Lite.DataCache.Cases;
using ellaDor.LDM.UI.Plugins.Calendar.Printing.Reports;

namespace ellaDor.LDM.UI.Plugins.Calendar.Printing.Containers
{
    public class CalendarPrintContainer : UserControl
    {
        /// <summary>
        /// Holds the owner's display text after RunReport sets it; GetReportTitle then appends a
        /// period description to whatever value it holds at that moment.
        /// </summary>
        private string reportTitle = string.Empty;
        /// <summary>
        /// Set only by SetDefaultData, to the month word cut from today's long date string.
        /// </summary>
        private string monthName = string.Empty;
        /// <summary>
        /// Owner rows with UserID and UserName columns; GetReportData makes one pass per row, so
        /// RunReport must assign it before that call.
        /// </summary>
        private DataTable userList;
        /// <summary>
        /// Set only by SetDefaultData, to the current year.
        /// </summary>
        private int year;
        /// <summary>
        /// Working selections, rewritten from the controls by UpdateCalendarSelectionInformation
        /// and read by UpdateHeader and LoadOwners.
        /// </summary>
        private CalendarSelectionInfo calendarSelections = new CalendarSelectionInfo(0);
        /// <summary>
        /// Holds the selections exactly as passed to the constructor; btnReset_Click rebuilds the
        /// working copy from it.
        /// </summary>
        private CalendarSelectionInfo originalSelections = new CalendarSelectionInfo(0);
        /// <summary>
        /// Last report built by RunReport; it stays null until a run finds rows, so code that uses
        /// it must check for null first.
        /// </summary>
        private DaysAppointmentForUser daysAppointmentForUser;
        /// <summary>
        /// Its BaseFontSize sets the font of the next report RunReport builds; FontSize_Click
        /// replaces it.
        /// </summary>
        private Styles style;
        private bool isDirty = false;
        /// <summary>
        /// While true, optCalendarTypes_ValueChanged and rdoCalendarSelection_ValueChanged return
        /// at once, so values set from code do not reload owners or reset dates.
        /// </summary>
        private bool ignoreSelections = false;
        private bool isCtlKeyPressed = false;

        /// <summary>
        /// The order matters: the controls must exist before InitializeUI fills them, and
        /// calendarSelections must be read back from those controls before RunReport and
        /// UpdateHeader use it.
        /// </summary>
        public CalendarPrintContainer(CalendarSelectionInfo selectionInfo)
        {
            try
            {
                InitializeComponent();
                this.originalSelections = selectionInfo;
                // Working copy made with the CalendarSelectionInfo(CalendarSelectionInfo)
                // constructor, while originalSelections keeps the instance the caller passed in.
                calendarSelections = new CalendarSelectionInfo(selectionInfo);
                style = new Styles((int)FontSizes.Normal);
                InitializeUI();
                UpdateCalendarSelectionInformation();
                RunReport();
                UpdateHeader();
                // The wait cursor is cleared on both the success path and the failure path, and
                // DoEvents lets the change be painted before the control is shown or the error
                // surfaces.
                Application.UseWaitCursor = false;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Application.UseWaitCursor = false;
                Application.DoEvents();
                throw ex;
            }
        }

        /// <summary>
        /// Puts the controls into the state described by originalSelections. Check-box changed
        /// handlers still run during this method; only the two option-set handlers that test
        /// ignoreSelections are held back.
        /// </summary>
        private void InitializeUI()
        {
            ignoreSelections = true;
            try
            {
                // The chained assignment runs from right to left, ending with the radio button.
                // Checking Include Tasks also runs ToggleShowTaskDisplayOptions, which checks and
                // enables the three status boxes.
                rdoCalendarSelections.Checked =
                    chkShowAppointments.Checked =
                        chkShowTasks.Checked =
                            chkDueNow.Checked =
                                chkOverDue.Checked =
                                    chkCompleted.Checked = true;
                // Each font label carries its FontSizes value in Tag, which FontSize_Click casts
                // back.
                lblSmallest.Tag = FontSizes.Smallest;
                lblNormal.Tag = FontSizes.Normal;
                lblLarger.Tag = FontSizes.Larger;
                lblLargest.Tag = FontSizes.Largest;
                // Highlights Normal to match the Styles object the constructor built with
                // FontSizes.Normal.
                Select(lblNormal);
                LoadTaskCategories();
                // Selects the type option whose DataValue equals the numeric CalendarView; the
                // items hold 1, 2 and 4 for Users, Groups and Cases, so other values select
                // nothing.
                this.optCalendarTypes.Value = (int)this.originalSelections.CalendarView;
                // Must run before the period option is set, because
                // optCurrentSelection_ValueChanged reads the checked item's Tag, and this call is
                // what stores a DateRange there.
                SetPeriodSelections();
                this.optCurrentSelection.Value = (int)this.originalSelections.PeriodView;
                // Called directly because the suppressed optCalendarTypes_ValueChanged would not
                // load the owner list. The list must be loaded before the next line can select the
                // saved owner ID.
                LoadOwners(this.originalSelections.CalendarView);
                this.cbxCalendarOwners.Value = this.originalSelections.SelectedItem.ID;
            }
            catch (System.Exception ex)
            {
                // Whether or not a step fails, the flag is cleared, so later user changes reach
                // the handlers again; any steps after a failure are skipped without notice.
                this.ignoreSelections = false;
            }
            finally
            {
                this.ignoreSelections = false;
            }
        }

        /// <summary>
        /// Fills the four period options (day, work week, week, month) with labels and DateRange
        /// tags built around the selection's start date, or around today when that start is
        /// DateTime.MinValue. GetReportTitle depends on this item order.
        /// </summary>
        private void SetPeriodSelections()
        {
            try
            {
                DateTime currentDate = this.calendarSelections.SelectedRange.StartDate.Equals(DateTime.MinValue) ? DateTime.Today : this.calendarSelections.SelectedRange.StartDate;
                string dayView = string.Empty;
                string workWeekView = string.Empty;
                string weekView = string.Empty;
                string monthView = string.Empty;

                // Week bounds come from General using the configured first day of the week, so the
                // same date can fall into different weeks under different settings.
                DateRange week = General.GetWeekFromDate(currentDate, LDMConfiguration.Settings.Calendar.User.Display.FirstDayOfWeek);
                DateRange workWeek = General.GetWorkWeekFromDate(currentDate, LDMConfiguration.Settings.Calendar.User.Display.FirstDayOfWeek);
                dayView = "Day (" + currentDate.ToString("D") + ")";
                // The label takes its month and year from the start date only. A work week from
                // January 28 to February 1, 2008 reads "Work Week (January 28 - 1, 2008)".
                workWeekView = "Work Week (" + workWeek.StartDate.ToString("MMMM") + " " + workWeek.StartDate.Day.ToString() + " - " + workWeek.EndDate.Day.ToString() + ", " + workWeek.StartDate.Year.ToString() + ")";
                weekView = "Week (" + week.StartDate.ToString("MMMM") + " " + week.StartDate.Day.ToString() + " - " + week.EndDate.Day.ToString() + ", " + week.StartDate.Year.ToString() + ")";
                monthView = "Month (" + currentDate.ToString("MMMM yyyy") + ")";
                optCurrentSelection.Items[0].DisplayText = dayView;
                optCurrentSelection.Items[0].Tag = new DateRange(currentDate, currentDate);
                optCurrentSelection.Items[1].DisplayText = workWeekView;
                optCurrentSelection.Items[1].Tag = workWeek;
                optCurrentSelection.Items[2].DisplayText = weekView;
                optCurrentSelection.Items[2].Tag = week;
                optCurrentSelection.Items[3].DisplayText = monthView;
                // The month range runs from day 1 to DaysInMonth; for February 2008 that is the
                // 1st to the 29th.
                optCurrentSelection.Items[3].Tag = new DateRange(new DateTime(currentDate.Year, currentDate.Month, 1), new DateTime(currentDate.Year, currentDate.Month, DateTime.DaysInMonth(currentDate.Year, currentDate.Month)));
            }
            catch (Exception ex)
            {
            }
        }

        private void SetDateSelection()
        {
        }

        /// <summary>
        /// Refreshes the strip above the viewer: an owner icon and name, OK or error icons for
        /// appointments and tasks, the task-status text and a wording of the picked date range.
        /// </summary>
        private void UpdateHeader()
        {
            try
            {
                switch (this.calendarSelections.CalendarView)
                {
                    case ConstantsAndEnums.CalendarViews.Users:
                        this.lblCalendarOwner.Appearance.Image = PrintProvider.Properties.Resources.user;
                        break;
                    case ConstantsAndEnums.CalendarViews.Groups:
                        this.lblCalendarOwner.Appearance.Image = PrintProvider.Properties.Resources.users;
                        break;
                    case ConstantsAndEnums.CalendarViews.Cases:
                        this.lblCalendarOwner.Appearance.Image = PrintProvider.Properties.Resources.Book_openHS;
                        break;
                    default:
                        break;
                }

                // Shows the owner combo's visible text, which can differ from the ID stored in
                // calendarSelections if the text was typed.
                this.lblCalendarOwner.Text = this.cbxCalendarOwners.Text;
                this.lblAppointmentsDisplayed.Appearance.Image = chkShowAppointments.Checked ? PrintProvider.Properties.Resources.OK : PrintProvider.Properties.Resources.CriticalError;
                this.lblTasksDisplayed.Appearance.Image = chkShowTasks.Checked ? PrintProvider.Properties.Resources.OK : PrintProvider.Properties.Resources.CriticalError;
                // None clears the text and All gives the full phrase. Any other mix is listed in
                // the fixed order overdue, due, completed: Overdue plus Completed gives "(overdue,
                // completed)".
                if (calendarSelections.TaskStatus == ConstantsAndEnums.TaskStatus.None)
                {
                    lblTaskStatus.Text = String.Empty;
                }
                else if (calendarSelections.TaskStatus == ConstantsAndEnums.TaskStatus.All)
                {
                    lblTaskStatus.Text = "(overdue, due and completed)";
                }
                else
                {
                    string value = String.Empty;
                    if (General.TestForFlag(calendarSelections.TaskStatus, ConstantsAndEnums.TaskStatus.Overdue))
                    {
                        value = "(overdue";
                    }

                    if (General.TestForFlag(calendarSelections.TaskStatus, ConstantsAndEnums.TaskStatus.Due))
                    {
                        if (value.Equals(String.Empty))
                        {
                            value += "(due";
                        }
                        else
                        {
                            value += ", due";
                        }
                    }

                    if (General.TestForFlag(calendarSelections.TaskStatus, ConstantsAndEnums.TaskStatus.Completed))
                    {
                        if (value.Equals(String.Empty))
                        {
                            value += "(completed";
                        }
                        else
                        {
                            value += ", completed";
                        }
                    }
                    value += ")";

                    this.lblTaskStatus.Text = value;
                }

                // The range label is built from the picker values, not from calendarSelections.
                DateTime start = (DateTime)this.dtpStartDate.Value;
                DateTime end = (DateTime)this.dtpEndDate.Value;
                TimeSpan ts = end.Subtract(start);
                string displayText = string.Empty;
                // The span picks the wording. 0 days is one date, 4 days is a work week, 6 days is
                // a week, and first-to-last day of a month is the month name. For example,
                // February 1 to 29, 2008 is 28 days, so it falls to the month test and reads
                // "February 2008".
                if (ts.TotalDays == 0.0)
                {
                    displayText = start.ToLongDateString();
                }
                else if (ts.TotalDays == 4.0)
                {
                    // The second format part uses only the end day and year, so December 15 to 19,
                    // 2008 gives "Work week: December 15 - 19, 2008".
                    displayText =
                        "Work week: " + string.Format("{0:MMMM d - }{1:d, yyyy}", start, end);
                }
                else if (ts.TotalDays == 6.0)
                {
                    displayText =
                        "Week: " + string.Format("{0:MMMM d - }{1:d, yyyy}", start, end);
                }
                else if (start.Day == 1 && end.Day == DateTime.DaysInMonth(end.Year, end.Month))
                {
                    displayText = string.Format("{0:MMMM yyyy}", start);
                }
                else
                {
                    // Any other span, or a start and end whose times of day differ, reaches this
                    // full two-date wording.
                    displayText =
                        string.Format("{0:MMMM d, yyyy - }{1:MMMM d, yyyy}", start, end);
                }

                lblDateRangeDisplay.Text = displayText;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies every control into calendarSelections. Exceptions are swallowed, so fields set
        /// before a failure keep their new values and the rest keep their old ones.
        /// </summary>
        private void UpdateCalendarSelectionInformation()
        {
            try
            {
                calendarSelections.CalendarView = (ConstantsAndEnums.CalendarViews)Convert.ToInt32(this.optCalendarTypes.Value);
                calendarSelections.SelectedItem.ID = Convert.ToInt32(this.cbxCalendarOwners.Value);
                // Starts as the cast value -1, which is what remains when neither item box is
                // checked; RunReport stops with a message in that case.
                calendarSelections.ItemType = (ConstantsAndEnums.CalendarItemTypes)(-1);
                if (chkShowAppointments.Checked && chkShowTasks.Checked)
                {
                    calendarSelections.ItemType = ConstantsAndEnums.CalendarItemTypes.Both;
                }
                else if (chkShowAppointments.Checked)
                {
                    calendarSelections.ItemType = ConstantsAndEnums.CalendarItemTypes.Appointments;
                }
                else if (chkShowTasks.Checked)
                {
                    calendarSelections.ItemType = ConstantsAndEnums.CalendarItemTypes.Tasks;
                }
                // Starts from None and ORs in one flag per checked box, so ticking Due now and
                // Completed yields Due|Completed.
                calendarSelections.TaskStatus = ConstantsAndEnums.TaskStatus.None;
                if (this.chkDueNow.Checked)
                {
                    calendarSelections.TaskStatus |=
                        ConstantsAndEnums.TaskStatus.Due;
                }
                if (this.chkOverDue.Checked)
                {
                    calendarSelections.TaskStatus |=
                        ConstantsAndEnums.TaskStatus.Overdue;
                }
                if (this.chkCompleted.Checked)
                {
                    calendarSelections.TaskStatus |=
                        ConstantsAndEnums.TaskStatus.Completed;
                }
                // The period option's DataValue (8, 16, 32 or 64) is cast into CalendarViews, the
                // same enum type as the calendar type.
                calendarSelections.PeriodView = (ConstantsAndEnums.CalendarViews)Convert.ToInt32(this.optCurrentSelection.Value);
                calendarSelections.SelectedRange.StartDate = Convert.ToDateTime(this.dtpStartDate.Value);
                calendarSelections.SelectedRange.EndDate = Convert.ToDateTime(this.dtpEndDate.Value);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds the owner combo to active users. DisplayMember and ValueMember are set before
        /// DataSource so the binding uses those columns, and the value column supplies the ID that
        /// RunReport converts to an int.
        /// </summary>
        private void LoadUsers()
        {
            try
            {
                this.cbxCalendarOwners.BeginUpdate();
                cbxCalendarOwners.DisplayMember = "DisplayName";
                cbxCalendarOwners.ValueMember = "UserID";
                cbxCalendarOwners.DataSource = UsersAndGroups.ActiveUsersAsList;
                this.cbxCalendarOwners.EndUpdate();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same binding pattern for active groups; the value is the GroupID that RunReport passes
        /// to the group queries.
        /// </summary>
        private void LoadGroups()
        {
            try
            {
                this.cbxCalendarOwners.BeginUpdate();
                this.cbxCalendarOwners.DisplayMember = "GroupName";
                this.cbxCalendarOwners.ValueMember = "GroupID";
                this.cbxCalendarOwners.DataSource = UsersAndGroups.ActiveGroupsAsList;
                this.cbxCalendarOwners.EndUpdate();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same binding pattern for cases; the value is the CaseID that RunReport passes to the
        /// case queries.
        /// </summary>
        private void LoadCases()
        {
            try
            {
                this.cbxCalendarOwners.BeginUpdate();
                this.cbxCalendarOwners.DisplayMember = "CaseName";
                this.cbxCalendarOwners.ValueMember = "CaseID";
                this.cbxCalendarOwners.DataSource = Cases.LDMCases;
                this.cbxCalendarOwners.EndUpdate();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds the category combo and selects the first entry; RunReport filters tasks only when
        /// the selected value is greater than zero.
        /// </summary>
        private void LoadTaskCategories()
        {
            try
            {
                this.cbxTaskCategories.BeginUpdate();
                this.cbxTaskCategories.DisplayMember = "CategoryName";
                this.cbxTaskCategories.ValueMember = "CategoryID";
                this.cbxTaskCategories.DataSource = LDMConfiguration.Settings.Company.TaskCategories;
                cbxTaskCategories.SelectedIndex = 0;
                this.cbxTaskCategories.EndUpdate();
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Stores the chosen view in calendarSelections and binds the owner combo to the matching
        /// list, then selects its first entry. A view other than the three cases leaves the list as
        /// it was.
        /// </summary>
        private void LoadOwners(ConstantsAndEnums.CalendarViews calendarView)
        {
            try
            {
                calendarSelections.CalendarView = calendarView;
                switch (calendarSelections.CalendarView)
                {
                    case ConstantsAndEnums.CalendarViews.Users:
                        LoadUsers();
                        break;
                    case ConstantsAndEnums.CalendarViews.Groups:
                        LoadGroups();
                        break;
                    case ConstantsAndEnums.CalendarViews.Cases:
                        LoadCases();
                        break;
                    default:
                        break;
                }
                if (this.cbxCalendarOwners.Items.Count > 0)
                {
                    this.cbxCalendarOwners.SelectedIndex = 0;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the report table. For each owner row in userList, and each day from startDateTime
        /// up to but not including endDateTime, it adds that day's appointments and tasks, or a
        /// placeholder row when none are found. Due-date task rows are first gathered in
        /// combinedView and only merged into reportData at the end.
        /// </summary>
        private DataTable GetReportData(DataSet appointmentData, DataSet taskData, DateTime startDateTime, DateTime endDateTime)
        {
            DataTable reportData = null;
            DataTable appointmentTable = null;
            DataTable appointmentNotesTable = null;
            DataTable taskTable = null;
            DataTable taskNotesTable = null;
            DataTable combinedView = null;
            DateTime currentDate = DateTime.MinValue;
            DataRow dataRow = null;
            bool appointmentFoundForDate = false;
            bool recurringAppointmentFoundForDate = false;
            bool taskFoundForDate = false;
            bool showAppointments = false;
            bool showTasks = false;
            StringBuilder rowFilter = new StringBuilder();
            int ownerID = -1;
            string ownerName = string.Empty;

            try
            {

                showAppointments = chkShowAppointments.Checked;
                showTasks = chkShowTasks.Checked;

                reportData = DataSchemaProvider.GetCalendarReportTable();

                // DataTable.Copy gives combinedView the same schema, so rows made from it can
                // later be merged into reportData.
                combinedView = reportData.Copy();

                if (appointmentData != null)
                {
                    appointmentTable = appointmentData.Tables["Appointments"];
                    appointmentNotesTable = appointmentData.Tables["AppointmentNotes"];
                }

                if (taskData != null)
                {
                    taskTable = taskData.Tables["Tasks"];
                    taskNotesTable = taskData.Tables["TaskNotes"];
                }

                foreach (DataRow row in userList.Rows)
                {
                    appointmentFoundForDate = false;
                    ownerID = Convert.ToInt32(row["UserID"].ToString());
                    ownerName = row["UserName"].ToString();


                    // endDateTime is exclusive. RunReport passes the day after the last picked day
                    // at midnight, so picking February 18 to 20 visits the 18th, 19th and 20th
                    // once each.
                    for (currentDate = startDateTime; currentDate < endDateTime; currentDate = currentDate.AddDays(1))
                    {
                        appointmentFoundForDate = false;
                        if (showAppointments)
                        {
                            if (appointmentData != null && appointmentTable.Rows.Count > 0)
                            {
                                // With an en-US short date and owner 5, the filter reads
                                // VirtualOwnerID=5 AND StartDateTime>='2/20/2008 12:00:00 AM' AND
                                // StartDateTime<='2/20/2008 11:59:59 PM'.
                                rowFilter.Append(string.Format("{0}={1}", "VirtualOwnerID", ownerID));
                                rowFilter.Append(string.Format(" AND {1}>='{0} 12:00:00 AM' AND {1}<='{0} 11:59:59 PM'", currentDate.ToShortDateString(), "StartDateTime"));
                                appointmentTable.DefaultView.RowFilter = rowFilter.ToString();
                                // Clears the shared builder so the next filter does not start with
                                // this text.
                                rowFilter.Length = 0;
                            }

                            // If the table has no rows, no filter was set here; the view is then
                            // counted unfiltered, which is also zero, and the day gets a
                            // placeholder.
                            if (appointmentTable.DefaultView.Count > 0)
                            {
                                appointmentFoundForDate = true;
                                DataTable dt = appointmentTable.DefaultView.ToTable();

                                foreach (DataRow row1 in dt.Rows)
                                {
                                    dataRow = reportData.NewRow();
                                    CopyRow(dataRow, row1, appointmentNotesTable, ownerID, ownerName, ConstantsAndEnums.CalendarItemTypes.Appointments);
                                    reportData.Rows.Add(dataRow);
                                }
                            }
                            // The filter is cleared on every pass so the next owner and day start
                            // from the whole table.
                            appointmentTable.DefaultView.RowFilter = string.Empty;

                            if (!appointmentFoundForDate)
                            {
                                // One "No Appointment" row per owner and day with no matches keeps
                                // every day visible in the printed report.
                                reportData.Rows.Add(GetNoAppointmentOrTask(reportData, ownerID, ownerName, ConstantsAndEnums.CalendarItemTypes.Appointments, currentDate));
                            }
                        }

                        //Tasks
                        taskFoundForDate = false;
                        // This flag is set only by the overdue step, and it records whether
                        // carried-forward tasks were added for this day.
                        recurringAppointmentFoundForDate = false;
                        if (showTasks)
                        {
                            if (taskTable.Rows.Count > 0)
                            {
                                //Overdue tasks
                                if (chkOverDue.Checked)
                                {
                                    // Filters combinedView, which holds the due-date task rows
                                    // gathered on earlier passes of this loop, and not taskTable.
                                    // This owner's open gathered rows with no RecurrenceID (null or
                                    // '0') are added again to reportData, stamped with the current day.
                                    combinedView.DefaultView.RowFilter = string.Format("(({0} IS NULL) OR ({0}='0')) AND {1}=0 AND {2}={3}", "RecurrenceID", "IsCompleted", "UserID", ownerID);
                                    // Because the overdue step runs before this day's due rows are
                                    // gathered, it only sees tasks due on earlier days. With an
                                    // open task due Monday and a Monday to Wednesday range, Monday
                                    // gathers the task into combinedView, and Tuesday and
                                    // Wednesday each get a copy dated that day.
                                    if (combinedView.DefaultView.Count > 0)
                                    {
                                        recurringAppointmentFoundForDate = true;
                                        DataTable dt = combinedView.DefaultView.ToTable();
                                        if (dt.Rows.Count > 0)
                                        {
                                            foreach (DataRow row1 in dt.Rows)
                                            {
                                                dataRow = reportData.NewRow();
                                                dataRow["UserID"] = ownerID;
                                                dataRow["UserName"] = ownerName;
                                                dataRow["DataType"] = Convert.ToInt32(ConstantsAndEnums.CalendarItemTypes.Tasks);
                                                dataRow["Subject"] = row1["Subject"].ToString();
                                                dataRow["Date"] = currentDate.Date;
                                                dataRow["StartDateTime"] = currentDate.Date; ;
                                                dataRow["EndDateTime"] = currentDate.Date; ;
                                                dataRow["Description"] = row1["Description"];
                                                // CopyRow filled RecurrenceID from the task's
                                                // RecurrenceFrequency, so only tasks whose frequency
                                                // is null or 0 pass the overdue filter.
                                                dataRow["RecurrenceID"] = row1["RecurrenceID"];
                                                dataRow["ShareLevel"] = row1["ShareLevel"];
                                                dataRow["ClientID"] = row1["ClientID"] == DBNull.Value ? -1 : Convert.ToInt32(row1["ClientID"].ToString());
                                                dataRow["CategoryID"] = row1["CategoryID"] == DBNull.Value ? -1 : Convert.ToInt32(row1["CategoryID"].ToString());
                                                dataRow["CaseID"] = row1["CaseID"] == DBNull.Value ? -1 : Convert.ToInt32(row1["CaseID"].ToString());
                                                dataRow["IsCompleted"] = row1["IsCompleted"];
                                                dataRow["CurrentPriority"] = row1["CurrentPriority"];
                                                dataRow["DueDate"] = row1["DueDate"];
                                                reportData.Rows.Add(dataRow);
                                            }
                                        }
                                    }
                                    combinedView.DefaultView.RowFilter = string.Empty;
                                }

                                //View due and completed tasks for date.
                                rowFilter.Append(string.Format("{0}={1}", "VirtualOwnerID", ownerID));
                                // Selects this owner's tasks whose DueDate falls on the current
                                // day, using the same text-bound day window as the appointment
                                // filter.
                                rowFilter.Append(string.Format(" AND (({0}>='{1} 12:00:00 AM') AND ({0}<='{1} 11:59:59 PM'))", "DueDate", currentDate.ToShortDateString()));
                                taskTable.DefaultView.RowFilter = rowFilter.ToString();
                                rowFilter.Length = 0;

                                if (taskTable.DefaultView.Count > 0)
                                {
                                    taskFoundForDate = true;

                                    DataTable dt = taskTable.DefaultView.ToTable();

                                    foreach (DataRow row1 in dt.Rows)
                                    {
                                        // Due rows go into combinedView, not reportData; they
                                        // reach the report only through the merge after the loops,
                                        // and only when Due now is checked.
                                        dataRow = combinedView.NewRow();
                                        CopyRow(dataRow, row1, taskNotesTable, ownerID, ownerName, ConstantsAndEnums.CalendarItemTypes.Tasks);
                                        combinedView.Rows.Add(dataRow);
                                        taskNotesTable.DefaultView.RowFilter = string.Empty;
                                    }
                                }
                            }

                            // A "No Task" row is added when the day has neither carried-forward
                            // nor due rows. It is also added when due rows exist but Due now is
                            // unchecked, because those rows will never be merged.
                            if (!recurringAppointmentFoundForDate && (!taskFoundForDate))
                            {
                                reportData.Rows.Add(GetNoAppointmentOrTask(reportData, ownerID, ownerName, ConstantsAndEnums.CalendarItemTypes.Tasks, currentDate));
                            }
                            else if (!recurringAppointmentFoundForDate && !chkDueNow.Checked)
                            {
                                reportData.Rows.Add(GetNoAppointmentOrTask(reportData, ownerID, ownerName, ConstantsAndEnums.CalendarItemTypes.Tasks, currentDate));
                            }

                            taskTable.DefaultView.RowFilter = string.Empty;
                        }
                    }
                }

                // After all owners and days, the gathered due rows are merged into the report.
                // When Completed is unchecked, only rows with IsCompleted=0 are kept first.
                // DataTable.Merge adds the rows, matching on the primary key if the schema defines
                // one.
                if (chkDueNow.Checked)
                {
                    if (!chkCompleted.Checked)
                    {
                        combinedView.DefaultView.RowFilter = string.Format("{0}=0", "IsCompleted");
                        DataTable dt = combinedView.DefaultView.ToTable();
                        combinedView.DefaultView.RowFilter = string.Empty;
                        combinedView = dt;
                    }
                    reportData.Merge(combinedView);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return (reportData);
        }

        /// <summary>
        /// Fills newRow from one appointment or task row, stamping it with the owner passed in. It
        /// then looks up the first note for that owner and item; a private note is shown as
        /// "PRIVATE NOTE" rather than its text.
        /// </summary>
        private void CopyRow(DataRow newRow, DataRow dataRow, DataTable notes, int userID, string userName, ConstantsAndEnums.CalendarItemTypes dataType)
        {
            string filter = string.Empty;
            try
            {
                if (dataType == ConstantsAndEnums.CalendarItemTypes.Appointments)
                {
                    int appointmentID = Convert.ToInt32(dataRow["AppointmentID"]);
                    newRow["UserID"] = userID;
                    newRow["UserName"] = userName;
                    newRow["DataType"] = Convert.ToInt32(ConstantsAndEnums.CalendarItemTypes.Appointments);
                    newRow["Subject"] = dataRow["Subject"].ToString();
                    // Appointments are dated by the calendar day of their start, while the row
                    // keeps the full start and end times for sorting.
                    newRow["Date"] = Convert.ToDateTime(dataRow["StartDateTime"]).Date;
                    newRow["StartDateTime"] = Convert.ToDateTime(dataRow["StartDateTime"]);
                    newRow["EndDateTime"] = Convert.ToDateTime(dataRow["EndDateTime"]);
                    newRow["Description"] = dataRow["Description"].ToString();
                    newRow["RecurrenceID"] = dataRow["RecurrenceID"].ToString();
                    newRow["ShareLevel"] = dataRow["ShareLevel"];
                    // Null ClientID and CaseID become -1, so the report columns never receive
                    // DBNull for them.
                    newRow["ClientID"] = dataRow["ClientID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["ClientID"].ToString());
                    newRow["CategoryID"] = dataRow["CategoryID"].ToString();
                    newRow["CaseID"] = dataRow["CaseID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["CaseID"].ToString());
                    filter = string.Format("{0}={1} AND {2}={3}", "UserID", userID, "AppointmentID", appointmentID);
                    notes.DefaultView.RowFilter = filter;
                    if (notes.DefaultView.Count > 0)
                    {
                        DataRow note = notes.DefaultView.ToTable().Rows[0];
                        bool isPrivateNote = Convert.ToBoolean(note["IsPrivateNote"].ToString());
                        if (isPrivateNote)
                        {
                            newRow["Note"] = "PRIVATE NOTE";
                        }
                        else
                        {
                            newRow["Note"] = note["Note"].ToString();
                        }
                    }
                }
                else
                {
                    int taskID = Convert.ToInt32(dataRow["TaskID"]);
                    newRow["UserID"] = userID;
                    newRow["UserName"] = userName;
                    newRow["DataType"] = Convert.ToInt32(ConstantsAndEnums.CalendarItemTypes.Tasks);
                    newRow["Subject"] = dataRow["Subject"].ToString();
                    // Tasks use DueDate for the date and for both times, so a task sorts by its
                    // due moment among the day's rows.
                    newRow["Date"] = Convert.ToDateTime(dataRow["DueDate"]);
                    newRow["StartDateTime"] = Convert.ToDateTime(dataRow["DueDate"]);
                    newRow["EndDateTime"] = Convert.ToDateTime(dataRow["DueDate"]);
                    newRow["Description"] = dataRow["Description"];
                    // The recurrence frequency is stored in the RecurrenceID column; the overdue
                    // filter in GetReportData tests that column for null or '0'.
                    newRow["RecurrenceID"] = dataRow["RecurrenceFrequency"];
                    newRow["ShareLevel"] = dataRow["ShareLevel"];
                    newRow["ClientID"] = dataRow["ClientID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["ClientID"].ToString());
                    newRow["CategoryID"] = dataRow["CategoryID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["CategoryID"].ToString()); ;
                    newRow["CaseID"] = dataRow["CaseID"] == DBNull.Value ? -1 : Convert.ToInt32(dataRow["CaseID"].ToString());
                    newRow["IsCompleted"] = dataRow["IsCompleted"];
                    newRow["CurrentPriority"] = dataRow["CurrentPriority"];
                    newRow["DueDate"] = dataRow["DueDate"];
                    // Only the first note matching both UserID and TaskID is used, because the
                    // code reads Rows[0] of the filtered copy.
                    filter = string.Format("{0}={1} AND {2}={3}", "UserID", userID, "TaskID", taskID);
                    notes.DefaultView.RowFilter = filter;
                    if (notes.DefaultView.Count > 0)
                    {
                        DataRow note = notes.DefaultView.ToTable().Rows[0];
                        bool isPrivateNote = Convert.ToBoolean(note["IsPrivateNote"]);
                        if (isPrivateNote)
                        {
                            newRow["Note"] = "PRIVATE NOTE";
                        }
                        else
                        {
                            newRow["Note"] = note["Note"].ToString();
                        }
                    }
                    
                }
                // Clears the notes filter so the next lookup, and anyone else reading the view,
                // sees all notes again.
                notes.DefaultView.RowFilter = string.Empty;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates a placeholder row in dataTable's schema but does not add it; the caller adds it.
        /// The "No Appointment" or "No Task" subject and ShareLevel -1 mark it.
        /// </summary>
        private DataRow GetNoAppointmentOrTask(DataTable dataTable, int userID, string userName, ConstantsAndEnums.CalendarItemTypes dataType, DateTime dateTime)
        {
            DataRow newRow = null;
            try
            {
                newRow = dataTable.NewRow();
                newRow["UserID"] = userID;
                newRow["UserName"] = userName;
                if (dataType == ConstantsAndEnums.CalendarItemTypes.Appointments)
                {
                    newRow["DataType"] = ConstantsAndEnums.CalendarItemTypes.Appointments;
                    newRow["Subject"] = "No Appointment";
                }
                else
                {
                    newRow["DataType"] = ConstantsAndEnums.CalendarItemTypes.Tasks;
                    newRow["Subject"] = "No Task";
                }
                newRow["Date"] = dateTime.Date;
                newRow["StartDateTime"] = dateTime;
                newRow["EndDateTime"] = dateTime;
                newRow["ShareLevel"] = -1;
                // DueDate is set to the day so that, under RunReport's sort, the placeholder sorts
                // with that day's rows.
                newRow["DueDate"] = dateTime.Date;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return (newRow);
        }

        /// <summary>
        /// Reads the pickers and the owner, fetches appointments and tasks for the chosen calendar
        /// type, applies the category filter, builds rows with GetReportData, sorts them and runs a
        /// new report in the viewer.
        /// </summary>
        private void RunReport()
        {
            ellaDor.LDM.Business.Lite.Calendar.Calendar calendar = null;
            DateRange selectedDateRange;
            DataSet appointmentData = null, taskData = null;
            DataTable reportData = null;
            string filter = string.Empty;
            DateTime startDateTime = DateTime.MinValue;
            DateTime endDateTime = DateTime.MinValue;
            int selectedIndex = -1;
            int userID = -1;
            try
            {
                // With neither item type checked, nothing is fetched and the viewer keeps its
                // previous report.
                if (!(chkShowAppointments.Checked || chkShowTasks.Checked))
                {
                    MessageBox.Show("Please select the calendar item you want to display.", "Calendar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                startDateTime = DateTime.MinValue;
                endDateTime = DateTime.MinValue;
                startDateTime = DateTime.Parse(dtpStartDate.Text);
                endDateTime = DateTime.Parse(dtpEndDate.Text);
                // Turns the inclusive end date into an exclusive bound at midnight of the next
                // day. A picked end of February 20 becomes February 21, 00:00, and this bound is
                // also sent to the data queries.
                endDateTime = endDateTime.AddDays(1).Date;
                calendar = new ellaDor.LDM.Business.Lite.Calendar.Calendar();
                selectedDateRange = new DateRange();
                selectedDateRange.StartDate = startDateTime;
                selectedDateRange.EndDate = endDateTime;
                // The switch is by option index, not DataValue. Index 1 is Groups, index 2 is
                // Cases, and everything else, including no selection, is treated as Users.
                switch (this.optCalendarTypes.CheckedIndex)
                {
                    case 1:
                        ellaDor.LDM.Business.Lite.UsersAndGroups groups = new ellaDor.LDM.Business.Lite.UsersAndGroups();
                        int groupID = -1;
                        if (this.cbxCalendarOwners.Value != null)
                        {
                            groupID = Convert.ToInt32(this.cbxCalendarOwners.Value.ToString());
                            this.reportTitle = this.cbxCalendarOwners.Text;
                        }
                        // Group members become the owner rows, so the report gets one section per
                        // member; with no owner selected the group ID stays -1.
                        userList = groups.GetUsersInGroup(groupID);
                        groups = null;
                        if (chkShowAppointments.Checked)
                        {
                            appointmentData = calendar.GetAppointmentsForGroup(groupID, selectedDateRange, DateTime.MinValue);
                        }
                        if (chkShowTasks.Checked)
                        {
                            taskData = calendar.GetTasksForGroup(groupID, selectedDateRange, DateTime.MinValue);
                        }
                        break;
                    case 2:
                        selectedIndex = -1;
                        if (this.cbxCalendarOwners.Value != null)
                        {
                            selectedIndex = Convert.ToInt32(this.cbxCalendarOwners.Value.ToString());
                            this.reportTitle = this.cbxCalendarOwners.Text;
                        }
                        // The owner rows come from the "Users" table of the case's user list.
                        userList = calendar.GetUsersListForCaseAppointments(selectedIndex).Tables["Users"];
                        if (chkShowAppointments.Checked)
                        {
                            appointmentData = calendar.GetAppointmentsForCaseForPrint(selectedIndex, selectedDateRange);
                        }
                        if (chkShowTasks.Checked)
                        {
                            taskData = calendar.GetTasksForCaseForPrint(selectedIndex, selectedDateRange, DateTime.MinValue);
                        }
                        break;
                    default:
                        userID = GlobalRepository.Common.UserId;
                        if (cbxCalendarOwners.Value != null)
                        {
                            userID = Convert.ToInt32(cbxCalendarOwners.Value.ToString());
                            userList = GetUserList(userID);
                            reportTitle = this.cbxCalendarOwners.Text;
                        }
                        if (chkShowAppointments.Checked)
                        {
                            // Data is fetched for all users, and the single-row userList then
                            // narrows the report to the chosen user through the VirtualOwnerID
                            // filters. When no owner is selected, userList keeps whatever the
                            // previous run left.
                            appointmentData = calendar.GetAppointmentsForAllUsers(selectedDateRange, DateTime.MinValue);
                        }
                        if (chkShowTasks.Checked)
                        {
                            taskData = calendar.GetTasksForAllUsers(selectedDateRange, DateTime.MinValue);
                        }
                        break;
                }

                if (chkShowTasks.Checked && this.cbxTaskCategories.Value != null)
                {
                    int categoryID = Convert.ToInt32(this.cbxTaskCategories.Value);
                    if (categoryID > 0)
                    {
                        // Replaces the Tasks table inside taskData before GetReportData reads it.
                        this.FilterTaskDataByCategory(taskData, categoryID);
                    }
                }

                reportData = GetReportData(appointmentData, taskData, startDateTime, endDateTime);
                DataView reportDataView = new DataView(reportData);
                if (reportData.Rows.Count > 0)
                {
                    // Sorts by user, then day, then item type, then due and start and end times,
                    // so each user's day is printed as one group.
                    StringBuilder sortBuilder = new StringBuilder();
                    sortBuilder.Append("UserName");
                    sortBuilder.Append("," + "Date");
                    sortBuilder.Append("," + "DataType");
                    sortBuilder.Append("," + "DueDate");
                    sortBuilder.Append("," + "StartDateTime");
                    sortBuilder.Append("," + "EndDateTime");
                    reportDataView.Sort = sortBuilder.ToString();
                }
                else
                {
                    // GetReportData adds placeholder rows for every owner and day, so this branch
                    // is reached when, for example, userList has no rows; daysAppointmentForUser
                    // then keeps the earlier report.
                    MessageBox.Show("No data available for print.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    return;

                }

                // This is the only place daysAppointmentForUser is assigned. FontSize_Click runs it
                // again only after one successful run; ultraButton1_Click needs one to work.
                this.daysAppointmentForUser = new DaysAppointmentForUser(this.style.BaseFontSize);
                daysAppointmentForUser.StartDateTime = startDateTime;
                daysAppointmentForUser.EndDateTime = endDateTime;
                // Must run before the title is given to the report, since it appends the period
                // text to reportTitle.
                GetReportTitle(startDateTime, endDateTime);
                daysAppointmentForUser.ReportTitle = this.reportTitle;
                daysAppointmentForUser.DataSource = reportDataView;
                // The viewer is pointed at the report's Document before Run, which fills that
                // document with pages.
                arvMain.Document = daysAppointmentForUser.Document;
                daysAppointmentForUser.Run();
                reportDataView.RowFilter = string.Empty;
            }
            catch (System.InvalidOperationException iex)
            {
                // Report-engine and invalid-operation failures end in a message box; any other
                // exception is rethrown to the caller.
                MessageBox.Show(this, "Error occured while running the report: ", "Report Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DataDynamics.ActiveReports.ReportException rex)
            {
                MessageBox.Show(this, "Error occured while running the report: ", "Report Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                appointmentData = null;
                taskData = null;
                calendar = null;
                // The cursor is reset here even on the early returns above, since finally also
                // runs after return.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Another report path: the business layer builds the whole table from calendarSelections.
        /// Each call makes a new report object at its default font and does not store it in
        /// daysAppointmentForUser, so font changes do not reach it.
        /// </summary>
        private void RunReportFromPrintData()
        {
            ellaDor.LDM.Business.Lite.Calendar.Calendar calendar = new ellaDor.LDM.Business.Lite.Calendar.Calendar();
            DataTable reportData = null;
            string filter = string.Empty;
            try
            {
                if (!(chkShowAppointments.Checked || chkShowTasks.Checked))
                {
                    MessageBox.Show("Please select the calendar item you want to display.", "Calendar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
               
                reportData = calendar.GetCalendarDataForPrint(calendarSelections);

                DataView reportDataView = new DataView(reportData);
                if (reportData.Rows.Count > 0)
                {
                    StringBuilder sortBuilder = new StringBuilder();
                    sortBuilder.Append("UserName");
                    sortBuilder.Append("," + "Date");
                    sortBuilder.Append("," + "DataType");
                    sortBuilder.Append("," + "DueDate");
                    sortBuilder.Append("," + "StartDateTime");
                    sortBuilder.Append("," + "EndDateTime");
                    reportDataView.Sort = sortBuilder.ToString();
                }
                else
                {
                    MessageBox.Show("No data available for print.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    return;

                }

                DaysAppointmentForUser report = new DaysAppointmentForUser();
                report.StartDateTime = calendarSelections.SelectedRange.StartDate;
                report.EndDateTime = calendarSelections.SelectedRange.EndDate;
                // The end date is passed as stored in the selection. GetReportTitle subtracts a
                // day only when no period option is checked.
                GetReportTitle(calendarSelections.SelectedRange.StartDate, calendarSelections.SelectedRange.EndDate);
                report.ReportTitle = this.reportTitle;
                report.DataSource = reportDataView;
                arvMain.Document = report.Document;
                report.Run();
                reportDataView.RowFilter = string.Empty;
            }
            catch (System.InvalidOperationException iex)
            {
                MessageBox.Show(this, "Error occured while running the report: ", "Report Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DataDynamics.ActiveReports.ReportException rex)
            {
                MessageBox.Show(this, "Error occured while running the report: ", "Report Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                calendar = null;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends the period wording to reportTitle, chosen by the checked period option's index,
        /// whether or not the Specify Date Range radio is chosen. On any error the title becomes
        /// empty.
        /// </summary>
        private void GetReportTitle(DateTime startDateTime, DateTime endDateTime)
        {
            try
            {
                string date = string.Empty;
                if (optCurrentSelection.CheckedIndex == -1)
                {
                    // endDateTime here is RunReport's exclusive bound, one day after the last
                    // printed day, so the title ends on the day before it.
                    this.reportTitle = string.Format("{0} - {1} {2} {3} {4}", reportTitle, "Calendar from", startDateTime.ToLongDateString(), "to", endDateTime.AddDays(-1).ToLongDateString());
                }
                else
                {
                    switch (this.optCurrentSelection.CheckedIndex)
                    {
                        case 1:
                        case 2:
                            // For week options the weekday is cut off at the first comma. "Monday,
                            // February 18, 2008" becomes " February 18, 2008", and its leading
                            // space separates it from the fixed text, giving "Owner - Weekly
                            // Calendar for the week of February 18, 2008".
                            date = startDateTime.ToLongDateString();
                            date = date.Substring(date.IndexOf(',') + 1);
                            this.reportTitle = string.Format("{0} - {1}{2}", this.reportTitle, "Weekly Calendar for the week of", date);
                            break;
                        case 3:
                            // Gives, for example, "Owner - Monthly Calendar for February, 2008".
                            this.reportTitle = string.Format("{0} - {1} {2}, {3}", this.reportTitle, "Monthly Calendar for", startDateTime.ToString("MMMM"), startDateTime.Year.ToString());
                            break;
                        default:
                            // The day option, or any unknown index, gives, for example, "Owner -
                            // Calendar for Wednesday, February 20, 2008".
                            this.reportTitle = string.Format("{0} - {1} {2}", this.reportTitle, "Calendar for", startDateTime.ToLongDateString());
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.reportTitle = string.Empty;
            }
        }

        /// <summary>
        /// Builds a one-row owner table with the two columns GetReportData reads; on failure it
        /// returns null instead of throwing.
        /// </summary>
        private DataTable GetUserList(int userID)
        {
            DataTable resultTable = null;
            try
            {
                resultTable = new DataTable();
                resultTable.Columns.Add(new DataColumn("UserID", Type.GetType("System.Int32")));
                resultTable.Columns.Add(new DataColumn("UserName", Type.GetType("System.String")));
                DataRow row = resultTable.NewRow();
                row["UserID"] = userID;
                row["UserName"] = UsersAndGroups.GetUserNameFromId(userID);
                resultTable.Rows.Add(row);
            }
            catch (System.Exception ex)
            {
                resultTable = null;
            }
            return (resultTable);
        }

        /// <summary>
        /// Replaces the Tasks table in taskData with a copy holding only rows of the given
        /// category. TaskNotes is left untouched.
        /// </summary>
        private void FilterTaskDataByCategory(DataSet taskData, int categoryID)
        {
            DataTable tasksTable = null;
            DataTable dt = null;
            try
            {

                tasksTable = taskData.Tables["Tasks"];
                // The ID is quoted, so the DataView compares it after converting it to the
                // column's type.
                string rowFilter = string.Format("{0}='{1}'", "CategoryID", categoryID);
                tasksTable.DefaultView.RowFilter = rowFilter;
                dt = tasksTable.DefaultView.ToTable();
                tasksTable.DefaultView.RowFilter = string.Empty;
                // The copy must be named "Tasks" again, because GetReportData looks the table up
                // by that name.
                dt.TableName = "Tasks";
                taskData.Tables.Remove("Tasks");
                taskData.Tables.Add(dt);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the item boxes to appointments only, writes today into both pickers, and derives
        /// year and monthName from today's long date.
        /// </summary>
        private void SetDefaultData()
        {
            try
            {
                DayOfWeek dayOfWeek = DateTime.Now.DayOfWeek;
                string startDate = DateTime.Now.ToShortDateString();
                string currentDate = DateTime.Now.ToLongDateString();
                year = DateTime.Now.Year;
                chkShowAppointments.Checked = true;
                chkShowTasks.Checked = false;
                chkCompleted.Checked = false;
                chkDueNow.Checked = false;
                chkCompleted.Checked = false;
                dtpStartDate.Text = string.Format("{0}, {1}", dayOfWeek.ToString(), startDate);
                dtpEndDate.Text = string.Format("{0}, {1}", dayOfWeek.ToString(), startDate);
                string[] dDate = new string[3];
                // Assumes a long date with commas. "Wednesday, February 20, 2008" splits into the
                // weekday, " February 20" and " 2008", and the first word of the middle part,
                // "February", becomes monthName.
                dDate = currentDate.Split(',');
                string dStartDate = dDate[1].Trim();
                string dEndDate = DateTime.Now.AddDays(7).Day.ToString();
                dEndDate = dEndDate.Trim().Length == 1 ? string.Format("0{0}", dEndDate) : dEndDate;
                dDate = null;
                dDate = dStartDate.Trim().Split(' ');
                monthName = dDate[0].Trim();
                chkShowTasks.Checked = false;
                // Called directly because setting Checked to a value it already has raises no
                // change event, yet the task options still need to be disabled.
                chkShowTasks_CheckedChanged(this, null);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds the owner combo by the type option's index rather than its value, using all groups
        /// and the UserName column instead of the lists and members LoadOwners uses, and then
        /// selects the first owner.
        /// </summary>
        private void LoadData()
        {
            try
            {
                ellaDor.LDM.Business.Lite.UsersAndGroups usersAndGroupsBL = new ellaDor.LDM.Business.Lite.UsersAndGroups();
                switch (optCalendarTypes.CheckedIndex)
                {
                    case 1:
                        cbxCalendarOwners.DisplayMember = "GroupName";
                        cbxCalendarOwners.ValueMember = "GroupID";
                        cbxCalendarOwners.DataSource = UsersAndGroups.AllGroups;
                        break;
                    case 2:
                        cbxCalendarOwners.DisplayMember = "CaseName";
                        cbxCalendarOwners.ValueMember = "CaseID";
                        cbxCalendarOwners.DataSource = Cases.LDMCases;
                        break;
                    default:
                        cbxCalendarOwners.DisplayMember = "UserName";
                        cbxCalendarOwners.ValueMember = "UserID";
                        cbxCalendarOwners.DataSource = UsersAndGroups.ActiveUsersAsList;
                        break;
                }

                if (cbxCalendarOwners.Items.Count > 0)
                {
                    cbxCalendarOwners.SelectedIndex = 0;
               }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ties the category combo and the three status boxes to Include Tasks. Unchecking it also
        /// unchecks them, so the next read of the controls gives TaskStatus None; the change to Due
        /// now also shows or hides Completed through its handler.
        /// </summary>
        private void ToggleShowTaskDisplayOptions()
        {
            try
            {
                this.cbxTaskCategories.Enabled = this.chkShowTasks.Checked;
                this.chkOverDue.Enabled = this.chkShowTasks.Checked;
                this.chkOverDue.Checked = this.chkShowTasks.Checked;
                this.chkDueNow.Enabled = this.chkShowTasks.Checked;
                this.chkDueNow.Checked = this.chkShowTasks.Checked;
                this.chkCompleted.Enabled = this.chkShowTasks.Checked;
                this.chkCompleted.Checked = this.chkShowTasks.Checked;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Presets the pickers by calendar type: 7 days from now for groups, 31 days for cases and
        /// a single day otherwise. The values carry the current time of day, while RunReport reads
        /// the pickers' Text.
        /// </summary>
        private void SetDateRange()
        {
            string dayOfWeek = string.Empty;
            try
            {
                switch (this.optCalendarTypes.CheckedIndex)
                {
                    case 1:
                        this.dtpStartDate.Value = DateTime.Now;
                        this.dtpEndDate.Value = DateTime.Now.AddDays(6);
                        break;
                    case 2:
                        this.dtpStartDate.Value = DateTime.Now;
                        this.dtpEndDate.Value = DateTime.Now.AddDays(30);
                        break;
                    default:
                        this.dtpStartDate.Value = DateTime.Now;
                        this.dtpEndDate.Value = DateTime.Now;
                        break;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The controls are copied into calendarSelections first so that UpdateHeader describes the
        /// run just made.
        /// </summary>
        private void btnViewItems_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateCalendarSelectionInformation();
                RunReport();
                UpdateHeader();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Restores the controls to the opening selections but does not rerun the report, so the
        /// viewer keeps the last output until View Items is pressed.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            calendarSelections = new CalendarSelectionInfo(this.originalSelections);
            InitializeUI();
        }

        private void chkShowTasks_CheckedChanged(object sender, EventArgs e)
        {
            ToggleShowTaskDisplayOptions();
        }

        /// <summary>
        /// Completed only matters under Due now, because GetReportData applies the completed filter
        /// only to the due rows it merges when Due now is checked.
        /// </summary>
        private void chkDueNow_CheckedChanged(object sender, EventArgs e)
        {
            this.chkCompleted.Visible = chkDueNow.Checked;
        }

        private void rdoCalendarSelection_ValueChanged(object sender, EventArgs e)
        {
            if (this.ignoreSelections)
            {
                return;
            }

            try
            {
                SetDateRange();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Enables the owner and type controls only while appointments are included. Checking the
        /// box moves the type back to Users, which reloads the owners through
        /// optCalendarTypes_ValueChanged unless ignoreSelections is set.
        /// </summary>
        private void chkShowAppointments_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.cbxCalendarOwners.Enabled = this.optCalendarTypes.Enabled = chkShowAppointments.Checked;
                if (chkShowAppointments.Checked)
                {
                    optCalendarTypes.CheckedIndex = 0;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void btnDialogClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void optCalendarTypes_ValueChanged(object sender, EventArgs e)
        {
            if (this.ignoreSelections)
            {
                return;
            }

            try
            {
                // The option's DataValue (1, 2 or 4) is cast straight to CalendarViews before the
                // owner list is reloaded.
                LoadOwners((ConstantsAndEnums.CalendarViews)this.optCalendarTypes.Value);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns when no period is checked. Otherwise it copies that period's DateRange tag into
        /// the pickers; SetPeriodSelections must have run for the tag to hold one.
        /// </summary>
        private void optCurrentSelection_ValueChanged(object sender, EventArgs e)
        {
            if (this.optCurrentSelection.CheckedIndex < 0)
            {
                return;
            }

            try
            {
                UpdateDateRange((DateRange)this.optCurrentSelection.CheckedItem.Tag);
            }
            catch (System.Exception ex)
            {
            }
        }

        private void UpdateDateRange(DateRange dateRange)
        {
            try
            {
                this.dtpStartDate.Value = dateRange.StartDate;
                this.dtpEndDate.Value = dateRange.EndDate;
            }
            catch (Exception ex)
            {
            }
        }

        private void chkToggleFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.ParentForm.WindowState = (this.chkToggleFullScreen.Checked) ? FormWindowState.Maximized : FormWindowState.Normal;
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Radio buttons raise this both when checked and when unchecked. Only checking copies the
        /// chosen period into the pickers; a null checked item throws, and the exception is
        /// swallowed.
        /// </summary>
        private void rdoCalendarSelections_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoCalendarSelections.Checked)
                {
                    UpdateDateRange((DateRange)this.optCurrentSelection.CheckedItem.Tag);    
                }
                this.optCurrentSelection.Enabled = rdoCalendarSelections.Checked;
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// The manual pickers are editable only under Specify Date Range, yet RunReport reads them
        /// in either mode, since period choices are also written into them.
        /// </summary>
        private void rdoDateRange_CheckedChanged(object sender, EventArgs e)
        {
            lblStartTime.Enabled = lblEndTime.Enabled = dtpStartDate.Enabled = dtpEndDate.Enabled = rdoDateRange.Checked;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Runs the stored report again with its current data and title, without fetching new
            // data.
            daysAppointmentForUser.Run();
        }

        /// <summary>
        /// Highlights the clicked size label, records the size for the next report and, when a
        /// report exists, applies the size and runs it again. DoEvents lets the wait cursor and
        /// highlight paint before the slow rerun.
        /// </summary>
        private void FontSize_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            DeselectAll();
            UltraLabel label = (UltraLabel)sender;
            Select(label);
            FontSizes fontSize = (FontSizes)label.Tag;
            Application.DoEvents();
            if (this.daysAppointmentForUser != null)
                this.daysAppointmentForUser.FontSize = fontSize;
            style = new Styles((int)fontSize);
            // Before a RunReport that found data there is no report to run again; the style above
            // still sets the size of the next one.
            if (this.daysAppointmentForUser != null)
                daysAppointmentForUser.Run(true);
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Uses the same border and back colors as the labels' hot-track look, so the chosen size
        /// stays lit.
        /// </summary>
        private void Select(UltraLabel label)
        {
            label.Appearance.BorderColor = Color.Silver;
            label.Appearance.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Casts every control in panel5 to UltraLabel; adding any other control type to that panel
        /// would throw InvalidCastException here.
        /// </summary>
        private void DeselectAll()
        {
            UltraLabel label;
            foreach (Control ctl in this.panel5.Controls)
            {
                label = (UltraLabel)ctl;
                label.Appearance.BorderColor = Color.Transparent;
                label.Appearance.BackColor = Color.Transparent;

            }
        }

        /// <summary>
        /// Container for components that need disposal; it is left null, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxCalendarOwners;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCompleted;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDueNow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOverDue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowTasks;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowAppointments;
        /// <summary>
        /// Items carry DataValues 1, 2 and 4 for Users, Groups and Cases; handlers cast the value
        /// to CalendarViews and RunReport switches on the item index.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optCalendarTypes;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEndDate;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpStartDate;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        /// <summary>
        /// Items carry DataValues 8, 16, 32 and 64 in day, work week, week, month order; their
        /// texts and tags are replaced at runtime.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optCurrentSelection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxTaskCategories;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.RadioButton rdoDateRange;
        private System.Windows.Forms.RadioButton rdoCalendarSelections;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel lblDateRangeDisplay;
        private Infragistics.Win.Misc.UltraLabel lblCalendarOwner;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Viewer that shows each report's Document, docked to fill the area left of the options
        /// panel.
        /// </summary>
        private DataDynamics.ActiveReports.Viewer.Viewer arvMain;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkToggleFullScreen;
        private Infragistics.Win.Misc.UltraButton btnDialogClose;
        private Infragistics.Win.Misc.UltraButton btnReset;
        private Infragistics.Win.Misc.UltraButton btnViewItems;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblTaskStatus;
        private Infragistics.Win.Misc.UltraLabel lblTasksDisplayed;
        private Infragistics.Win.Misc.UltraLabel lblAppointmentsDisplayed;
        /// <summary>
        /// Holds only the four font-size labels, which DeselectAll relies on.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraLabel lblLargest;
        private Infragistics.Win.Misc.UltraLabel lblSmallest;
        private Infragistics.Win.Misc.UltraLabel lblNormal;
        private Infragistics.Win.Misc.UltraLabel lblLarger;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;

        /// <summary>
        /// Disposes the components container when disposing managed resources, then lets the base
        /// control release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and styles the child controls, sets their starting values and wires
        /// their events. The period option texts and the header label texts set here are
        /// overwritten at runtime by SetPeriodSelections and UpdateHeader.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.dtpEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.optCurrentSelection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.cbxTaskCategories = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxCalendarOwners = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.chkCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDueNow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOverDue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowTasks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowAppointments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optCalendarTypes = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoDateRange = new System.Windows.Forms.RadioButton();
            this.rdoCalendarSelections = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTaskStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblTasksDisplayed = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointmentsDisplayed = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDialogClose = new Infragistics.Win.Misc.UltraButton();
            this.chkToggleFullScreen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateRangeDisplay = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalendarOwner = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnViewItems = new Infragistics.Win.Misc.UltraButton();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblSmallest = new Infragistics.Win.Misc.UltraLabel();
            this.lblNormal = new Infragistics.Win.Misc.UltraLabel();
            this.lblLarger = new Infragistics.Win.Misc.UltraLabel();
            this.lblLargest = new Infragistics.Win.Misc.UltraLabel();
            this.arvMain = new DataDynamics.ActiveReports.Viewer.Viewer();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCurrentSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTaskCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCalendarOwners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCalendarTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpEndDate
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
            this.dtpEndDate.Appearance = appearance1;
            this.dtpEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEndDate.DateButtons.Add(dateButton1);
            this.dtpEndDate.Format = "dddd MM/d/yyyy";
            this.dtpEndDate.Location = new System.Drawing.Point(78, 194);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.NonAutoSizeHeight = 21;
            this.dtpEndDate.Size = new System.Drawing.Size(152, 21);
            this.dtpEndDate.TabIndex = 40;
            this.dtpEndDate.UseAppStyling = false;
            this.dtpEndDate.Value = new System.DateTime(2008, 2, 20, 0, 0, 0, 0);
            // 
            // optCurrentSelection
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optCurrentSelection.Appearance = appearance2;
            this.optCurrentSelection.BackColor = System.Drawing.Color.Transparent;
            this.optCurrentSelection.BackColorInternal = System.Drawing.Color.Transparent;
            this.optCurrentSelection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = 8;
            valueListItem1.DisplayText = "Day (Tuesday, December 16, 2008)";
            valueListItem2.DataValue = 16;
            valueListItem2.DisplayText = "Work Week (December 15 - 19, 2008)";
            valueListItem3.DataValue = 32;
            valueListItem3.DisplayText = "Week (December 14 - 20, 2008)";
            valueListItem4.DataValue = 64;
            valueListItem4.DisplayText = "Month (December 2008)";
            this.optCurrentSelection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optCurrentSelection.ItemSpacingVertical = 7;
            this.optCurrentSelection.Location = new System.Drawing.Point(34, 53);
            this.optCurrentSelection.Name = "optCurrentSelection";
            this.optCurrentSelection.Size = new System.Drawing.Size(219, 85);
            this.optCurrentSelection.TabIndex = 0;
            this.optCurrentSelection.UseAppStyling = false;
            this.optCurrentSelection.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optCurrentSelection.ValueChanged += new System.EventHandler(this.optCurrentSelection_ValueChanged);
            // 
            // lblEndTime
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColorDisabled = System.Drawing.Color.Transparent;
            this.lblEndTime.Appearance = appearance3;
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblEndTime.Location = new System.Drawing.Point(35, 196);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(24, 14);
            this.lblEndTime.TabIndex = 41;
            this.lblEndTime.Text = "To :";
            // 
            // cbxTaskCategories
            // 
            appearance4.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxTaskCategories.Appearance = appearance4;
            this.cbxTaskCategories.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxTaskCategories.Location = new System.Drawing.Point(34, 75);
            this.cbxTaskCategories.Name = "cbxTaskCategories";
            this.cbxTaskCategories.Size = new System.Drawing.Size(219, 21);
            this.cbxTaskCategories.TabIndex = 55;
            this.cbxTaskCategories.UseAppStyling = false;
            // 
            // cbxCalendarOwners
            // 
            appearance5.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cbxCalendarOwners.Appearance = appearance5;
            this.cbxCalendarOwners.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbxCalendarOwners.Location = new System.Drawing.Point(13, 54);
            this.cbxCalendarOwners.Name = "cbxCalendarOwners";
            this.cbxCalendarOwners.Size = new System.Drawing.Size(240, 21);
            this.cbxCalendarOwners.TabIndex = 55;
            this.cbxCalendarOwners.UseAppStyling = false;
            // 
            // dtpStartDate
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            this.dtpStartDate.Appearance = appearance6;
            this.dtpStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpStartDate.DateButtons.Add(dateButton2);
            this.dtpStartDate.Format = "dddd MM/d/yyyy";
            this.dtpStartDate.Location = new System.Drawing.Point(78, 168);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.NonAutoSizeHeight = 21;
            this.dtpStartDate.Size = new System.Drawing.Size(152, 21);
            this.dtpStartDate.TabIndex = 40;
            this.dtpStartDate.UseAppStyling = false;
            this.dtpStartDate.Value = new System.DateTime(2008, 2, 20, 0, 0, 0, 0);
            // 
            // lblStartTime
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColorDisabled = System.Drawing.Color.Transparent;
            this.lblStartTime.Appearance = appearance7;
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblStartTime.Location = new System.Drawing.Point(35, 170);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(37, 14);
            this.lblStartTime.TabIndex = 41;
            this.lblStartTime.Text = "From :";
            // 
            // chkCompleted
            // 
            appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkCompleted.Appearance = appearance8;
            this.chkCompleted.Checked = true;
            this.chkCompleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCompleted.Location = new System.Drawing.Point(182, 101);
            this.chkCompleted.Name = "chkCompleted";
            this.chkCompleted.Size = new System.Drawing.Size(77, 20);
            this.chkCompleted.TabIndex = 2;
            this.chkCompleted.Text = "Completed";
            this.chkCompleted.UseAppStyling = false;
            // 
            // chkDueNow
            // 
            appearance9.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkDueNow.Appearance = appearance9;
            this.chkDueNow.Checked = true;
            this.chkDueNow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDueNow.Location = new System.Drawing.Point(108, 101);
            this.chkDueNow.Name = "chkDueNow";
            this.chkDueNow.Size = new System.Drawing.Size(68, 20);
            this.chkDueNow.TabIndex = 2;
            this.chkDueNow.Text = "Due now";
            this.chkDueNow.UseAppStyling = false;
            this.chkDueNow.CheckedChanged += new System.EventHandler(this.chkDueNow_CheckedChanged);
            // 
            // chkOverDue
            // 
            appearance10.BackColorDisabled = System.Drawing.Color.Transparent;
            this.chkOverDue.Appearance = appearance10;
            this.chkOverDue.Checked = true;
            this.chkOverDue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverDue.Location = new System.Drawing.Point(36, 101);
            this.chkOverDue.Name = "chkOverDue";
            this.chkOverDue.Size = new System.Drawing.Size(68, 20);
            this.chkOverDue.TabIndex = 2;
            this.chkOverDue.Text = "Overdue";
            this.chkOverDue.UseAppStyling = false;
            // 
            // chkShowTasks
            // 
            this.chkShowTasks.Checked = true;
            this.chkShowTasks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTasks.Location = new System.Drawing.Point(13, 50);
            this.chkShowTasks.Name = "chkShowTasks";
            this.chkShowTasks.Size = new System.Drawing.Size(102, 20);
            this.chkShowTasks.TabIndex = 2;
            this.chkShowTasks.Text = "Include Tasks";
            this.chkShowTasks.UseAppStyling = false;
            this.chkShowTasks.CheckedChanged += new System.EventHandler(this.chkShowTasks_CheckedChanged);
            // 
            // chkShowAppointments
            // 
            this.chkShowAppointments.Checked = true;
            this.chkShowAppointments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAppointments.Location = new System.Drawing.Point(13, 24);
            this.chkShowAppointments.Name = "chkShowAppointments";
            this.chkShowAppointments.Size = new System.Drawing.Size(202, 20);
            this.chkShowAppointments.TabIndex = 2;
            this.chkShowAppointments.Text = "Include Appointments";
            this.chkShowAppointments.UseAppStyling = false;
            this.chkShowAppointments.CheckedChanged += new System.EventHandler(this.chkShowAppointments_CheckedChanged);
            // 
            // optCalendarTypes
            // 
            appearance11.BackColorDisabled = System.Drawing.Color.Transparent;
            this.optCalendarTypes.Appearance = appearance11;
            this.optCalendarTypes.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Users";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Groups";
            valueListItem7.DataValue = 4;
            valueListItem7.DisplayText = "Cases";
            this.optCalendarTypes.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.optCalendarTypes.Location = new System.Drawing.Point(13, 30);
            this.optCalendarTypes.Name = "optCalendarTypes";
            this.optCalendarTypes.Size = new System.Drawing.Size(226, 18);
            this.optCalendarTypes.TabIndex = 0;
            this.optCalendarTypes.UseAppStyling = false;
            this.optCalendarTypes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optCalendarTypes.ValueChanged += new System.EventHandler(this.optCalendarTypes_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            appearance12.BorderColor = System.Drawing.Color.Gray;
            this.ultraGroupBox1.Appearance = appearance12;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance13.BorderColor = System.Drawing.Color.DarkGray;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.cbxTaskCategories);
            this.ultraGroupBox1.Controls.Add(this.chkDueNow);
            this.ultraGroupBox1.Controls.Add(this.chkShowAppointments);
            this.ultraGroupBox1.Controls.Add(this.chkShowTasks);
            this.ultraGroupBox1.Controls.Add(this.chkOverDue);
            this.ultraGroupBox1.Controls.Add(this.chkCompleted);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.DarkGray;
            appearance14.BackColor2 = System.Drawing.Color.Gray;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.Color.DarkGray;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 9F;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance14;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(7, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(266, 132);
            this.ultraGroupBox1.TabIndex = 58;
            this.ultraGroupBox1.Text = "Calendar Items";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // ultraGroupBox2
            // 
            appearance15.BorderColor = System.Drawing.Color.Gray;
            this.ultraGroupBox2.Appearance = appearance15;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance16.BorderColor = System.Drawing.Color.DarkGray;
            this.ultraGroupBox2.ContentAreaAppearance = appearance16;
            this.ultraGroupBox2.Controls.Add(this.optCalendarTypes);
            this.ultraGroupBox2.Controls.Add(this.cbxCalendarOwners);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.DarkGray;
            appearance17.BackColor2 = System.Drawing.Color.Gray;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.Color.DarkGray;
            appearance17.FontData.BoldAsString = "True";
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance17;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(7, 142);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(266, 90);
            this.ultraGroupBox2.TabIndex = 58;
            this.ultraGroupBox2.Text = "Calendar Type";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // ultraGroupBox3
            // 
            appearance18.BorderColor = System.Drawing.Color.Gray;
            this.ultraGroupBox3.Appearance = appearance18;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance19.BorderColor = System.Drawing.Color.DarkGray;
            this.ultraGroupBox3.ContentAreaAppearance = appearance19;
            this.ultraGroupBox3.Controls.Add(this.rdoDateRange);
            this.ultraGroupBox3.Controls.Add(this.rdoCalendarSelections);
            this.ultraGroupBox3.Controls.Add(this.optCurrentSelection);
            this.ultraGroupBox3.Controls.Add(this.dtpEndDate);
            this.ultraGroupBox3.Controls.Add(this.lblStartTime);
            this.ultraGroupBox3.Controls.Add(this.dtpStartDate);
            this.ultraGroupBox3.Controls.Add(this.lblEndTime);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.BackColor = System.Drawing.Color.DarkGray;
            appearance20.BackColor2 = System.Drawing.Color.Gray;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.Color.DarkGray;
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.SizeInPoints = 9F;
            appearance20.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance20;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(7, 242);
            this.ultraGroupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(266, 246);
            this.ultraGroupBox3.TabIndex = 58;
            this.ultraGroupBox3.Text = "Date Range";
            this.ultraGroupBox3.UseAppStyling = false;
            // 
            // rdoDateRange
            // 
            this.rdoDateRange.AutoSize = true;
            this.rdoDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateRange.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdoDateRange.Location = new System.Drawing.Point(10, 144);
            this.rdoDateRange.Name = "rdoDateRange";
            this.rdoDateRange.Size = new System.Drawing.Size(139, 17);
            this.rdoDateRange.TabIndex = 49;
            this.rdoDateRange.Text = "Specify Date Range";
            this.rdoDateRange.UseVisualStyleBackColor = true;
            this.rdoDateRange.CheckedChanged += new System.EventHandler(this.rdoDateRange_CheckedChanged);
            // 
            // rdoCalendarSelections
            // 
            this.rdoCalendarSelections.AutoSize = true;
            this.rdoCalendarSelections.Checked = true;
            this.rdoCalendarSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCalendarSelections.ForeColor = System.Drawing.Color.MediumBlue;
            this.rdoCalendarSelections.Location = new System.Drawing.Point(13, 30);
            this.rdoCalendarSelections.Name = "rdoCalendarSelections";
            this.rdoCalendarSelections.Size = new System.Drawing.Size(205, 17);
            this.rdoCalendarSelections.TabIndex = 49;
            this.rdoCalendarSelections.TabStop = true;
            this.rdoCalendarSelections.Text = "Use current calendar selections";
            this.rdoCalendarSelections.UseVisualStyleBackColor = true;
            this.rdoCalendarSelections.CheckedChanged += new System.EventHandler(this.rdoCalendarSelections_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblDateRangeDisplay);
            this.panel1.Controls.Add(this.lblCalendarOwner);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 48);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblTaskStatus);
            this.panel2.Controls.Add(this.lblTasksDisplayed);
            this.panel2.Controls.Add(this.lblAppointmentsDisplayed);
            this.panel2.Location = new System.Drawing.Point(360, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 21);
            this.panel2.TabIndex = 62;
            // 
            // lblTaskStatus
            // 
            this.lblTaskStatus.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblTaskStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaskStatus.Location = new System.Drawing.Point(164, 5);
            this.lblTaskStatus.Name = "lblTaskStatus";
            this.lblTaskStatus.Size = new System.Drawing.Size(133, 14);
            this.lblTaskStatus.TabIndex = 41;
            this.lblTaskStatus.Text = "(overdue, due and completed)";
            // 
            // lblTasksDisplayed
            // 
            appearance21.Image = global::PrintProvider.Properties.Resources.CriticalError;
            appearance21.TextVAlignAsString = "Middle";
            this.lblTasksDisplayed.Appearance = appearance21;
            this.lblTasksDisplayed.AutoSize = true;
            this.lblTasksDisplayed.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblTasksDisplayed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblTasksDisplayed.Location = new System.Drawing.Point(105, 3);
            this.lblTasksDisplayed.Name = "lblTasksDisplayed";
            this.lblTasksDisplayed.Size = new System.Drawing.Size(53, 16);
            this.lblTasksDisplayed.TabIndex = 41;
            this.lblTasksDisplayed.Text = " Tasks";
            // 
            // lblAppointmentsDisplayed
            // 
            appearance22.Image = global::PrintProvider.Properties.Resources.OK;
            appearance22.TextVAlignAsString = "Middle";
            this.lblAppointmentsDisplayed.Appearance = appearance22;
            this.lblAppointmentsDisplayed.AutoSize = true;
            this.lblAppointmentsDisplayed.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblAppointmentsDisplayed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblAppointmentsDisplayed.Location = new System.Drawing.Point(3, 3);
            this.lblAppointmentsDisplayed.Name = "lblAppointmentsDisplayed";
            this.lblAppointmentsDisplayed.Size = new System.Drawing.Size(93, 16);
            this.lblAppointmentsDisplayed.TabIndex = 41;
            this.lblAppointmentsDisplayed.Text = " Appointments";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.ultraGroupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(668, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(281, 48);
            this.panel3.TabIndex = 61;
            // 
            // ultraGroupBox4
            // 
            appearance23.BackColor = System.Drawing.Color.Gray;
            appearance23.BorderColor = System.Drawing.Color.Gray;
            appearance23.BorderColor2 = System.Drawing.Color.Gray;
            this.ultraGroupBox4.ContentAreaAppearance = appearance23;
            this.ultraGroupBox4.Controls.Add(this.btnDialogClose);
            this.ultraGroupBox4.Controls.Add(this.chkToggleFullScreen);
            appearance24.BackColor = System.Drawing.Color.Gray;
            appearance24.BorderColor = System.Drawing.Color.Gray;
            appearance24.ForeColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.HeaderAppearance = appearance24;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
            this.ultraGroupBox4.Location = new System.Drawing.Point(113, -4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(192, 29);
            this.ultraGroupBox4.TabIndex = 63;
            this.ultraGroupBox4.Text = "[";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // btnDialogClose
            // 
            this.btnDialogClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.Gray;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.Image = global::PrintProvider.Properties.Resources.error;
            appearance25.TextHAlignAsString = "Left";
            this.btnDialogClose.Appearance = appearance25;
            this.btnDialogClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.btnDialogClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            this.btnDialogClose.HotTrackAppearance = appearance26;
            this.btnDialogClose.Location = new System.Drawing.Point(103, 6);
            this.btnDialogClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnDialogClose.Name = "btnDialogClose";
            this.btnDialogClose.ShowFocusRect = false;
            this.btnDialogClose.ShowOutline = false;
            this.btnDialogClose.Size = new System.Drawing.Size(56, 19);
            this.btnDialogClose.TabIndex = 4;
            this.btnDialogClose.Text = "Close";
            this.btnDialogClose.UseAppStyling = false;
            this.btnDialogClose.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnDialogClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkToggleFullScreen
            // 
            this.chkToggleFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.Color.Gray;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.Image = global::PrintProvider.Properties.Resources.FullScreen;
            this.chkToggleFullScreen.Appearance = appearance27;
            this.chkToggleFullScreen.BackColor = System.Drawing.Color.Gray;
            this.chkToggleFullScreen.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkToggleFullScreen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.chkToggleFullScreen.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            appearance28.BorderColor = System.Drawing.Color.RoyalBlue;
            this.chkToggleFullScreen.CheckedAppearance = appearance28;
            this.chkToggleFullScreen.Location = new System.Drawing.Point(11, 6);
            this.chkToggleFullScreen.Name = "chkToggleFullScreen";
            this.chkToggleFullScreen.Size = new System.Drawing.Size(91, 19);
            this.chkToggleFullScreen.Style = Infragistics.Win.EditCheckStyle.Button;
            this.chkToggleFullScreen.TabIndex = 58;
            this.chkToggleFullScreen.Text = "Full Screen";
            this.chkToggleFullScreen.UseAppStyling = false;
            this.chkToggleFullScreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.chkToggleFullScreen.CheckedChanged += new System.EventHandler(this.chkToggleFullScreen_CheckedChanged);
            // 
            // lblDateRangeDisplay
            // 
            this.lblDateRangeDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.FontData.BoldAsString = "True";
            appearance29.ForeColor = System.Drawing.Color.MediumBlue;
            appearance29.TextVAlignAsString = "Middle";
            this.lblDateRangeDisplay.Appearance = appearance29;
            this.lblDateRangeDisplay.Location = new System.Drawing.Point(30, 27);
            this.lblDateRangeDisplay.Name = "lblDateRangeDisplay";
            this.lblDateRangeDisplay.Size = new System.Drawing.Size(638, 18);
            this.lblDateRangeDisplay.TabIndex = 55;
            this.lblDateRangeDisplay.Text = "Specific Range";
            this.lblDateRangeDisplay.UseAppStyling = false;
            // 
            // lblCalendarOwner
            // 
            appearance30.Image = global::PrintProvider.Properties.Resources.user;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.lblCalendarOwner.Appearance = appearance30;
            this.lblCalendarOwner.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblCalendarOwner.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblCalendarOwner.ImageSize = new System.Drawing.Size(20, 20);
            this.lblCalendarOwner.Location = new System.Drawing.Point(3, 3);
            this.lblCalendarOwner.Name = "lblCalendarOwner";
            this.lblCalendarOwner.Padding = new System.Drawing.Size(2, 2);
            this.lblCalendarOwner.Size = new System.Drawing.Size(665, 29);
            this.lblCalendarOwner.TabIndex = 54;
            this.lblCalendarOwner.Text = "  Alex Morgan";
            this.lblCalendarOwner.UseAppStyling = false;
            this.lblCalendarOwner.WrapText = false;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.ultraGroupBox2);
            this.panel4.Controls.Add(this.btnViewItems);
            this.panel4.Controls.Add(this.btnReset);
            this.panel4.Controls.Add(this.ultraGroupBox1);
            this.panel4.Controls.Add(this.ultraGroupBox3);
            this.panel4.Controls.Add(this.ultraGroupBox5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(671, 51);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(281, 673);
            this.panel4.TabIndex = 11;
            // 
            // btnViewItems
            // 
            this.btnViewItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.BackColor = System.Drawing.Color.Silver;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance31.Image = global::PrintProvider.Properties.Resources.FindNextHS;
            appearance31.TextHAlignAsString = "Left";
            this.btnViewItems.Appearance = appearance31;
            this.btnViewItems.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            this.btnViewItems.HotTrackAppearance = appearance32;
            this.btnViewItems.Location = new System.Drawing.Point(10, 564);
            this.btnViewItems.Margin = new System.Windows.Forms.Padding(0);
            this.btnViewItems.Name = "btnViewItems";
            this.btnViewItems.ShowFocusRect = false;
            this.btnViewItems.ShowOutline = false;
            this.btnViewItems.Size = new System.Drawing.Size(88, 21);
            this.btnViewItems.TabIndex = 4;
            this.btnViewItems.Text = "View Items";
            this.btnViewItems.UseAppStyling = false;
            this.btnViewItems.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnViewItems.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnViewItems.Click += new System.EventHandler(this.btnViewItems_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.BackColor = System.Drawing.Color.Silver;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance33.Image = global::PrintProvider.Properties.Resources.RepeatHS;
            appearance33.TextHAlignAsString = "Left";
            this.btnReset.Appearance = appearance33;
            this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(216)))), ((int)(((byte)(252)))));
            this.btnReset.HotTrackAppearance = appearance34;
            this.btnReset.Location = new System.Drawing.Point(107, 564);
            this.btnReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnReset.Name = "btnReset";
            this.btnReset.ShowFocusRect = false;
            this.btnReset.ShowOutline = false;
            this.btnReset.Size = new System.Drawing.Size(56, 21);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset";
            this.btnReset.UseAppStyling = false;
            this.btnReset.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ultraGroupBox5
            // 
            appearance35.BorderColor = System.Drawing.Color.Gray;
            this.ultraGroupBox5.Appearance = appearance35;
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance36.BorderColor = System.Drawing.Color.DarkGray;
            this.ultraGroupBox5.ContentAreaAppearance = appearance36;
            this.ultraGroupBox5.Controls.Add(this.panel5);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance37.BackColor = System.Drawing.Color.DarkGray;
            appearance37.BackColor2 = System.Drawing.Color.Gray;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.Color.DarkGray;
            appearance37.FontData.BoldAsString = "True";
            appearance37.FontData.SizeInPoints = 9F;
            appearance37.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance = appearance37;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(7, 498);
            this.ultraGroupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(266, 58);
            this.ultraGroupBox5.TabIndex = 58;
            this.ultraGroupBox5.Text = "Font Size";
            this.ultraGroupBox5.UseAppStyling = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblSmallest);
            this.panel5.Controls.Add(this.lblNormal);
            this.panel5.Controls.Add(this.lblLarger);
            this.panel5.Controls.Add(this.lblLargest);
            this.panel5.Location = new System.Drawing.Point(5, 21);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(251, 32);
            this.panel5.TabIndex = 60;
            // 
            // lblSmallest
            // 
            appearance38.BorderColor = System.Drawing.Color.Transparent;
            appearance38.Image = global::PrintProvider.Properties.Resources.Smallest;
            this.lblSmallest.Appearance = appearance38;
            this.lblSmallest.AutoSize = true;
            this.lblSmallest.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance39.BackColor = System.Drawing.Color.Gainsboro;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.lblSmallest.HotTrackAppearance = appearance39;
            this.lblSmallest.Location = new System.Drawing.Point(5, 3);
            this.lblSmallest.Name = "lblSmallest";
            this.lblSmallest.Padding = new System.Drawing.Size(2, 2);
            this.lblSmallest.Size = new System.Drawing.Size(24, 24);
            this.lblSmallest.TabIndex = 0;
            this.lblSmallest.UseAppStyling = false;
            this.lblSmallest.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblSmallest.Click += new System.EventHandler(this.FontSize_Click);
            // 
            // lblNormal
            // 
            appearance40.BorderColor = System.Drawing.Color.Transparent;
            appearance40.Image = global::PrintProvider.Properties.Resources.Normal;
            this.lblNormal.Appearance = appearance40;
            this.lblNormal.AutoSize = true;
            this.lblNormal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance41.BackColor = System.Drawing.Color.Gainsboro;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.lblNormal.HotTrackAppearance = appearance41;
            this.lblNormal.Location = new System.Drawing.Point(31, 3);
            this.lblNormal.Name = "lblNormal";
            this.lblNormal.Padding = new System.Drawing.Size(2, 2);
            this.lblNormal.Size = new System.Drawing.Size(24, 24);
            this.lblNormal.TabIndex = 0;
            this.lblNormal.UseAppStyling = false;
            this.lblNormal.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblNormal.Click += new System.EventHandler(this.FontSize_Click);
            // 
            // lblLarger
            // 
            appearance42.BorderColor = System.Drawing.Color.Transparent;
            appearance42.Image = global::PrintProvider.Properties.Resources.Larger;
            this.lblLarger.Appearance = appearance42;
            this.lblLarger.AutoSize = true;
            this.lblLarger.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance43.BackColor = System.Drawing.Color.Gainsboro;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.lblLarger.HotTrackAppearance = appearance43;
            this.lblLarger.Location = new System.Drawing.Point(57, 3);
            this.lblLarger.Name = "lblLarger";
            this.lblLarger.Padding = new System.Drawing.Size(2, 2);
            this.lblLarger.Size = new System.Drawing.Size(24, 24);
            this.lblLarger.TabIndex = 0;
            this.lblLarger.UseAppStyling = false;
            this.lblLarger.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblLarger.Click += new System.EventHandler(this.FontSize_Click);
            // 
            // lblLargest
            // 
            appearance44.BorderColor = System.Drawing.Color.Transparent;
            appearance44.Image = global::PrintProvider.Properties.Resources.Largest;
            this.lblLargest.Appearance = appearance44;
            this.lblLargest.AutoSize = true;
            this.lblLargest.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance45.BackColor = System.Drawing.Color.Gainsboro;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.lblLargest.HotTrackAppearance = appearance45;
            this.lblLargest.Location = new System.Drawing.Point(83, 3);
            this.lblLargest.Name = "lblLargest";
            this.lblLargest.Padding = new System.Drawing.Size(2, 2);
            this.lblLargest.Size = new System.Drawing.Size(24, 24);
            this.lblLargest.TabIndex = 0;
            this.lblLargest.UseAppStyling = false;
            this.lblLargest.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblLargest.Click += new System.EventHandler(this.FontSize_Click);
            // 
            // arvMain
            // 
            this.arvMain.AutoSize = true;
            this.arvMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.arvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arvMain.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.arvMain.Location = new System.Drawing.Point(3, 51);
            this.arvMain.Name = "arvMain";
            this.arvMain.ReportViewer.BackColor = System.Drawing.Color.Gray;
            this.arvMain.ReportViewer.CurrentPage = 0;
            this.arvMain.ReportViewer.MultiplePageCols = 3;
            this.arvMain.ReportViewer.MultiplePageRows = 2;
            this.arvMain.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Multipage;
            this.arvMain.Size = new System.Drawing.Size(668, 673);
            this.arvMain.TabIndex = 12;
            this.arvMain.TableOfContents.Text = "Contents";
            this.arvMain.TableOfContents.Width = 200;
            this.arvMain.TabTitleLength = 35;
            this.arvMain.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // CalendarPrintContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.arvMain);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Name = "CalendarPrintContainer";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(955, 727);
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCurrentSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTaskCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCalendarOwners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCalendarTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

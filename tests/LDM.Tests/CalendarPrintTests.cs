/*
 * Builds the calendar print screen over fresh test data and checks the text and layout of the
 * printed pages. Each test calls NewData first, then adds rows to Database tables through Add,
 * Appointment or Task, and then prints. Pages makes a CalendarPrintContainer for a
 * CalendarSelectionInfo and pulls its private report out by reflection. Print flattens that
 * report's pages into trimmed text lines. The id given to the selection picks the user, group or
 * case that is shown, according to the view: in the Users view, id 1 prints as John Smith, and in
 * the Cases view, case 1 prints as Smith v. Jones.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Business.Lite.Calendar.Extension;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.UI.Plugins.Calendar.Printing.Containers;
using Xunit;

namespace LDM.Tests
{
    public class CalendarPrintTests
    {
        // A Wednesday; its week (first day Sunday) runs from 3 to 9 March 2024.
        private static readonly DateTime Day = new DateTime(2024, 3, 6);
        /// <summary>
        /// The Monday of Day's week, two days before it, so tasks due on it fall on the week's
        /// second printed day.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2024, 3, 4);

        /// <summary>
        /// Opens the print screen as the main program does, on the week of Day, and returns the
        /// printed pages.
        /// </summary>
        private static Page[] Pages(ConstantsAndEnums.CalendarViews view, int id)
        {
            CalendarSelectionInfo selection = new CalendarSelectionInfo(id);
            selection.CalendarView = view;
            selection.PeriodView = (ConstantsAndEnums.CalendarViews)32;
            selection.SelectedRange.StartDate = Day;
            // The container builds the report while it is constructed, so the pages can be read
            // right away; they are copied to an array before the container is disposed.
            using (CalendarPrintContainer container = new CalendarPrintContainer(selection))
            {
                // The report sits in a private field, so renaming daysAppointmentForUser in
                // CalendarPrintContainer breaks every test here.
                ActiveReport3 report = (ActiveReport3)typeof(CalendarPrintContainer).GetField("daysAppointmentForUser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(container);
                return report.Document.Pages.ToArray();
            }
        }

        /// <summary>
        /// The printed lines of all pages.
        /// </summary>
        private static string[] Print(ConstantsAndEnums.CalendarViews view, int id)
        {
            // Lines keep page order and the order of items on each page, and they are trimmed so
            // the asserts can match whole lines.
            return Pages(view, id).SelectMany(p => p.Items.OfType<PageText>()).Select(t => t.Text.Trim()).ToArray();
        }

        /// <summary>
        /// namesAndValues alternates column name and value, so ("Tasks", "TaskID", 1, "Subject",
        /// "x") sets TaskID to 1 and Subject to x. An odd count fails on the missing value, and any
        /// column left out keeps its default.
        /// </summary>
        private static void Add(string table, params object[] namesAndValues)
        {
            DataRow row = Database.Table(table).NewRow();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                row[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            Database.Table(table).Rows.Add(row);
        }

        private static void Appointment(int id, int owner, string subject, DateTime start, int shareLevel, int caseID)
        {
            // Every test appointment lasts one hour from its start and has an empty description.
            Add("Appointments", "AppointmentID", id, "OwnerID", owner, "Subject", subject, "Description", "", "StartDateTime", start, "EndDateTime", start.AddHours(1), "ShareLevel", shareLevel, "CaseID", caseID);
        }

        private static void Task(int id, int owner, string subject, DateTime due, int completed, int priority, int caseID)
        {
            Add("Tasks", "TaskID", id, "OwnerID", owner, "Subject", subject, "Description", "", "DueDate", due, "RecurrenceFrequency", "0", "ShareLevel", 0, "CaseID", caseID, "IsCompleted", completed, "CurrentPriority", priority);
        }

        private static void NewData()
        {
            TestEnvironment.ResetData();
            Database.Reload();
        }

        /// <summary>
        /// User 1 has appointments on Monday and Tuesday, so of the seven day headings, five days
        /// show No Appointment. File motion is open and due Monday, so it prints as Due on Monday
        /// and as OverDue on each of the five days through Saturday. Review contract is completed
        /// and prints once, which leaves Sunday as the only day with No Task. Priority 3 prints as
        /// High and 4 as VeryHigh.
        /// </summary>
        [Fact]
        public void UsersWeekPrintsEveryDayWithPrivateItemsAndTaskMarks()
        {
            NewData();
            Appointment(1, 1, "Court hearing", Monday.AddHours(9.5), 0, 1);
            Add("AppointmentNotes", "AppointmentID", 1, "UserID", 1, "IsPrivateNote", false, "Note", "Bring the exhibits");
            // Share level 1 hides the subject, so this appointment prints as PRIVATE, without
            // Doctor.
            Appointment(2, 1, "Doctor", Monday.AddDays(1).AddHours(14), 1, 2);
            Task(1, 1, "File motion", Monday, 0, 3, 1);
            // A private note prints only as PRIVATE NOTE, without its text.
            Add("TaskNotes", "TaskID", 1, "UserID", 1, "IsPrivateNote", true, "Note", "Only for me");
            Task(2, 1, "Review contract", Monday.AddDays(1), 1, 4, 2);

            string[] lines = Print(ConstantsAndEnums.CalendarViews.Users, 1);

            Assert.StartsWith("John Smith - Weekly Calendar for the week of", lines[0]);
            Assert.Equal(7, lines.Count(l => l.EndsWith(" - Appointments")));
            Assert.Equal(5, lines.Count(l => l == "No Appointment"));
            Assert.Equal(1, lines.Count(l => l == "No Task"));
            Assert.Contains("Court hearing", lines);
            Assert.Contains("Bring the exhibits", lines);
            Assert.Contains("PRIVATE", lines);
            Assert.DoesNotContain("Doctor", lines);
            Assert.Contains("PRIVATE NOTE", lines);
            Assert.DoesNotContain("Only for me", lines);
            Assert.Contains("Due High File motion", lines);
            Assert.Equal(5, lines.Count(l => l == "OverDue High File motion"));
            Assert.Equal(1, lines.Count(l => l == "Complete VeryHigh Review contract"));

            // Where the day comes before the month, the task is still due on its day and overdue after it.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is changed only for this print and is restored in finally, so later
            // tests keep the thread's own culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                lines = Print(ConstantsAndEnums.CalendarViews.Users, 1);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Contains("Due High File motion", lines);
            Assert.Equal(5, lines.Count(l => l == "OverDue High File motion"));
        }

        /// <summary>
        /// Group 1 prints John Smith and Mary Jones but not Peter Brown. Both appointments have the
        /// same owner, but only the one with a sharing row for user 2 prints, and it prints once.
        /// File motion gives six lines: Due on Monday and OverDue on the five days after it.
        /// </summary>
        [Fact]
        public void GroupPrintsItsMembersWithTheItemsSharedWithThem()
        {
            NewData();
            Appointment(1, 3, "Client lunch", Day.AddHours(12), 0, 2);
            Add("AppointmentSharing", "AppointmentID", 1, "UserID", 2);
            Appointment(2, 3, "Peter's own", Day.AddHours(15), 0, 2);
            Task(1, 1, "File motion", Monday, 0, 1, 1);

            string[] lines = Print(ConstantsAndEnums.CalendarViews.Groups, 1);

            Assert.Contains("John Smith", lines);
            Assert.Contains("Mary Jones", lines);
            Assert.DoesNotContain("Peter Brown", lines);
            Assert.Equal(1, lines.Count(l => l == "Client lunch"));
            Assert.DoesNotContain("Peter's own", lines);
            Assert.Equal(6, lines.Count(l => l.EndsWith("File motion")));
        }

        /// <summary>
        /// Forty appointments on Day, at 8:01 through 8:40, fill more than one page of the group
        /// print.
        /// </summary>
        [Fact]
        public void AFullPageStopsItsBodyAboveThePageFooter()
        {
            NewData();
            for (int id = 1; id <= 40; id++)
            {
                Appointment(id, 1, "Meeting " + id, Day.AddHours(8).AddMinutes(id), 0, 1);
            }

            Page[] pages = Pages(ConstantsAndEnums.CalendarViews.Groups, 1);

            Assert.True(pages.Length > 1);
            foreach (Page page in pages)
            {
                // The page footer is placed last and starts with its rule line.
                int rule = page.Items.FindLastIndex(item => item is PageLine);
                // Each item placed before the footer's rule must end at or above the rule's top;
                // the 0.001 allows for rounding of the float positions.
                Assert.All(page.Items.Take(rule), item => Assert.True(item.Top + item.Height <= page.Items[rule].Top + 0.001F));
            }
        }

        /// <summary>
        /// Case 1 has no items after NewData, so building the container shows a modal box titled
        /// Error, which the timer closes. After that, a click on the lblLarger label, raised
        /// through the protected OnClick, must not throw.
        /// </summary>
        [Fact]
        public void AFontSizeChosenWhenTheFirstRunFoundNoDataDoesNotFail()
        {
            NewData();
            CalendarSelectionInfo selection = new CalendarSelectionInfo(1);
            selection.CalendarView = ConstantsAndEnums.CalendarViews.Cases;
            selection.SelectedRange.StartDate = Day;
            string message = null;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                closer.Interval = 200;
                // The WinForms timer ticks on the UI thread, whose messages keep flowing while the
                // modal box is open, so it can close the box while the constructor waits on it.
                // Every 200 ms, each modal form is closed and its title kept.
                closer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        message = open.Text;
                        open.Close();
                    }
                };
                closer.Start();
                using (CalendarPrintContainer container = new CalendarPrintContainer(selection))
                {
                    Assert.Equal("Error", message);
                    object label = typeof(CalendarPrintContainer).GetField("lblLarger", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(container);
                    typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
                }
            }
        }

        /// <summary>
        /// Case 1 holds user 2's appointment and user 3's task, so their names print. John Smith's
        /// only appointment is in case 2, so neither he nor Merger call appears. Priority 2 prints
        /// as Medium.
        /// </summary>
        [Fact]
        public void CasePrintsTheUsersOfItsItems()
        {
            NewData();
            Appointment(1, 2, "Deposition", Day.AddHours(10), 0, 1);
            Appointment(2, 1, "Merger call", Day.AddHours(11), 0, 2);
            Task(1, 3, "Prepare witness", Day, 0, 2, 1);

            string[] lines = Print(ConstantsAndEnums.CalendarViews.Cases, 1);

            Assert.StartsWith("Smith v. Jones - Weekly Calendar for the week of", lines[0]);
            Assert.Contains("Mary Jones", lines);
            Assert.Contains("Peter Brown", lines);
            Assert.DoesNotContain("John Smith", lines);
            Assert.Contains("Deposition", lines);
            Assert.Contains("Due Medium Prepare witness", lines);
            Assert.DoesNotContain("Merger call", lines);
        }
    }
}

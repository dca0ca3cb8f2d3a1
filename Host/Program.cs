using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Viewer;
using ellaDor.LDM.Business.Lite.OutlookSync;
using ellaDor.LDM.Configuration;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Services.Synchronizers.Outlook;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls;
using ellaDor.LDM.UI.Plugins.Directory.Printing.Reports;
using ellaDor.LDM.Business.Lite.Calendar.Extension;
using ellaDor.LDM.UI.Plugins.Calendar.Printing.Containers;
using ellaDor.LDM.UI.Plugins.OutlookSync.Wizards;

namespace ellaDor.LDM.Host
{
    /// <summary>
    /// The start: does the part of the main program that loads the plug-ins. The first argument
    /// picks what it opens.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            int userId;
            GlobalRepository.Common.UserId = int.TryParse(Environment.GetEnvironmentVariable("LDM_USER_ID"), out userId) ? userId : 1;
            Application.EnableVisualStyles();
            string command = args.Length > 0 ? args[0] : string.Empty;
            switch (command)
            {
                case "date-range":
                    DateRangeSelector selector = new DateRangeSelector();
                    DateRange minMax = new DateRange(DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
                    selector.Configure(minMax, new DateRange(DateTime.Today.AddDays(-7), minMax.EndDate), ConstantsAndEnums.DateRangeOptions.SpecificDate, ConstantsAndEnums.DateRangeOptions.Latest);
                    ShowInForm("Date Range", selector);
                    return 0;
                case "directory-print":
                    return DirectoryPrint(args);
                case "calendar-print":
                    return CalendarPrint(args);
                case "sync":
                    return Sync();
                case "outlook-sync":
                    // The main program has read the general configuration (e.g. whether the
                    // wizard shows its Outlook instructions) by the time a plug-in opens.
                    LDMConfiguration.Read(ConstantsAndEnums.ConfigurationItems.General);
                    OutlookImportWizard wizard = new OutlookImportWizard();
                    wizard.OutlookSyncScheduleChanged += delegate(OutlookSyncProfiles.ScheduleOptions schedule)
                    {
                        // The main program reschedules its Outlook sync here.
                        Console.WriteLine("Outlook sync schedule changed: " + schedule.HumanReadable);
                    };
                    Application.Run(wizard);
                    return 0;
                default:
                    Console.Error.WriteLine("usage: LDM.Host.exe <command> [arguments]");
                    return 1;
            }
        }

        /// <summary>
        /// What the main program does when a directory entity is printed: the entity's search
        /// state is held in GlobalRepository.ComprehensiveSearch and the report fills a viewer.
        /// </summary>
        private static int DirectoryPrint(string[] args)
        {
            int entityID;
            int entityTypeCode;
            if (args.Length < 4 || !int.TryParse(args[2], out entityID) || !int.TryParse(args[3], out entityTypeCode))
            {
                Console.Error.WriteLine("usage: LDM.Host.exe directory-print <sourceDB> <entityID> <entityTypeCode>");
                return 1;
            }
            GlobalRepository.ComprehensiveSearch.SourceDB = args[1];
            GlobalRepository.ComprehensiveSearch.EntityTypeCode = entityTypeCode;
            Viewer viewer = new Viewer();
            viewer.Size = new System.Drawing.Size(680, 880);
            new DirectoryPrintFunctionality().RunReport(args[1], entityID, entityTypeCode, viewer);
            ShowInForm("Directory print", viewer);
            return 0;
        }

        /// <summary>
        /// What the main program's calendar does on Print: the print screen opens on the calendar
        /// shown, here a user's, a group's or a case's (by ID; the signed-in user by default) for
        /// the week of today.
        /// </summary>
        private static int CalendarPrint(string[] args)
        {
            ConstantsAndEnums.CalendarViews view = ConstantsAndEnums.CalendarViews.Users;
            int id = GlobalRepository.Common.UserId;
            if ((args.Length > 1 && !Enum.TryParse(args[1], true, out view)) || (args.Length > 2 && !int.TryParse(args[2], out id)))
            {
                Console.Error.WriteLine("usage: LDM.Host.exe calendar-print [Users|Groups|Cases] [id]");
                return 1;
            }
            CalendarSelectionInfo selection = new CalendarSelectionInfo(id);
            selection.CalendarView = view;
            // The print screen's value of its Week period option.
            selection.PeriodView = (ConstantsAndEnums.CalendarViews)32;
            CalendarPrintContainer container = new CalendarPrintContainer(selection);
            Form form = new Form();
            form.Text = "Calendar print";
            form.ClientSize = container.Size;
            container.Dock = DockStyle.Fill;
            form.Controls.Add(container);
            // A dialog, as the main program shows it: the screen's Close button closes it by its
            // DialogResult.
            form.ShowDialog();
            return 0;
        }

        /// <summary>
        /// What the main program's scheduler does: synchronizes every saved profile and prints the
        /// final result.
        /// </summary>
        private static int Sync()
        {
            ConstantsAndEnums.NotifyEvents? result = null;
            SyncTracker.Notifiers.OutlookSyncCompleted += r => result = r;
            new OutlookSynchronizer(OutlookCore.Identify()).Synchronize();
            switch (result)
            {
                case null:
                    Console.WriteLine("No saved Outlook sync profiles.");
                    return 0;
                case ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted:
                    Console.WriteLine("Outlook sync completed.");
                    return 0;
                case ConstantsAndEnums.NotifyEvents.OutlookSyncAbortedPartially:
                    Console.WriteLine("Outlook sync partially aborted (see the Outlook sync log).");
                    return 1;
                default:
                    Console.WriteLine("Outlook sync aborted (see the Outlook sync log).");
                    return 1;
            }
        }

        private static void ShowInForm(string title, Control content)
        {
            Form form = new Form();
            form.Text = title;
            form.Size = new System.Drawing.Size(Math.Max(content.Width + 40, 400), Math.Max(content.Height + 80, 200));
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            Application.Run(form);
        }
    }
}

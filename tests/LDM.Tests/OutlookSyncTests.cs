/*
 * Runs saved Outlook sync profiles against a store written as an XML file, then checks the
 * resulting LDM tables and the store's contents. Each test writes the store with WriteStore, adds
 * LDM rows directly or through Linked, and saves profiles built by Profile. It then calls Sync,
 * which runs the synchronizer, captures its completion event and reloads Database so the
 * assertions read what was persisted. Row and Items read back one LDM row or the appointments of
 * one store folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Business.Lite.OutlookSync;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Services.Synchronizers.Outlook;
using ellaDor.LDM.Shared.Utilities;
using Xunit;

namespace LDM.Tests
{
    /// <summary>
    /// Saved profiles synchronized as the scheduler does it, against a store file written here:
    /// store S1 with the categories Golf and Court Hearing and the folders Calendar (C1), Tasks (T1)
    /// and Contacts (K1).
    /// </summary>
    public class OutlookSyncTests
    {
        /// <summary>
        /// OUTLOOK_HOME points at this Outlook folder, so the synchronizer reads the file written
        /// here; ResetData deletes the folder and WriteStore creates it again.
        /// </summary>
        private static readonly string StorePath = Path.Combine(TestEnvironment.Home, "Outlook", "Personal Folders.xml");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from freshly copied data
        /// with no store file and no profiles from an earlier test.
        /// </summary>
        public OutlookSyncTests()
        {
            TestEnvironment.ResetData();
            Database.Reload();
        }

        [Fact]
        public void ImportTakesNewOutlookItemsAndCategories()
        {
            // Of the three appointments only the first is expected in LDM; the private one and the
            // one with the third category get no row, hence the count of 1.
            WriteStore(Appointment("A1", "Hearing", "Golf", "2025-06-01") + Appointment("A2", "Dentist", "", "2025-06-01", "olPrivate") + Appointment("A3", "Docket alert", "eWatch Alert", "2025-06-01"),
                "<Task><Subject>Call clerk</Subject></Task>", "<Contact><FirstName>Grace</FirstName><Email1Address>g@x.org</Email1Address></Contact>");
            OutlookSyncProfile profile = Profile(ConflictResolution.CurrentWinsLoserDeleted);
            // With Export off the run only brings Outlook items into LDM.
            profile.Export = false;
            profile.Appointments.Sharing.Rows.Add(1, true);
            Save(profile);

            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted, Sync());

            DataRow hearing = Row("Appointments", "Hearing");
            // The imported row keeps the profile's calendar owner, the store ID and the Outlook
            // EntryID, which is how later runs pair it with the same Outlook item.
            Assert.Equal(new object[] { 1, "S1", "A1" }, new[] { hearing["OwnerID"], hearing["StoreID"], hearing["ExternalID"] });
            Assert.Equal(1, Database.Table("Appointments").Rows.Count);
            // Golf exists only as a store category, so the matching IDs show that it was created
            // in LDM and assigned to the imported row.
            Assert.Equal(hearing["CategoryID"], Row("AppointmentCategories", "Golf", "CategoryName")["CategoryID"]);
            Assert.Equal(2, Database.Table("AppointmentSharing").Rows[0]["UserID"]);
            Assert.NotNull(Row("Tasks", "Call clerk"));
            Assert.Equal("g@x.org", Row("Contacts", "Grace", "FirstName")["Email"]);
        }

        [Fact]
        public void ExportSavesUnlinkedLdmItemsAndCategoriesIntoOutlook()
        {
            // All folders start empty, so anything found in C1 afterwards was exported.
            WriteStore(string.Empty, string.Empty, string.Empty);
            // The row has no store or external ID, so it is unlinked and is written into the
            // profile's appointment folder.
            Database.Table("Appointments").Rows.Add(1, 1, "Partners meeting", "Figures", "Board room", new DateTime(2025, 7, 1, 9, 0, 0), new DateTime(2025, 7, 1, 10, 0, 0), null, 0, null, 2);
            Database.Save();
            Save(Profile(ConflictResolution.CurrentWinsLoserDeleted));

            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted, Sync());

            XElement exported = Items("C1").Single();
            Assert.Equal("Partners meeting", (string)exported.Element("Subject"));
            // The expected category names come from the data ResetData copies in, not from the
            // store written above.
            Assert.Equal("Client Meeting", (string)exported.Element("Categories"));
            // Export links the LDM row to the new Outlook item by storing that item's EntryID.
            Assert.Equal((string)exported.Element("EntryID"), Row("Appointments", "Partners meeting")["ExternalID"]);
            Assert.Contains(XDocument.Load(StorePath).Descendants("Category"), c => (string)c.Attribute("Name") == "Deposition");
        }

        [Theory]
        [InlineData(ConflictResolution.CurrentWinsLoserDeleted, "X outlook", "Y ldm")]
        [InlineData(ConflictResolution.LocalWins, "X ldm", "Y ldm")]
        [InlineData(ConflictResolution.DoNotReconcile, "X outlook", "Y outlook")]
        public void ItemsChangedOnBothSidesFollowTheConflictRule(ConflictResolution rule, string x, string y)
        {
            // X was changed last in Outlook, Y last in LDM.
            WriteStore(Appointment("X", "X outlook", "", "2025-06-02") + Appointment("Y", "Y outlook", "", "2025-06-01"), string.Empty, string.Empty);
            // Each linked row pairs with the store item of the same EntryID, and the modification
            // times are crossed: X is a day newer in Outlook, Y a day newer in LDM.
            Linked(1, "X ldm", "X", new DateTime(2025, 6, 1));
            Linked(2, "Y ldm", "Y", new DateTime(2025, 6, 2));
            Save(Profile(rule));

            Sync();

            // Rows are found by ExternalID because their subjects may change; under
            // CurrentWinsLoserDeleted the newer side of each pair wins, giving "X outlook" and "Y
            // ldm".
            Assert.Equal(x, Row("Appointments", "X", "ExternalID")["Subject"]);
            Assert.Equal(y, Row("Appointments", "Y", "ExternalID")["Subject"]);
            // Both sides must hold the same winner, so the sorted store subjects equal the
            // expected LDM subjects.
            Assert.Equal(new[] { x, y }, Items("C1").Select(i => (string)i.Element("Subject")).OrderBy(s => s));
        }

        [Fact]
        public void DeletesGoBothWays()
        {
            WriteStore(Appointment("D2", "Deleted in LDM", "", "2025-06-01"), string.Empty, string.Empty);
            // D1 is linked but absent from the store, which makes it an item deleted in Outlook.
            Linked(1, "Deleted in Outlook", "D1", new DateTime(2025, 6, 1));
            // Linked has already saved, so setting IsDeleted afterwards needs the Database.Save
            // below to persist the flag.
            Linked(2, "Deleted in LDM", "D2", new DateTime(2025, 6, 1))["IsDeleted"] = true;
            Database.Save();
            OutlookSyncProfile profile = Profile(ConflictResolution.CurrentWinsLoserDeleted);
            // With SyncDeletes on, a deletion on either side removes the paired item on the other,
            // leaving no rows and no store items.
            profile.SyncDeletes = true;
            Save(profile);

            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted, Sync());

            Assert.Equal(0, Database.Table("Appointments").Rows.Count);
            Assert.Empty(Items("C1"));
        }

        [Fact]
        public void AProfileWhoseStoreIsMissingIsAbortedAlone()
        {
            WriteStore(Appointment("A1", "Hearing", "", "2025-06-01"), string.Empty, string.Empty);
            OutlookSyncProfile missing = Profile(ConflictResolution.CurrentWinsLoserDeleted);
            // Only this profile names a store ID that the store file lacks; the second profile is
            // normal, so the result is partially aborted.
            missing.DataStore = new NameIDPair("Archive", "S9");
            Save(missing, Profile(ConflictResolution.CurrentWinsLoserDeleted));

            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncAbortedPartially, Sync());

            // The appointment still arrives through the second profile, so the first profile's
            // failure did not stop the run.
            Assert.NotNull(Row("Appointments", "Hearing"));
            string log = File.ReadAllText(Path.Combine(TestEnvironment.Home, "Logs", DateTime.Today.ToString("ddMyy") + ".log"));
            Assert.Contains("The personal folder 'Archive' configured in this profile is unavailable.", log);
        }

        [Fact]
        public void AKindWhoseExportFolderIsMissingIsSkippedAlone()
        {
            WriteStore(Appointment("A1", "Hearing", "", "2025-06-01"), "<Task><Subject>Call clerk</Subject></Task>", string.Empty);
            OutlookSyncProfile profile = Profile(ConflictResolution.CurrentWinsLoserDeleted);
            // C9 is not a folder in the store, so appointments are skipped while tasks still sync
            // and the overall result stays Completed.
            profile.Appointments.ExportFolder = Folder("C9");
            Save(profile);

            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted, Sync());

            Assert.Null(Row("Appointments", "Hearing"));
            Assert.NotNull(Row("Tasks", "Call clerk"));
        }

        [Fact]
        public void ATaskCategoryLdmHoldsOnlyForAppointmentsIsImportedAndStaysInOutlook()
        {
            WriteStore(string.Empty, "<Task><Subject>Call clerk</Subject><Categories>Court Hearing</Categories></Task>", string.Empty);
            Save(Profile(ConflictResolution.CurrentWinsLoserDeleted));

            Sync();
            // A second run checks that the category given on the first import is neither
            // duplicated nor removed from the Outlook task.
            Sync();

            DataRow category = Row("TaskCategories", "Court Hearing", "CategoryName");
            Assert.NotNull(category);
            Assert.Equal(category["CategoryID"], Row("Tasks", "Call clerk")["CategoryID"]);
            Assert.Equal("Court Hearing", (string)XDocument.Load(StorePath).Descendants("Task").Single().Element("Categories"));
        }

        [Fact]
        public void AnAsynchronousSyncOfEveryKindCompletesOnce()
        {
            WriteStore(Appointment("A1", "Hearing", "", "2025-06-01"), "<Task><Subject>Call clerk</Subject></Task>", "<Contact><FirstName>Grace</FirstName></Contact>");
            int completions = 0;
            ConstantsAndEnums.NotifyEvents result = ConstantsAndEnums.NotifyEvents.OutlookSyncAborted;
            // The handler may run on another thread, so the count is raised with Interlocked.
            SyncTracker.Notifiers.SyncCompletedDelegate handler = r => { result = r; System.Threading.Interlocked.Increment(ref completions); };
            SyncTracker.Notifiers.SyncCompleted += handler;
            try
            {
                // This overload takes an unsaved profile, and the last argument asks for the
                // asynchronous run that the loop below waits on.
                new OutlookSynchronizer(OutlookCore.Identify()).Synchronize(Profile(ConflictResolution.CurrentWinsLoserDeleted), new Outlook2007(), true);
                // Polls every 100 ms for about ten seconds at most and stops at the first
                // completion.
                for (int wait = 0; wait < 100 && completions == 0; wait++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                // The extra wait gives a second completion event time to arrive, so the count of 1
                // shows the event fires once.
                System.Threading.Thread.Sleep(500);
            }
            finally
            {
                SyncTracker.Notifiers.SyncCompleted -= handler;
            }

            Assert.Equal(1, completions);
            Assert.Equal(ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted, result);
        }

        /// <summary>
        /// Returns the result reported by OutlookSyncCompleted, or null if it is not raised. The
        /// handler is removed once Synchronize returns, so only an event raised before then is
        /// captured.
        /// </summary>
        private static ConstantsAndEnums.NotifyEvents? Sync()
        {
            ConstantsAndEnums.NotifyEvents? result = null;
            SyncTracker.Notifiers.OutlookSyncCompletedDelegate handler = r => result = r;
            SyncTracker.Notifiers.OutlookSyncCompleted += handler;
            try
            {
                // The parameterless call runs the profiles saved under the test home, as the
                // scheduler does.
                new OutlookSynchronizer(OutlookCore.Identify()).Synchronize();
            }
            finally
            {
                SyncTracker.Notifiers.OutlookSyncCompleted -= handler;
            }
            Database.Reload();
            return result;
        }

        /// <summary>
        /// Builds a profile for store S1 with calendar owner 1 and the store's three folders as
        /// export folders; other settings keep their defaults.
        /// </summary>
        private static OutlookSyncProfile Profile(ConflictResolution rule)
        {
            OutlookSyncProfile profile = new OutlookSyncProfile();
            profile.DataStore = new NameIDPair("Personal Folders", "S1");
            profile.CalendarOwner = 1;
            profile.OnConflict = rule;
            profile.Appointments.ExportFolder = Folder("C1");
            profile.Tasks.ExportFolder = Folder("T1");
            profile.Contacts.ExportFolder = Folder("K1");
            return profile;
        }

        private static OutlookFolderInfo Folder(string id)
        {
            OutlookFolderInfo folder = new OutlookFolderInfo();
            folder.ID = id;
            folder.StoreID = "S1";
            return folder;
        }

        /// <summary>
        /// Saves a new collection holding only the given profiles, where the parameterless
        /// Synchronize reads them.
        /// </summary>
        private static void Save(params OutlookSyncProfile[] profiles)
        {
            OutlookSyncProfiles saved = new OutlookSyncProfiles();
            foreach (OutlookSyncProfile profile in profiles)
            {
                saved.Add(profile);
            }
            saved.Save(TestEnvironment.Home);
        }

        private static void WriteStore(string appointments, string tasks, string contacts)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            // The store holds the Golf and Court Hearing categories and one folder per kind with
            // fixed EntryIDs C1, T1 and K1; an empty argument gives an empty folder.
            File.WriteAllText(StorePath, "<Store Name='Personal Folders' StoreID='S1' Default='true'><Categories><Category Name='Golf' Color='olCategoryColorGreen' /><Category Name='Court Hearing' Color='olCategoryColorRed' /></Categories>" +
                "<Folder Name='Calendar' Type='Calendar' EntryID='C1'>" + appointments + "</Folder>" +
                "<Folder Name='Tasks' Type='Tasks' EntryID='T1'>" + tasks + "</Folder>" +
                "<Folder Name='Contacts' Type='Contacts' EntryID='K1'>" + contacts + "</Folder></Store>");
        }

        private static string Appointment(string id, string subject, string categories, string modified, string sensitivity = "olNormal")
        {
            // Every appointment gets the same start and end, with its modification time at
            // midnight of the given day; empty categories give an empty Categories element.
            return "<Appointment><EntryID>" + id + "</EntryID><LastModificationTime>" + modified + "T00:00:00</LastModificationTime><Subject>" + subject +
                "</Subject><Start>2025-07-02T10:00:00</Start><End>2025-07-02T11:00:00</End><Sensitivity>" + sensitivity + "</Sensitivity><Categories>" + categories + "</Categories></Appointment>";
        }

        private static DataRow Linked(int id, string subject, string externalID, DateTime lastModified)
        {
            // Values fill the Appointments columns in order: S1 and externalID link the row to a
            // store item, lastModified is the LDM side's change time, and the final false is
            // IsDeleted.
            DataRow row = Database.Table("Appointments").Rows.Add(id, 1, subject, string.Empty, string.Empty, new DateTime(2025, 7, 2, 10, 0, 0), new DateTime(2025, 7, 2, 11, 0, 0), null, 0, null, null, null, "S1", externalID, lastModified, false);
            Database.Save();
            return row;
        }

        private static DataRow Row(string table, string value, string column = "Subject")
        {
            // Returns the first row whose column equals the value, or null if none does.
            return Database.Table(table).Select(column + " = '" + value + "'").FirstOrDefault();
        }

        private static XElement[] Items(string folderID)
        {
            // Single fails the test unless exactly one folder has the ID; only its Appointment
            // elements are returned.
            return XDocument.Load(StorePath).Descendants("Folder").Single(f => (string)f.Attribute("EntryID") == folderID).Elements("Appointment").ToArray();
        }
    }
}

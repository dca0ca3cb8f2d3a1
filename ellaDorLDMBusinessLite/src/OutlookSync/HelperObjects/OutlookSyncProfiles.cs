using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// The saved sync profiles and the sync schedule, kept in one file in the configuration folder.
    /// </summary>
    [Serializable]
    public class OutlookSyncProfiles : IEnumerable<OutlookSyncProfile>
    {
        public const string FileName = "OutlookSyncProfiles.dat";

        private List<OutlookSyncProfile> profiles = new List<OutlookSyncProfile>();
        private ScheduleOptions schedule = new ScheduleOptions();
        [NonSerialized]
        private int position = -1;

        public OutlookSyncProfiles()
        {
        }

        /// <summary>
        /// The profiles saved in the folder.
        /// </summary>
        public OutlookSyncProfiles(string configDirectory)
        {
            this.Load(configDirectory);
        }

        public int Count
        {
            get { return this.profiles.Count; }
        }

        /// <summary>
        /// The next profile, or null after the last.
        /// </summary>
        public OutlookSyncProfile Next
        {
            get
            {
                if (this.position < this.profiles.Count)
                {
                    this.position++;
                }
                return this.position < this.profiles.Count ? this.profiles[this.position] : null;
            }
        }

        public OutlookSyncProfile this[Guid id]
        {
            get { return this.profiles.Find(p => p.ID == id); }
        }

        public Guid LastUsed { get; set; }

        public ScheduleOptions Schedule
        {
            get { return this.schedule; }
        }

        public void Add(OutlookSyncProfile profile)
        {
            this.profiles.Add(profile);
        }

        public void Remove(Guid id)
        {
            this.profiles.RemoveAll(p => p.ID == id);
        }

        public bool ContainsName(string name)
        {
            return this.profiles.Exists(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The name, or the name with " (2)", " (3)", ... when a profile has it already.
        /// </summary>
        public string MakeUnique(string name)
        {
            string unique = name;
            for (int i = 2; this.ContainsName(unique); i++)
            {
                unique = name + " (" + i + ")";
            }
            return unique;
        }

        /// <summary>
        /// False when another profile pairs the store with another user, who is then returned.
        /// </summary>
        public bool VerifyUniqueParing(string storeID, int userID, Guid profileID, ref int otherUserID)
        {
            foreach (OutlookSyncProfile profile in this.profiles)
            {
                if (profile.ID != profileID && profile.DataStore.ID == storeID && profile.CalendarOwner != userID)
                {
                    otherUserID = profile.CalendarOwner;
                    return false;
                }
            }
            return true;
        }

        public void Save(string directory)
        {
            using (FileStream stream = File.Create(Path.Combine(directory, FileName)))
            {
                new BinaryFormatter().Serialize(stream, this);
            }
        }

        /// <summary>
        /// Reads the profiles saved in the folder (none when nothing is saved). Throws
        /// InvalidCastException or SerializationException when the file holds no profiles.
        /// </summary>
        public void Load(string directory)
        {
            string path = Path.Combine(directory, FileName);
            OutlookSyncProfiles loaded = new OutlookSyncProfiles();
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    loaded = (OutlookSyncProfiles)new BinaryFormatter().Deserialize(stream);
                }
            }
            this.profiles = loaded.profiles;
            this.schedule = loaded.schedule;
            this.LastUsed = loaded.LastUsed;
            this.position = -1;
        }

        public IEnumerator<OutlookSyncProfile> GetEnumerator()
        {
            return this.profiles.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// When the saved profiles are synchronized by themselves.
        /// </summary>
        [Serializable]
        public class ScheduleOptions
        {
            public ScheduleOptions()
            {
                this.ScheduleWindow = new DateRange();
                this.RepeatFrequency = TimeSpan.FromHours(1);
            }

            public bool IsConfigured { get; set; }

            public bool IsScheduled { get; set; }

            /// <summary>
            /// Daily: every RepeatFrequency within the times of day of ScheduleWindow. Once: once a
            /// day at StartTime.
            /// </summary>
            public ConstantsAndEnums.OccurenceFrequencyInDay OccurenceType { get; set; }

            public DateRange ScheduleWindow { get; set; }

            public TimeSpan StartTime { get; set; }

            public TimeSpan RepeatFrequency { get; set; }

            public string HumanReadable
            {
                get
                {
                    if (!this.IsScheduled)
                    {
                        return "Not synchronized on a schedule.";
                    }
                    if (this.OccurenceType == ConstantsAndEnums.OccurenceFrequencyInDay.Once)
                    {
                        return "Synchronized once a day at " + DateTime.Today.Add(this.StartTime).ToShortTimeString() + ".";
                    }
                    return "Synchronized every " + this.RepeatFrequency.TotalHours + " hour(s) between " + this.ScheduleWindow.StartDate.ToShortTimeString() + " and " + this.ScheduleWindow.EndDate.ToShortTimeString() + ".";
                }
            }
        }
    }
}

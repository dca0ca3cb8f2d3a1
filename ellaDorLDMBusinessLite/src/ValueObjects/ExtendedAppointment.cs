using System;
using System.Data;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Business.Lite.ValueObjects
{
    /// <summary>
    /// What LDM keeps of an appointment beyond its times and text, carried in the Tag of the
    /// schedule appointment. ExternalID is empty while the appointment is not linked to Outlook.
    /// </summary>
    public class ExtendedAppointment
    {
        public int AppointmentID { get; set; }

        public int OwnerID { get; set; }

        public ConstantsAndEnums.ShareLevel ShareLevel { get; set; }

        /// <summary>
        /// The category name, empty for none.
        /// </summary>
        public string Category { get; set; } = string.Empty;

        public string StoreID { get; set; } = string.Empty;

        public string ExternalID { get; set; } = string.Empty;

        public DateTime LastModified { get; set; }

        /// <summary>
        /// The users and groups an appointment saved from Outlook is shared with (see
        /// OutlookSyncItemOptions.Sharing); null for none.
        /// </summary>
        public DataTable Sharing { get; set; }
    }
}

namespace ellaDor.LDM.Shared.Utilities.OutlookSync
{
    /// <summary>
    /// The kinds of items an Outlook sync handles. The synchronizer raises the plural names, the
    /// wizard compares the singular ones; both name one value.
    /// </summary>
    public enum OutlookSyncItems
    {
        Appointments = 0,
        Tasks = 1,
        Contacts = 2,
        Category = 3,
        Appointment = Appointments,
        Task = Tasks,
        Contact = Contacts
    }

    /// <summary>
    /// The kind of items an Outlook folder holds. Appointments, Calendar and CalendarFolders name
    /// one value, as do Tasks/TaskFolders and Contacts/ContactFolders.
    /// </summary>
    public enum OutlookFolderType
    {
        Appointments = 0,
        Tasks = 1,
        Contacts = 2,
        Calendar = Appointments,
        CalendarFolders = Appointments,
        TaskFolders = Tasks,
        ContactFolders = Contacts
    }

    /// <summary>
    /// Outlook versions by the major number of Application.Version.
    /// </summary>
    public enum OutlookVersions
    {
        Outlook2000 = 9,
        Outlook2002 = 10,
        OutlookXP = Outlook2002,
        Outlook2003 = 11,
        Outlook2007 = 12,
        Outlook2010 = 14
    }
}

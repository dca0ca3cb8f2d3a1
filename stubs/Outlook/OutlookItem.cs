// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): appointment,
// task and contact items, each an element of its store file with one child element a property.
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// What the item kinds share. A date not set reads as 1/1/4501, Outlook's "None".
    /// </summary>
    public abstract class OutlookItem
    {
        internal static readonly DateTime None = new DateTime(4501, 1, 1);

        private readonly MAPIFolder folder;
        private readonly XElement element;

        internal OutlookItem(MAPIFolder folder, XElement element)
        {
            this.folder = folder;
            this.element = element;
        }

        /// <summary>
        /// Empty until the item is first saved.
        /// </summary>
        public string EntryID
        {
            get { return this.Get("EntryID"); }
        }

        public DateTime LastModificationTime
        {
            get { return this.GetDate("LastModificationTime"); }
        }

        public MAPIFolder Parent
        {
            get { return this.folder; }
        }

        public string Body
        {
            get { return this.Get("Body"); }
            set { this.Set("Body", value); }
        }

        public OlSensitivity Sensitivity
        {
            get { return (OlSensitivity)this.GetEnum("Sensitivity", typeof(OlSensitivity)); }
            set { this.Set("Sensitivity", value.ToString()); }
        }

        /// <summary>
        /// The category names, separated by commas.
        /// </summary>
        public string Categories
        {
            get { return this.Get("Categories"); }
            set { this.Set("Categories", value); }
        }

        /// <summary>
        /// Writes the item to its store file; a new item gets its entry ID and joins its folder.
        /// </summary>
        public void Save()
        {
            if (this.element.Element("EntryID") == null)
            {
                this.element.AddFirst(new XElement("EntryID", StoreFile.NewID()));
            }
            this.Set("LastModificationTime", StoreFile.FormatDate(DateTime.Now));
            if (this.element.Parent == null)
            {
                this.folder.Element.Add(this.element);
            }
            this.folder.File.Save();
        }

        public void Delete()
        {
            // Removes the item from its store file outright, whereas Outlook's Delete moves the
            // item to the Deleted Items folder.
            if (this.element.Parent != null)
            {
                this.element.Remove();
                this.folder.File.Save();
            }
        }

        internal static OutlookItem Create(MAPIFolder folder, XElement element)
        {
            // Any element other than an appointment or a task is read as a contact. Outlook items
            // can also be mail, notes and other kinds, which this stub does not model.
            switch (element.Name.LocalName)
            {
                case "Appointment":
                    return new AppointmentItem(folder, element);
                case "Task":
                    return new TaskItem(folder, element);
                default:
                    return new ContactItem(folder, element);
            }
        }

        protected string Get(string name)
        {
            XElement property = this.element.Element(name);
            return property == null ? string.Empty : property.Value;
        }

        protected void Set(string name, string value)
        {
            XElement property = this.element.Element(name);
            if (property == null)
            {
                this.element.Add(new XElement(name, value ?? string.Empty));
            }
            else
            {
                property.Value = value ?? string.Empty;
            }
        }

        protected DateTime GetDate(string name)
        {
            string value = this.Get(name);
            return value.Length == 0 ? None : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        protected void SetDate(string name, DateTime value)
        {
            this.Set(name, StoreFile.FormatDate(value));
        }

        protected bool GetBool(string name)
        {
            string value = this.Get(name);
            return value.Length > 0 && bool.Parse(value);
        }

        protected object GetEnum(string name, Type enumType)
        {
            string value = this.Get(name);
            return value.Length == 0 ? Enum.ToObject(enumType, 0) : Enum.Parse(enumType, value);
        }
    }

    public class AppointmentItem : OutlookItem
    {
        internal AppointmentItem(MAPIFolder folder, XElement element)
            : base(folder, element)
        {
        }

        public string Subject
        {
            get { return this.Get("Subject"); }
            set { this.Set("Subject", value); }
        }

        public DateTime Start
        {
            get { return this.GetDate("Start"); }
            set { this.SetDate("Start", value); }
        }

        public DateTime End
        {
            get { return this.GetDate("End"); }
            set { this.SetDate("End", value); }
        }

        public string Location
        {
            get { return this.Get("Location"); }
            set { this.Set("Location", value); }
        }

        public bool AllDayEvent
        {
            get { return this.GetBool("AllDayEvent"); }
            set { this.Set("AllDayEvent", value ? "true" : "false"); }
        }
    }

    public class TaskItem : OutlookItem
    {
        internal TaskItem(MAPIFolder folder, XElement element)
            : base(folder, element)
        {
        }

        public string Subject
        {
            get { return this.Get("Subject"); }
            set { this.Set("Subject", value); }
        }

        public DateTime StartDate
        {
            get { return this.GetDate("StartDate"); }
            set { this.SetDate("StartDate", value); }
        }

        public DateTime DueDate
        {
            get { return this.GetDate("DueDate"); }
            set { this.SetDate("DueDate", value); }
        }

        public bool Complete
        {
            get { return this.GetBool("Complete"); }
            set { this.Set("Complete", value ? "true" : "false"); }
        }

        /// <summary>
        /// Normal when not set.
        /// </summary>
        public OlImportance Importance
        {
            get { return this.Get("Importance").Length == 0 ? OlImportance.olImportanceNormal : (OlImportance)this.GetEnum("Importance", typeof(OlImportance)); }
            set { this.Set("Importance", value.ToString()); }
        }
    }

    public class ContactItem : OutlookItem
    {
        internal ContactItem(MAPIFolder folder, XElement element)
            : base(folder, element)
        {
        }

        public string FirstName { get { return this.Get("FirstName"); } set { this.Set("FirstName", value); } }

        public string LastName { get { return this.Get("LastName"); } set { this.Set("LastName", value); } }

        public string CompanyName { get { return this.Get("CompanyName"); } set { this.Set("CompanyName", value); } }

        public string BusinessAddressStreet { get { return this.Get("BusinessAddressStreet"); } set { this.Set("BusinessAddressStreet", value); } }

        public string BusinessAddressCity { get { return this.Get("BusinessAddressCity"); } set { this.Set("BusinessAddressCity", value); } }

        public string BusinessAddressState { get { return this.Get("BusinessAddressState"); } set { this.Set("BusinessAddressState", value); } }

        public string BusinessAddressPostalCode { get { return this.Get("BusinessAddressPostalCode"); } set { this.Set("BusinessAddressPostalCode", value); } }

        public string BusinessAddressCountry { get { return this.Get("BusinessAddressCountry"); } set { this.Set("BusinessAddressCountry", value); } }

        public string BusinessTelephoneNumber { get { return this.Get("BusinessTelephoneNumber"); } set { this.Set("BusinessTelephoneNumber", value); } }

        public string HomeTelephoneNumber { get { return this.Get("HomeTelephoneNumber"); } set { this.Set("HomeTelephoneNumber", value); } }

        public string MobileTelephoneNumber { get { return this.Get("MobileTelephoneNumber"); } set { this.Set("MobileTelephoneNumber", value); } }

        public string BusinessFaxNumber { get { return this.Get("BusinessFaxNumber"); } set { this.Set("BusinessFaxNumber", value); } }

        public string Email1Address { get { return this.Get("Email1Address"); } set { this.Set("Email1Address", value); } }
    }
}

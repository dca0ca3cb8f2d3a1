using System.Data;
using ellaDor.LDM.Business.Lite.ValueObjects;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The users' contacts (table Contacts).
    /// </summary>
    public class Contacts
    {
        /// <summary>
        /// Saves a contact read from Outlook: the owner's contact linked to it is updated, or a new
        /// one is made.
        /// </summary>
        public void SaveFromOutlook(Address contact, int owner)
        {
            lock (OutlookLinks.Gate)
            {
                DataRow row = OutlookLinks.FindOrCreate("Contacts", "ContactID", contact.StoreID, contact.ExternalID, owner);
                row["FirstName"] = contact.FirstName;
                row["LastName"] = contact.LastName;
                row["CompanyName"] = contact.CompanyName;
                row["Street"] = contact.Street;
                row["City"] = contact.City;
                row["State"] = contact.State;
                row["PostalCode"] = contact.PostalCode;
                row["Country"] = contact.Country;
                row["BusinessPhone"] = contact.BusinessPhone;
                row["HomePhone"] = contact.HomePhone;
                row["MobilePhone"] = contact.MobilePhone;
                row["Fax"] = contact.Fax;
                row["Email"] = contact.Email;
                row["Notes"] = contact.Notes;
                row["ShareLevel"] = (int)contact.ShareLevel;
                row["LastModifiedOn"] = contact.LastModified;
                if (row.RowState == DataRowState.Detached)
                {
                    row.Table.Rows.Add(row);
                }
                Database.Save();
            }
        }

        /// <summary>
        /// Deletes the contacts linked to the store with the external IDs of the rows.
        /// </summary>
        public void DeleteContactsByExternalID(string storeID, DataTable rows)
        {
            OutlookLinks.DeleteByExternalID("Contacts", "ContactID", new string[0], storeID, -1, rows);
        }

        /// <summary>
        /// The owner's contacts linked to the Outlook store: ContactID, ExternalID, LastModifiedOn
        /// and IsDeleted.
        /// </summary>
        public DataTable GetContactsByStoreID(string storeID, int owner)
        {
            return OutlookLinks.Select("Contacts", "ContactID", storeID, owner);
        }
    }
}

/*
 * A plain settable record of one contact, filled and read by other code and doing no work itself.
 * The string properties start as empty strings rather than null, so callers can compare or join
 * them without null checks. The other properties keep their type defaults until set: ID and
 * OwnerID are 0, ShareLevel is Public (value 0) and LastModified is DateTime.MinValue.
 */
using System;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Business.Lite.ValueObjects
{
    /// <summary>
    /// An LDM contact with its address, phones and e-mail. ExternalID is empty while the contact
    /// is not linked to Outlook.
    /// </summary>
    public class Address
    {
        public int ID { get; set; }

        public int OwnerID { get; set; }

        public string FirstName { get; set; } = string.Empty;

        public string LastName { get; set; } = string.Empty;

        public string CompanyName { get; set; } = string.Empty;

        public string Street { get; set; } = string.Empty;

        public string City { get; set; } = string.Empty;

        public string State { get; set; } = string.Empty;

        public string PostalCode { get; set; } = string.Empty;

        public string Country { get; set; } = string.Empty;

        public string BusinessPhone { get; set; } = string.Empty;

        public string HomePhone { get; set; } = string.Empty;

        public string MobilePhone { get; set; } = string.Empty;

        public string Fax { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string Notes { get; set; } = string.Empty;

        public ConstantsAndEnums.ShareLevel ShareLevel { get; set; }

        /// <summary>
        /// Starts empty like the other strings, so an unset store cannot be told apart from an
        /// empty one.
        /// </summary>
        public string StoreID { get; set; } = string.Empty;

        public string ExternalID { get; set; } = string.Empty;

        public DateTime LastModified { get; set; }
    }
}

using System.Collections.Generic;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The contact details of a directory entity: its name, its addresses with their phone and fax
    /// numbers, its e-mail and web addresses, and whether the details are masked (withheld).
    /// </summary>
    public class ContactInformation
    {
        public readonly ContactInformationNameItem ContactPerson = new ContactInformationNameItem();
        public readonly List<ContactInformationAddressItem> Addresses = new List<ContactInformationAddressItem>();
        public readonly List<ContactInformationElectronicAddress> Emails = new List<ContactInformationElectronicAddress>();
        public readonly List<ContactInformationElectronicAddress> WebAddresses = new List<ContactInformationElectronicAddress>();

        public bool IsMasked { get; set; }
    }

    public class ContactInformationNameItem
    {
        public string Content { get; set; }
    }

    /// <summary>
    /// An address, its lines separated by "\n", with the numbers reached there.
    /// </summary>
    public class ContactInformationAddressItem
    {
        public readonly List<ContactInformationNumberItem> Phones = new List<ContactInformationNumberItem>();
        public readonly List<ContactInformationNumberItem> Faxes = new List<ContactInformationNumberItem>();

        public string Content { get; set; }
    }

    public class ContactInformationNumberItem
    {
        public readonly ContactNumber Content = new ContactNumber();
    }

    /// <summary>
    /// A phone or fax number; Description and Extension are empty, never null, when there is none.
    /// </summary>
    public class ContactNumber
    {
        public string Description { get; set; }

        public string Number { get; set; }

        public string Extension { get; set; }
    }

    /// <summary>
    /// An e-mail or web address.
    /// </summary>
    public class ContactInformationElectronicAddress
    {
        public string Content { get; set; }
    }
}

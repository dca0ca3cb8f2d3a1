using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// Reads what the directory holds on one entity (a lawyer, judge, court or government office of
    /// a source database) and turns it into the parts that the directory shows and prints.
    /// </summary>
    public class SearchHandler
    {
        /// <summary>
        /// The source database of courts, judges and government offices; its main personnel are
        /// judges, those of the other sources lawyers.
        /// </summary>
        private const string GovernmentSourceDB = "GOV";

        /// <summary>
        /// Fills the detail sets of the entity of that source, ID and type:
        /// contact (tables Entity, Addresses, Numbers, ElectronicAddresses), biography (Biography)
        /// and other (FirmDetails, MainPersonnel, StaffPersonnel, SeeAlso, Juris, Rules, Fees,
        /// TOPICAL, Schedule, NOTES). With no such entity only an empty Entity table comes back.
        /// Returns the number of rows found; with getResultCountOnly the sets come back empty.
        /// </summary>
        public int FillResultDetails(string sourceDB, int entityID, int entityTypeCode, ref DataSet contactDetailSet, ref DataSet biographyDetailSet, ref DataSet otherDetailSet, bool getResultCountOnly)
        {
            string source = "SourceDB = '" + sourceDB.Replace("'", "''") + "'";
            string ofEntity = string.Format(CultureInfo.InvariantCulture, "{0} AND EntityID = {1}", source, entityID);
            DataSet contact = new DataSet("ContactDetails");
            DataSet biography = new DataSet("BiographyDetails");
            DataSet other = new DataSet("OtherDetails");

            DataTable entity = Select("DirectoryEntities", ofEntity + " AND EntityTypeCode = " + entityTypeCode.ToString(CultureInfo.InvariantCulture), "Entity");
            contact.Tables.Add(entity);
            if (entity.Rows.Count > 0)
            {
                DataTable addresses = Select("DirectoryAddresses", ofEntity, "Addresses");
                DataTable numbers = Select("DirectoryNumbers", null, "Numbers");
                foreach (DataRow address in addresses.Rows)
                {
                    foreach (DataRow number in Database.Table("DirectoryNumbers").Select(source + " AND AddressID = " + Convert.ToInt32(address["AddressID"]).ToString(CultureInfo.InvariantCulture)))
                    {
                        numbers.ImportRow(number);
                    }
                }
                contact.Tables.Add(addresses);
                contact.Tables.Add(numbers);
                contact.Tables.Add(Select("DirectoryElectronicAddresses", ofEntity, "ElectronicAddresses"));

                biography.Tables.Add(Select("DirectoryBiographies", ofEntity, "Biography"));

                object firmID = entity.Rows[0]["FirmID"];
                other.Tables.Add(Select("DirectoryFirms", firmID == DBNull.Value ? null : source + " AND FirmID = " + Convert.ToInt32(firmID).ToString(CultureInfo.InvariantCulture), "FirmDetails"));
                other.Tables.Add(Select("DirectoryPersonnel", ofEntity + " AND PersonnelType = 'Main'", "MainPersonnel"));
                other.Tables.Add(Select("DirectoryPersonnel", ofEntity + " AND PersonnelType = 'Staff'", "StaffPersonnel"));
                other.Tables.Add(SeeAlso(source, ofEntity));
                other.Tables.Add(Select("DirectoryJurisdictions", ofEntity, "Juris"));
                other.Tables.Add(Select("DirectoryRules", ofEntity, "Rules"));
                other.Tables.Add(Select("DirectoryFees", ofEntity, "Fees"));
                other.Tables.Add(Select("DirectoryTopics", ofEntity, "TOPICAL"));
                other.Tables.Add(Select("DirectorySchedules", ofEntity, "Schedule"));
                other.Tables.Add(Select("DirectoryNotes", ofEntity, "NOTES"));
            }

            int count = new[] { contact, biography, other }.SelectMany(set => set.Tables.Cast<DataTable>()).Sum(table => table.Rows.Count);
            contactDetailSet = getResultCountOnly ? new DataSet("ContactDetails") : contact;
            biographyDetailSet = getResultCountOnly ? new DataSet("BiographyDetails") : biography;
            otherDetailSet = getResultCountOnly ? new DataSet("OtherDetails") : other;
            return count;
        }

        /// <summary>
        /// A part can be shown when its table in the detail sets has rows. Main personnel are
        /// judges in the government source and lawyers in the others.
        /// </summary>
        public ResultItems AnalyseResults(string sourceDB, DataSet contactDetailSet, DataSet biographyDetailSet, DataSet otherDetailSet, bool forPrint)
        {
            ResultItems results = new ResultItems();
            bool government = sourceDB == GovernmentSourceDB;
            results.ContactDetails.CanDisplay = HasRows(contactDetailSet, "Entity", null);
            results.Biography.CanDisplay = HasRows(biographyDetailSet, "Biography", null);
            results.Judges.CanDisplay = government && HasRows(otherDetailSet, "MainPersonnel", null);
            results.Attorneys.CanDisplay = !government && HasRows(otherDetailSet, "MainPersonnel", null);
            results.LawFirm.CanDisplay = HasRows(otherDetailSet, "FirmDetails", null);
            results.Staff.CanDisplay = HasRows(otherDetailSet, "StaffPersonnel", null);
            results.SeeAlsoUp.CanDisplay = HasRows(otherDetailSet, "SeeAlso", "Direction = 'Up'");
            results.SeeAlsoDown.CanDisplay = HasRows(otherDetailSet, "SeeAlso", "Direction = 'Down'");
            results.SeeAlsoOther.CanDisplay = HasRows(otherDetailSet, "SeeAlso", "Direction = 'Other'");
            results.Jurisdiction.CanDisplay = HasRows(otherDetailSet, "Juris", null);
            results.Rules.CanDisplay = HasRows(otherDetailSet, "Rules", null);
            results.Fees.CanDisplay = HasRows(otherDetailSet, "Fees", null);
            results.Topical.CanDisplay = HasRows(otherDetailSet, "TOPICAL", null);
            results.Schedule.CanDisplay = HasRows(otherDetailSet, "Schedule", null);
            results.Notes.CanDisplay = HasRows(otherDetailSet, "NOTES", null);
            return results;
        }

        /// <summary>
        /// The entity's name, masking, addresses ("street\ncity, state postal code") with their
        /// phones and faxes, e-mail and web addresses, from the contact detail set.
        /// </summary>
        public ContactInformation GetContactDetails(DataSet contactDetailSet, string sourceDB)
        {
            ContactInformation contact = new ContactInformation();
            DataRow entity = contactDetailSet.Tables["Entity"].Rows[0];
            contact.IsMasked = entity["IsMasked"] != DBNull.Value && Convert.ToBoolean(entity["IsMasked"]);
            contact.ContactPerson.Content = EntityName(entity);
            foreach (DataRow row in contactDetailSet.Tables["Addresses"].Rows)
            {
                ContactInformationAddressItem address = new ContactInformationAddressItem();
                address.Content = Text(row, "Street") + "\n" + Text(row, "City") + ", " + Text(row, "State") + " " + Text(row, "PostalCode");
                foreach (DataRow numberRow in contactDetailSet.Tables["Numbers"].Select("AddressID = " + Convert.ToInt32(row["AddressID"]).ToString(CultureInfo.InvariantCulture)))
                {
                    ContactInformationNumberItem number = new ContactInformationNumberItem();
                    number.Content.Description = Text(numberRow, "Description");
                    number.Content.Number = Text(numberRow, "Number");
                    number.Content.Extension = Text(numberRow, "Extension");
                    (Text(numberRow, "NumberType") == "Fax" ? address.Faxes : address.Phones).Add(number);
                }
                contact.Addresses.Add(address);
            }
            foreach (DataRow row in contactDetailSet.Tables["ElectronicAddresses"].Rows)
            {
                ContactInformationElectronicAddress electronicAddress = new ContactInformationElectronicAddress();
                electronicAddress.Content = Text(row, "Address");
                (Text(row, "AddressType") == "Web" ? contact.WebAddresses : contact.Emails).Add(electronicAddress);
            }
            return contact;
        }

        /// <summary>
        /// The counties ("County of" for one, "Counties of" for more) and what the entity serves,
        /// in HTML, each line ending with &lt;/br&gt;.
        /// </summary>
        public string ExtractJurisdiction(DataTable juris)
        {
            List<string> counties = juris.Select("Kind = 'County'").Select(row => Text(row, "Area")).ToList();
            string text = string.Empty;
            if (counties.Count > 0)
            {
                text += (counties.Count == 1 ? "<b>County of &nbsp;</b>" : "<b>Counties of &nbsp;</b>") + string.Join(", ", counties) + "</br>";
            }
            foreach (DataRow row in juris.Select("Kind = 'Serving'"))
            {
                text += "<b>Serving &nbsp;</b>" + Text(row, "Area") + "</br>";
            }
            return text;
        }

        /// <summary>
        /// Each rule's title in bold, its text on the next line.
        /// </summary>
        public string ExtractRules(DataTable rules)
        {
            return Lines(rules, row => "<b>" + Text(row, "Title") + "</b><br>" + Text(row, "Detail"));
        }

        public string ExtractFees(DataTable fees)
        {
            CultureInfo dollars = CultureInfo.GetCultureInfo("en-US");
            return Lines(fees, row => Text(row, "Description") + ": " + Convert.ToDecimal(row["Amount"]).ToString("C", dollars));
        }

        public string ExtractTopical(DataTable topical)
        {
            return Lines(topical, row => Text(row, "Topic"));
        }

        public string ExtractSchedule(DataTable schedule)
        {
            return Lines(schedule, row => "<b>" + Text(row, "Days") + ":</b> " + Text(row, "Hours"));
        }

        public string ExtractNotes(DataTable notes)
        {
            return Lines(notes, row => Text(row, "Note"));
        }

        /// <summary>
        /// Adds the firm's name (FirmName of a FirmDetails row).
        /// </summary>
        public void BuildLawFirmName(DataRow row, ref string lawFirmName)
        {
            lawFirmName += Text(row, "FirmName");
        }

        /// <summary>
        /// Sets the name of a person or organisation row (personnel, see also), with the position,
        /// when there is one, in brackets on a second line.
        /// </summary>
        public void BuildEntityName(DataRow row, string sourceDB, ref ContactInformationNameItem name)
        {
            string position = Text(row, "Position");
            name.Content = EntityName(row) + (position.Length > 0 ? "\r\n(" + position + ")" : string.Empty);
        }

        /// <summary>
        /// "Prefix First Middle Last, Suffix" for a person, else the organisation's name.
        /// </summary>
        private static string EntityName(DataRow row)
        {
            string person = string.Join(" ", new[] { "Prefix", "FirstName", "MiddleName", "LastName" }.Select(column => Text(row, column)).Where(part => part.Length > 0));
            if (person.Length == 0)
            {
                return Text(row, "OrganizationName");
            }
            string suffix = Text(row, "Suffix");
            return suffix.Length > 0 ? person + ", " + suffix : person;
        }

        /// <summary>
        /// The related entities of the entity, each with its Direction (Up, Down or Other).
        /// </summary>
        private static DataTable SeeAlso(string source, string ofEntity)
        {
            DataTable entities = Database.Table("DirectoryEntities");
            DataTable seeAlso = entities.Clone();
            seeAlso.TableName = "SeeAlso";
            seeAlso.Columns.Add("Direction", typeof(string));
            foreach (DataRow link in Database.Table("DirectorySeeAlso").Select(ofEntity))
            {
                foreach (DataRow related in entities.Select(source + " AND EntityID = " + Convert.ToInt32(link["RelatedEntityID"]).ToString(CultureInfo.InvariantCulture)))
                {
                    seeAlso.ImportRow(related);
                    seeAlso.Rows[seeAlso.Rows.Count - 1]["Direction"] = link["Direction"];
                }
            }
            return seeAlso;
        }

        /// <summary>
        /// A copy, named name, of the rows of a data table that match the filter; no rows for a
        /// null filter.
        /// </summary>
        private static DataTable Select(string tableName, string filter, string name)
        {
            DataTable source = Database.Table(tableName);
            DataTable copy = source.Clone();
            copy.TableName = name;
            if (filter != null)
            {
                foreach (DataRow row in source.Select(filter))
                {
                    copy.ImportRow(row);
                }
            }
            return copy;
        }

        private static bool HasRows(DataSet set, string tableName, string filter)
        {
            return set.Tables.Contains(tableName) && set.Tables[tableName].Select(filter).Length > 0;
        }

        private static string Lines(DataTable table, Func<DataRow, string> line)
        {
            return string.Join("<br>", table.Rows.Cast<DataRow>().Select(line));
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : string.Empty;
        }
    }
}

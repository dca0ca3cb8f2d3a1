// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): a store
// (personal folder) kept as an XML file in the folder OUTLOOK_HOME (unset: "Outlook" beside the
// running program). The README gives the file's format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    internal class StoreFile
    {
        internal const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        private static readonly string[] ItemElements = { "Appointment", "Task", "Contact" };

        private readonly string path;

        private StoreFile(string path)
        {
            this.path = path;
            this.Document = XDocument.Load(path);
            if (this.AssignMissing())
            {
                this.Save();
            }
        }

        internal XDocument Document { get; private set; }

        internal XElement Root
        {
            get { return this.Document.Root; }
        }

        internal string StoreID
        {
            get { return (string)this.Root.Attribute("StoreID"); }
        }

        internal bool IsDefault
        {
            get { return (bool?)this.Root.Attribute("Default") == true; }
        }

        internal static string Home
        {
            get
            {
                string home = Environment.GetEnvironmentVariable("OUTLOOK_HOME");
                return string.IsNullOrEmpty(home) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Outlook") : home;
            }
        }

        /// <summary>
        /// The stores in the Outlook folder, the default one first. With no store there, a default
        /// store with empty Calendar, Tasks and Contacts folders is made.
        /// </summary>
        internal static List<StoreFile> LoadAll()
        {
            Directory.CreateDirectory(Home);
            string[] files = Directory.GetFiles(Home, "*.xml");
            if (files.Length == 0)
            {
                string file = Path.Combine(Home, "Personal Folders.xml");
                new XDocument(new XElement("Store", new XAttribute("Name", "Personal Folders"), new XAttribute("Default", true),
                    new XElement("Folder", new XAttribute("Name", "Calendar"), new XAttribute("Type", "Calendar")),
                    new XElement("Folder", new XAttribute("Name", "Tasks"), new XAttribute("Type", "Tasks")),
                    new XElement("Folder", new XAttribute("Name", "Contacts"), new XAttribute("Type", "Contacts")))).Save(file);
                files = new[] { file };
            }
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            List<StoreFile> stores = files.Select(f => new StoreFile(f)).ToList();
            StoreFile defaultStore = stores.FirstOrDefault(s => s.IsDefault) ?? stores[0];
            stores.Remove(defaultStore);
            stores.Insert(0, defaultStore);
            return stores;
        }

        internal void Save()
        {
            this.Document.Save(this.path);
        }

        internal static string NewID()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        internal static string FormatDate(DateTime value)
        {
            return value.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A store, folder or item written by hand gets its IDs (and an item its modification time)
        /// the first time it is read.
        /// </summary>
        private bool AssignMissing()
        {
            bool changed = false;
            if (this.Root.Attribute("Name") == null)
            {
                this.Root.SetAttributeValue("Name", Path.GetFileNameWithoutExtension(this.path));
                changed = true;
            }
            foreach (XElement folder in new[] { this.Root }.Concat(this.Root.Descendants("Folder")))
            {
                if (folder.Attribute(folder == this.Root ? "StoreID" : "EntryID") == null)
                {
                    folder.SetAttributeValue(folder == this.Root ? "StoreID" : "EntryID", NewID());
                    changed = true;
                }
                foreach (XElement item in folder.Elements().Where(e => ItemElements.Contains(e.Name.LocalName)))
                {
                    if (item.Element("EntryID") == null)
                    {
                        item.AddFirst(new XElement("EntryID", NewID()));
                        changed = true;
                    }
                    if (item.Element("LastModificationTime") == null)
                    {
                        item.Element("EntryID").AddAfterSelf(new XElement("LastModificationTime", FormatDate(DateTime.Now)));
                        changed = true;
                    }
                }
            }
            return changed;
        }

        /// <summary>
        /// The item kind a folder holds: its Type, or its parent's when it has none.
        /// </summary>
        internal static OlItemType ItemTypeOf(XElement folder)
        {
            for (XElement current = folder; current != null && current.Name == "Folder"; current = current.Parent)
            {
                string type = (string)current.Attribute("Type");
                if (type != null)
                {
                    return type == "Calendar" ? OlItemType.olAppointmentItem : type == "Tasks" ? OlItemType.olTaskItem : type == "Contacts" ? OlItemType.olContactItem : OlItemType.olMailItem;
                }
            }
            return OlItemType.olMailItem;
        }

        internal static bool IsItem(XElement element)
        {
            return ItemElements.Contains(element.Name.LocalName);
        }
    }
}

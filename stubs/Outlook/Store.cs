// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): the stores
// (Outlook 2007 and later) and the folders.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class Store
    {
        private readonly StoreFile store;

        internal Store(StoreFile store)
        {
            this.store = store;
        }

        public string DisplayName
        {
            get { return (string)this.store.Root.Attribute("Name"); }
        }

        public string StoreID
        {
            get { return this.store.StoreID; }
        }

        public MAPIFolder GetRootFolder()
        {
            return new MAPIFolder(this.store, this.store.Root);
        }
    }

    public class Stores : IEnumerable
    {
        private readonly List<Store> stores;

        internal Stores(IEnumerable<Store> stores)
        {
            this.stores = stores.ToList();
        }

        public int Count
        {
            get { return this.stores.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.stores.GetEnumerator();
        }
    }

    /// <summary>
    /// A folder; the root folder of a store has the store's name.
    /// </summary>
    public class MAPIFolder
    {
        private readonly StoreFile store;
        private readonly XElement element;

        internal MAPIFolder(StoreFile store, XElement element)
        {
            this.store = store;
            this.element = element;
        }

        public string Name
        {
            get { return (string)this.element.Attribute("Name"); }
        }

        public string EntryID
        {
            // The root folder reports the store's StoreID as its EntryID in this stub, whereas in
            // Outlook the root folder has an EntryID of its own that differs from the StoreID.
            get { return this.element == this.store.Root ? this.store.StoreID : (string)this.element.Attribute("EntryID"); }
        }

        public string StoreID
        {
            get { return this.store.StoreID; }
        }

        public OlItemType DefaultItemType
        {
            get { return StoreFile.ItemTypeOf(this.element); }
        }

        public Folders Folders
        {
            get { return new Folders(this.element.Elements("Folder").Select(f => new MAPIFolder(this.store, f))); }
        }

        public Items Items
        {
            get { return new Items(this, this.element.Elements().Where(StoreFile.IsItem).Select(e => OutlookItem.Create(this, e))); }
        }

        internal StoreFile File
        {
            get { return this.store; }
        }

        internal XElement Element
        {
            get { return this.element; }
        }
    }

    public class Folders : IEnumerable
    {
        private readonly List<MAPIFolder> folders;

        internal Folders(IEnumerable<MAPIFolder> folders)
        {
            this.folders = folders.ToList();
        }

        public int Count
        {
            get { return this.folders.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.folders.GetEnumerator();
        }
    }
}

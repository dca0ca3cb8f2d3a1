// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): the MAPI
// namespace, which holds the stores read from the store files.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        private List<StoreFile> stores;

        internal NameSpace()
        {
        }

        private List<StoreFile> StoreFiles
        {
            get
            {
                if (this.stores == null)
                {
                    this.stores = StoreFile.LoadAll();
                }
                return this.stores;
            }
        }

        /// <summary>
        /// Opens the stores as they are in their files now.
        /// </summary>
        public void Logon(string profile, string password, bool showDialog, bool newSession)
        {
            // The profile, password, dialog and new-session arguments are ignored, and the store
            // files are simply reread. Outlook's Logon uses them to choose a profile and can show
            // its profile dialog.
            this.stores = StoreFile.LoadAll();
        }

        public void Logoff()
        {
            this.stores = null;
        }

        /// <summary>
        /// The root folder of every store.
        /// </summary>
        public Folders Folders
        {
            get { return new Folders(this.StoreFiles.Select(s => new MAPIFolder(s, s.Root))); }
        }

        /// <summary>
        /// The stores (Outlook 2007 and later).
        /// </summary>
        public Stores Stores
        {
            get { return new Stores(this.StoreFiles.Select(s => new Store(s))); }
        }

        public Store DefaultStore
        {
            get { return new Store(this.StoreFiles[0]); }
        }

        /// <summary>
        /// The master category list (Outlook 2007 and later), kept in the default store.
        /// </summary>
        public Categories Categories
        {
            get { return new Categories(this.StoreFiles[0]); }
        }

        /// <summary>
        /// The first folder of that kind in the default store.
        /// </summary>
        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // Any kind other than calendar or tasks is taken as contacts here, so asking for the
            // inbox, for example, gives the contacts folder. Outlook returns the folder of the
            // kind asked for.
            OlItemType itemType = folderType == OlDefaultFolders.olFolderCalendar ? OlItemType.olAppointmentItem : folderType == OlDefaultFolders.olFolderTasks ? OlItemType.olTaskItem : OlItemType.olContactItem;
            StoreFile store = this.StoreFiles[0];
            XElement folder = store.Root.Elements("Folder").FirstOrDefault(f => StoreFile.ItemTypeOf(f) == itemType);
            if (folder == null)
            {
                throw new COMException("The store has no default folder of this kind.");
            }
            return new MAPIFolder(store, folder);
        }

        public MAPIFolder GetFolderFromID(string entryIDFolder, string entryIDStore)
        {
            foreach (StoreFile store in this.Matching(entryIDStore))
            {
                if (store.StoreID == entryIDFolder)
                {
                    return new MAPIFolder(store, store.Root);
                }
                XElement folder = store.Root.Descendants("Folder").FirstOrDefault(f => (string)f.Attribute("EntryID") == entryIDFolder);
                if (folder != null)
                {
                    return new MAPIFolder(store, folder);
                }
            }
            throw new COMException("The operation failed. An object could not be found.");
        }

        /// <summary>
        /// The AppointmentItem, TaskItem or ContactItem with that entry ID.
        /// </summary>
        public object GetItemFromID(string entryIDItem, string entryIDStore)
        {
            foreach (StoreFile store in this.Matching(entryIDStore))
            {
                XElement item = store.Root.Descendants().FirstOrDefault(e => StoreFile.IsItem(e) && (string)e.Element("EntryID") == entryIDItem);
                if (item != null)
                {
                    return OutlookItem.Create(new MAPIFolder(store, item.Parent), item);
                }
            }
            throw new COMException("The operation failed. An object could not be found.");
        }

        /// <summary>
        /// Lets the user pick a folder; null when cancelled.
        /// </summary>
        public MAPIFolder PickFolder()
        {
            // A plain tree dialog of every store's folders stands in for Outlook's own Select
            // Folder dialog.
            using (Form form = new Form())
            {
                form.Text = "Select Folder";
                form.Size = new System.Drawing.Size(320, 400);
                TreeView tree = new TreeView();
                tree.Dock = DockStyle.Fill;
                foreach (MAPIFolder root in this.Folders)
                {
                    tree.Nodes.Add(Node(root));
                }
                Button ok = new Button();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                form.Controls.Add(tree);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() == DialogResult.OK && tree.SelectedNode != null)
                {
                    return (MAPIFolder)tree.SelectedNode.Tag;
                }
                return null;
            }
        }

        private static TreeNode Node(MAPIFolder folder)
        {
            TreeNode node = new TreeNode(folder.Name);
            node.Tag = folder;
            foreach (MAPIFolder child in folder.Folders)
            {
                node.Nodes.Add(Node(child));
            }
            return node;
        }

        private IEnumerable<StoreFile> Matching(string storeID)
        {
            return this.StoreFiles.Where(s => string.IsNullOrEmpty(storeID) || s.StoreID == storeID);
        }
    }
}

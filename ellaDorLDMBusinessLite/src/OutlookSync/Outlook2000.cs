using System.Collections.Generic;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using OL = Microsoft.Office.Interop.Outlook;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// Outlook 2000 to 2003: stores are the top folders of the namespace, and categories are only
    /// the names written on items.
    /// </summary>
    public class Outlook2000 : OutlookBase
    {
        /// <summary>
        /// The category names on the items of the stores analysed last (without colors).
        /// </summary>
        public override List<Category> Categories
        {
            get
            {
                List<Category> categories = new List<Category>();
                foreach (OL.MAPIFolder root in this.AnalysedStores)
                {
                    CollectCategories(root, categories);
                }
                return categories;
            }
        }

        /// <summary>
        /// Outlook 2000 keeps no category list a program can add to: a category reaches Outlook
        /// on the items exported with it.
        /// </summary>
        public override void SaveCategories(List<Category> categories)
        {
        }

        protected override List<OL.MAPIFolder> StoreRoots()
        {
            List<OL.MAPIFolder> roots = new List<OL.MAPIFolder>();
            foreach (OL.MAPIFolder root in this.Session.Folders)
            {
                roots.Add(root);
            }
            return roots;
        }

        protected override string DefaultStoreID
        {
            get { return this.Session.GetDefaultFolder(OL.OlDefaultFolders.olFolderCalendar).StoreID; }
        }

        private static void CollectCategories(OL.MAPIFolder parent, List<Category> categories)
        {
            foreach (OL.MAPIFolder folder in parent.Folders)
            {
                foreach (object item in folder.Items)
                {
                    string names = item is OL.AppointmentItem ? ((OL.AppointmentItem)item).Categories : item is OL.TaskItem ? ((OL.TaskItem)item).Categories : ((OL.ContactItem)item).Categories;
                    foreach (string name in names.Split(','))
                    {
                        if (name.Trim().Length > 0 && !categories.Exists(c => c.Name == name.Trim()))
                        {
                            categories.Add(new Category(name.Trim(), 0));
                        }
                    }
                }
                CollectCategories(folder, categories);
            }
        }
    }
}

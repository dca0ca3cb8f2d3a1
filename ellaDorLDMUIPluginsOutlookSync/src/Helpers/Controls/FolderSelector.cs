using System.Collections.Generic;
using System.Windows.Forms;

using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Shared.Utilities.OutlookSync;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls
{
    /// <summary>
    /// Picks the Outlook folder of the analysed store that LDM items of one kind are exported to.
    /// </summary>
    public class FolderSelector : UserControl
    {
        private readonly OutlookFolderType folderType;
        private readonly ComboBox cbxFolders = new ComboBox();

        public FolderSelector(OutlookFolderType folderType)
        {
            this.folderType = folderType;
            cbxFolders.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxFolders.DisplayMember = "Name";
            cbxFolders.Dock = DockStyle.Fill;
            Controls.Add(cbxFolders);
            Size = new System.Drawing.Size(250, cbxFolders.Height);
        }

        /// <summary>
        /// The selector lies over the right end of its label; a label whose window is made after it
        /// would otherwise cover it.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                BringToFront();
        }

        /// <summary>
        /// The folders to choose from; none is chosen until the user picks one.
        /// </summary>
        public List<FolderItem> Folders
        {
            set
            {
                cbxFolders.Items.Clear();
                foreach (FolderItem folder in value)
                    cbxFolders.Items.Add(folder);
            }
        }

        /// <summary>
        /// The store the folders belong to.
        /// </summary>
        public string StoreID { get; set; }

        /// <summary>
        /// The chosen folder, or an empty one when none is chosen.
        /// </summary>
        public OutlookFolderInfo SelectedFolder
        {
            get
            {
                OutlookFolderInfo folder = new OutlookFolderInfo();
                FolderItem selected = cbxFolders.SelectedItem as FolderItem;
                if (selected != null)
                {
                    folder.ID = selected.ID;
                    folder.Name = selected.Name;
                    folder.StoreID = StoreID;
                    folder.FolderType = folderType;
                }
                return folder;
            }
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls
{
    /// <summary>
    /// Picks the LDM users and groups that items imported from Outlook are shared with. The
    /// choice drops down as a checked list of the active users and groups.
    /// </summary>
    public class SharingSelector : UserControl
    {
        private readonly TextBox txtSummary = new TextBox();
        private readonly Button btnDropDown = new Button();
        private readonly CheckedListBox lstUsersGroups = new CheckedListBox();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        private readonly string itemKind;

        public SharingSelector(ConstantsAndEnums.CalendarItemTypes itemType)
        {
            itemKind = itemType == ConstantsAndEnums.CalendarItemTypes.Tasks ? "tasks" : "appointments";
            Size = new Size(250, 23);
            txtSummary.ReadOnly = true;
            txtSummary.BackColor = SystemColors.Window;
            txtSummary.Dock = DockStyle.Fill;
            btnDropDown.Text = "...";
            btnDropDown.Width = 30;
            btnDropDown.Dock = DockStyle.Right;
            btnDropDown.Click += delegate { dropDown.Show(this, 0, Height); };
            Controls.Add(txtSummary);
            Controls.Add(btnDropDown);

            foreach (DataRow user in DataCache.UsersAndGroups.ActiveUsersAsList.Rows)
                lstUsersGroups.Items.Add(new UserOrGroup(Convert.ToInt32(user["UserID"]), false, user["DisplayName"].ToString()));
            foreach (DataRow group in DataCache.UsersAndGroups.ActiveGroupsAsList.Rows)
                lstUsersGroups.Items.Add(new UserOrGroup(Convert.ToInt32(group["GroupID"]), true, "Group: " + group["GroupName"]));
            lstUsersGroups.CheckOnClick = true;
            lstUsersGroups.Size = new Size(Width, 150);
            ToolStripControlHost host = new ToolStripControlHost(lstUsersGroups);
            host.Font = Font;
            dropDown.Items.Add(host);
            dropDown.Closed += delegate { ShowSummary(); };
            ShowSummary();
        }

        /// <summary>
        /// The users and groups checked: a table "Sharing" with ID (UserID or GroupID) and IsGroup.
        /// </summary>
        public DataTable SelectedUsersGroups
        {
            get
            {
                DataTable sharing = new DataTable("Sharing");
                sharing.Columns.Add("ID", typeof(int));
                sharing.Columns.Add("IsGroup", typeof(bool));
                foreach (UserOrGroup checkedItem in lstUsersGroups.CheckedItems)
                    sharing.Rows.Add(checkedItem.ID, checkedItem.IsGroup);
                return sharing;
            }
        }

        /// <summary>
        /// Checks the users and groups of a Sharing table. With clearSelection the others are
        /// unchecked first; with readOnly the choice cannot be changed afterwards.
        /// </summary>
        public void PreselectUsersAndGroups(DataTable usersGroups, bool clearSelection, bool readOnly)
        {
            for (int i = 0; i < lstUsersGroups.Items.Count; i++)
            {
                UserOrGroup item = (UserOrGroup)lstUsersGroups.Items[i];
                bool shared = usersGroups != null && usersGroups.Select("ID = " + item.ID + " AND IsGroup = " + item.IsGroup).Length > 0;
                if (shared || clearSelection)
                    lstUsersGroups.SetItemChecked(i, shared);
            }
            btnDropDown.Enabled = !readOnly;
            ShowSummary();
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

        private void ShowSummary()
        {
            string names = string.Empty;
            foreach (UserOrGroup checkedItem in lstUsersGroups.CheckedItems)
                names += (names.Length > 0 ? ", " : string.Empty) + checkedItem.Name;
            txtSummary.Text = names.Length > 0 ? names : "Imported " + itemKind + " are not shared";
        }

        private class UserOrGroup
        {
            public UserOrGroup(int id, bool isGroup, string name)
            {
                ID = id;
                IsGroup = isGroup;
                Name = name;
            }

            public int ID { get; private set; }

            public bool IsGroup { get; private set; }

            public string Name { get; private set; }

            public override string ToString()
            {
                return Name;
            }
        }
    }
}

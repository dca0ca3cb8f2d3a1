// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the list
// view, with items by key, an active item and the selected items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemEnteredEditModeEventHandler(object sender, ItemEnteredEditModeEventArgs e);
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public delegate void ItemExitedEditModeEventHandler(object sender, ItemExitedEditModeEventArgs e);

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item)
        {
            this.Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public class ItemEnteredEditModeEventArgs : EventArgs
    {
        public ItemEnteredEditModeEventArgs(UltraListViewItem item)
        {
            this.Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        public ItemExitingEditModeEventArgs(UltraListViewItem item, EmbeddableEditorBase editor)
        {
            this.Item = item;
            this.Editor = editor;
        }

        public UltraListViewItem Item { get; private set; }

        public EmbeddableEditorBase Editor { get; private set; }
    }

    public class ItemExitedEditModeEventArgs : EventArgs
    {
        public ItemExitedEditModeEventArgs(UltraListViewItem item)
        {
            this.Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }

    public class UltraListView : ListView, ISupportInitialize
    {
        private readonly UltraListViewItemsCollection items;
        private readonly UltraListViewSelectedItemsCollection selectedItems;
        private readonly List<UltraListViewSubItemColumn> subItemColumns = new List<UltraListViewSubItemColumn>();
        private readonly UltraListViewMainColumn mainColumn = new UltraListViewMainColumn();
        private readonly UltraListViewItemSettings itemSettings = new UltraListViewItemSettings();
        private readonly UltraListViewDetailsViewSettings viewSettingsDetails = new UltraListViewDetailsViewSettings();
        private readonly UltraListViewListViewSettings viewSettingsList = new UltraListViewListViewSettings();
        private UltraListViewItem activeItem;
        private UltraListViewStyle view;
        internal bool Syncing;

        public event ItemActivatedEventHandler ItemActivated;
        public event ItemEnteredEditModeEventHandler ItemEnteredEditMode;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public event ItemExitedEditModeEventHandler ItemExitedEditMode;

        public UltraListView()
        {
            this.items = new UltraListViewItemsCollection(this);
            this.selectedItems = new UltraListViewSelectedItemsCollection(this);
            this.HideSelection = false;
            this.MultiSelect = false;
            this.FullRowSelect = true;
            this.View = UltraListViewStyle.List;
        }

        public new UltraListViewItemsCollection Items
        {
            get { return this.items; }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems
        {
            get { return this.selectedItems; }
        }

        public UltraListViewItem ActiveItem
        {
            get { return this.activeItem; }
            set
            {
                if (value == this.activeItem) return;
                this.activeItem = value;
                if (value != null)
                {
                    this.Syncing = true;
                    base.FocusedItem = value.ListViewItem;
                    this.Syncing = false;
                }
                if (this.ItemActivated != null) this.ItemActivated(this, new ItemActivatedEventArgs(value));
            }
        }

        public new UltraListViewStyle View
        {
            get { return this.view; }
            set
            {
                this.view = value;
                base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.List;
                this.BuildColumns();
            }
        }

        public UltraListViewSubItemColumnsCollection SubItemColumns
        {
            get { return new UltraListViewSubItemColumnsCollection(this); }
        }

        public UltraListViewMainColumn MainColumn
        {
            get { return this.mainColumn; }
        }

        public UltraListViewItemSettings ItemSettings
        {
            get { return this.itemSettings; }
        }

        public UltraListViewDetailsViewSettings ViewSettingsDetails
        {
            get { return this.viewSettingsDetails; }
        }

        public UltraListViewListViewSettings ViewSettingsList
        {
            get { return this.viewSettingsList; }
        }

        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.BuildColumns();
        }

        internal void AddSubItemColumns(UltraListViewSubItemColumn[] columns)
        {
            this.subItemColumns.AddRange(columns);
            this.BuildColumns();
        }

        internal void ItemRemoved(UltraListViewItem item)
        {
            this.selectedItems.Forget(item);
            if (item == this.activeItem) this.activeItem = null;
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            base.OnItemSelectionChanged(e);
            if (this.Syncing) return;
            UltraListViewItem item = e.Item == null ? null : e.Item.Tag as UltraListViewItem;
            if (item == null) return;
            this.selectedItems.Forget(item);
            if (e.IsSelected)
            {
                this.selectedItems.Remember(item);
                this.ActiveItem = item;
            }
        }

        private void BuildColumns()
        {
            base.Columns.Clear();
            if (this.view != UltraListViewStyle.Details) return;
            base.Columns.Add(string.Empty, this.mainColumn.Width > 0 ? this.mainColumn.Width : 100);
            foreach (UltraListViewSubItemColumn column in this.subItemColumns)
                base.Columns.Add(column.Key, column.Width > 0 ? column.Width : 60);
        }
    }

    /// <summary>
    /// Items by key: adding a key that exists throws, and so does reading a missing one.
    /// </summary>
    public class UltraListViewItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return this.items[index]; }
        }

        public UltraListViewItem this[string key]
        {
            get
            {
                UltraListViewItem item = this.Find(key);
                if (item == null) throw new KeyNotFoundException("Key not found: " + key);
                return item;
            }
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(value, null, null);
            item.Key = key;
            this.AddItem(item);
            return item;
        }

        public void AddRange(UltraListViewItem[] newItems)
        {
            foreach (UltraListViewItem item in newItems)
                this.AddItem(item);
        }

        public bool Exists(string key)
        {
            return this.Find(key) != null;
        }

        public void Remove(UltraListViewItem item)
        {
            if (!this.items.Remove(item)) return;
            this.owner.Syncing = true;
            ((ListView)this.owner).Items.Remove(item.ListViewItem);
            this.owner.Syncing = false;
            item.Owner = null;
            this.owner.ItemRemoved(item);
        }

        public void Clear()
        {
            foreach (UltraListViewItem item in this.items.ToArray())
                this.Remove(item);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        private UltraListViewItem Find(string key)
        {
            if (key == null) return null;
            return this.items.Find(i => key.Equals(i.Key));
        }

        private void AddItem(UltraListViewItem item)
        {
            if (item.Key != null && this.Find(item.Key) != null)
                throw new ArgumentException("An item with the key '" + item.Key + "' already exists.", "key");
            item.Owner = this.owner;
            this.items.Add(item);
            ((ListView)this.owner).Items.Add(item.ListViewItem);
        }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();

        internal UltraListViewSelectedItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return this.items[index]; }
        }

        public void Add(UltraListViewItem item)
        {
            if (item == null || this.items.Contains(item)) return;
            this.items.Add(item);
            this.SetShown(item, true);
        }

        public void Clear()
        {
            foreach (UltraListViewItem item in this.items)
                this.SetShown(item, false);
            this.items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        internal void Remember(UltraListViewItem item)
        {
            this.items.Add(item);
        }

        internal void Forget(UltraListViewItem item)
        {
            this.items.Remove(item);
        }

        private void SetShown(UltraListViewItem item, bool selected)
        {
            this.owner.Syncing = true;
            item.ListViewItem.Selected = selected;
            this.owner.Syncing = false;
        }
    }

    public class UltraListViewItem
    {
        private object value;
        internal readonly ListViewItem ListViewItem = new ListViewItem();
        internal UltraListView Owner;

        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, Appearance appearance)
        {
            this.ListViewItem.Tag = this;
            this.Value = value;
            if (subItems != null)
                foreach (UltraListViewSubItem subItem in subItems)
                    this.ListViewItem.SubItems.Add(Convert.ToString(subItem.Value));
            this.Appearance = appearance;
        }

        public string Key { get; internal set; }

        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.ListViewItem.Text = this.Text;
            }
        }

        public string Text
        {
            get { return Convert.ToString(this.value); }
        }

        public Appearance Appearance { get; set; }

        public void Activate()
        {
            if (this.Owner != null) this.Owner.ActiveItem = this;
        }

        public void BringIntoView()
        {
            if (this.Owner != null) this.ListViewItem.EnsureVisible();
        }
    }

    public class UltraListViewSubItem
    {
        public UltraListViewSubItem(object value, Appearance appearance)
        {
            this.Value = value;
            this.Appearance = appearance;
        }

        public object Value { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class UltraListViewSubItemColumn
    {
        public UltraListViewSubItemColumn(string key)
        {
            this.Key = key;
        }

        public string Key { get; private set; }
        public int Width { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance SubItemAppearance { get; set; }
    }

    public class UltraListViewSubItemColumnsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewSubItemColumnsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            this.owner.AddSubItemColumns(columns);
        }
    }

    public class UltraListViewMainColumn
    {
        public int Width { get; set; }
        public Appearance ItemAppearance { get; set; }
    }

    public class UltraListViewItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public Appearance Appearance { get; set; }
        public bool HideSelection { get; set; }
        public SelectionType SelectionType { get; set; }
    }

    public class UltraListViewDetailsViewSettings
    {
        public Appearance ColumnHeaderAppearance { get; set; }
        public UIElementBorderStyle ColumnHeaderBorderStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public Appearance SubItemAppearance { get; set; }
    }

    public class UltraListViewListViewSettings
    {
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; }
    }

    public enum UltraListViewStyle { List, Details }
    public enum SelectionType { Default, None, Single, Extended }
}

using System;
using System.Collections.Generic;
using System.Data;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// The local items of one kind linked to the store being synchronized, as they were when the
    /// sync started, and which of them the sync has seen. The rows have the local ID in the first
    /// column, then ExternalID, LastModifiedOn and IsDeleted (deleted in LDM, not yet in Outlook).
    /// </summary>
    public class ItemTracker
    {
        private DataTable items = new DataTable();
        private readonly HashSet<DataRow> marked = new HashSet<DataRow>();

        public DataTable Items
        {
            get { return this.items; }
            set
            {
                this.items = value;
                this.marked.Clear();
            }
        }

        /// <summary>
        /// Marks the item with this local ID or external ID as seen.
        /// </summary>
        public void Mark(string id)
        {
            foreach (DataRow row in this.items.Rows)
            {
                if (row[0].ToString() == id || row["ExternalID"].ToString() == id)
                {
                    this.marked.Add(row);
                }
            }
        }

        /// <summary>
        /// Marks an item seen in Outlook whose local copy is to be exported over it.
        /// </summary>
        public void MarkForExport(string externalID)
        {
            this.Mark(externalID);
        }

        /// <summary>
        /// Marks every item not deleted in LDM as seen.
        /// </summary>
        public void MarkAllUnmarked()
        {
            foreach (DataRow row in this.items.Rows)
            {
                if (!IsDeletedLocally(row))
                {
                    this.marked.Add(row);
                }
            }
        }

        public bool IsNew(string externalID)
        {
            return this.Find(externalID) == null;
        }

        public bool IsDeleted(string externalID)
        {
            DataRow row = this.Find(externalID);
            return row != null && IsDeletedLocally(row);
        }

        /// <summary>
        /// The items not seen: those deleted in LDM, once every local item has been marked.
        /// </summary>
        public DataTable DeletedItems
        {
            get { return this.Select(false); }
        }

        /// <summary>
        /// The items not seen and not deleted in LDM: once every Outlook item has been marked,
        /// those deleted in Outlook.
        /// </summary>
        public DataTable UnmarkedItems
        {
            get { return this.Select(true); }
        }

        /// <summary>
        /// The local last modification of the item, or DateTime.MinValue when unknown.
        /// </summary>
        public DateTime GetLastModifiedTime(string externalID)
        {
            DataRow row = this.Find(externalID);
            return row == null || row["LastModifiedOn"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["LastModifiedOn"]);
        }

        private DataRow Find(string externalID)
        {
            foreach (DataRow row in this.items.Rows)
            {
                if (row["ExternalID"].ToString() == externalID)
                {
                    return row;
                }
            }
            return null;
        }

        private DataTable Select(bool withoutDeletedLocally)
        {
            DataTable result = this.items.Clone();
            foreach (DataRow row in this.items.Rows)
            {
                if (!this.marked.Contains(row) && !(withoutDeletedLocally && IsDeletedLocally(row)))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        private static bool IsDeletedLocally(DataRow row)
        {
            return row["IsDeleted"] != DBNull.Value && Convert.ToBoolean(row["IsDeleted"]);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The links of local items (appointments, tasks, contacts) to Outlook items: the StoreID,
    /// ExternalID and LastModifiedOn columns of their rows. A linked item deleted in LDM keeps its
    /// row with IsDeleted set until the sync has deleted it in Outlook too.
    /// </summary>
    internal static class OutlookLinks
    {
        /// <summary>
        /// Held while a change is made to the data: the sync saves appointments, tasks and
        /// contacts on three threads at once.
        /// </summary>
        internal static readonly object Gate = new object();

        /// <summary>
        /// The owner's items linked to the store: the ID column, ExternalID, LastModifiedOn and
        /// IsDeleted.
        /// </summary>
        internal static DataTable Select(string tableName, string idColumn, string storeID, int owner)
        {
            DataView view = new DataView(Database.Table(tableName), "OwnerID = " + owner + " AND StoreID = '" + Escape(storeID) + "' AND ExternalID <> ''", idColumn, DataViewRowState.CurrentRows);
            return view.ToTable(tableName, false, idColumn, "ExternalID", "LastModifiedOn", "IsDeleted");
        }

        /// <summary>
        /// The linked row of the item, or null.
        /// </summary>
        internal static DataRow Find(string tableName, string storeID, string externalID, int owner)
        {
            DataRow[] rows = Database.Table(tableName).Select("OwnerID = " + owner + " AND StoreID = '" + Escape(storeID) + "' AND ExternalID = '" + Escape(externalID) + "'");
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// The owner's row linked to the Outlook item, or a new linked row, not yet added to the
        /// table (RowState Detached), with its next ID.
        /// </summary>
        internal static DataRow FindOrCreate(string tableName, string idColumn, string storeID, string externalID, int owner)
        {
            DataRow row = Find(tableName, storeID, externalID, owner);
            if (row == null)
            {
                row = Database.Table(tableName).NewRow();
                row[idColumn] = Database.NextID(tableName, idColumn);
                row["OwnerID"] = owner;
                row["StoreID"] = storeID;
                row["ExternalID"] = externalID;
                row["IsDeleted"] = false;
            }
            return row;
        }

        /// <summary>
        /// Deletes the items (rows with an ExternalID column) linked to the store, with the rows of
        /// the child tables that hold their ID; owner below 0 means any owner.
        /// </summary>
        internal static void DeleteByExternalID(string tableName, string idColumn, string[] childTables, string storeID, int owner, DataTable items)
        {
            lock (Gate)
            {
                DataTable table = Database.Table(tableName);
                foreach (DataRow item in items.Rows)
                {
                    string filter = "StoreID = '" + Escape(storeID) + "' AND ExternalID = '" + Escape(item["ExternalID"].ToString()) + "'" + (owner >= 0 ? " AND OwnerID = " + owner : string.Empty);
                    foreach (DataRow row in table.Select(filter))
                    {
                        DeleteRow(row, idColumn, childTables);
                    }
                }
                Database.Save();
            }
        }

        /// <summary>
        /// Deletes the row and the rows of the child tables that hold its ID.
        /// </summary>
        internal static void DeleteRow(DataRow row, string idColumn, string[] childTables)
        {
            object id = row[idColumn];
            foreach (string child in childTables)
            {
                foreach (DataRow childRow in Database.Table(child).Select(idColumn + " = " + id))
                {
                    childRow.Delete();
                }
            }
            row.Delete();
        }

        /// <summary>
        /// Shares a new item with the users of the sharing table (see
        /// OutlookSyncItemOptions.Sharing), groups by their members, leaving out the owner.
        /// </summary>
        internal static void AddSharing(string sharingTable, string idColumn, int id, DataTable sharing, int owner)
        {
            if (sharing == null)
            {
                return;
            }
            List<int> users = new List<int>();
            foreach (DataRow entry in sharing.Rows)
            {
                int entryID = Convert.ToInt32(entry["ID"]);
                if (Convert.ToBoolean(entry["IsGroup"]))
                {
                    foreach (DataRow member in Database.Table("GroupMembers").Select("GroupID = " + entryID))
                    {
                        users.Add(Convert.ToInt32(member["UserID"]));
                    }
                }
                else
                {
                    users.Add(entryID);
                }
            }
            DataTable table = Database.Table(sharingTable);
            foreach (int user in users)
            {
                if (user != owner && table.Select(idColumn + " = " + id + " AND UserID = " + user).Length == 0)
                {
                    table.Rows.Add(id, user);
                }
            }
        }

        /// <summary>
        /// The ID of the category of that name in the table, or DBNull.
        /// </summary>
        internal static object CategoryID(DataTable categories, string name)
        {
            foreach (DataRow row in categories.Rows)
            {
                if (string.Equals(row["CategoryName"].ToString(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return row["CategoryID"];
                }
            }
            return DBNull.Value;
        }

        /// <summary>
        /// The name of the category with that ID in the table, or an empty string.
        /// </summary>
        internal static string CategoryName(DataTable categories, object id)
        {
            if (id != DBNull.Value)
            {
                foreach (DataRow row in categories.Select("CategoryID = " + id))
                {
                    return row["CategoryName"].ToString();
                }
            }
            return string.Empty;
        }

        internal static string Escape(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}

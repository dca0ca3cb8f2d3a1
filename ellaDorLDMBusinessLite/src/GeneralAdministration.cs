using System;
using System.Data;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// Administration of the LDM-wide lists.
    /// </summary>
    public static class GeneralAdministration
    {
        /// <summary>
        /// Adds the categories found in Outlook (CategoryName, Color) to the appointment and task
        /// categories that lack them. Categories are LDM-wide, so the store they came from is not
        /// kept.
        /// </summary>
        public static void SaveOutlookCategories(DataTable categories, string storeID)
        {
            foreach (string tableName in new[] { "AppointmentCategories", "TaskCategories" })
            {
                DataTable table = Database.Table(tableName);
                foreach (DataRow category in categories.Rows)
                {
                    string name = category["CategoryName"].ToString();
                    if (OutlookLinks.CategoryID(table, name) == DBNull.Value)
                    {
                        table.Rows.Add(Database.NextID(tableName, "CategoryID"), name, category["Color"]);
                    }
                }
            }
            Database.Save();
        }
    }
}

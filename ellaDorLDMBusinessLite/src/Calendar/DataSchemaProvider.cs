using System.Data;

namespace ellaDor.LDM.Business.Lite.Calendar
{
    /// <summary>
    /// Empty tables in the shapes that screens and the sync fill.
    /// </summary>
    public static partial class DataSchemaProvider
    {
        /// <summary>
        /// Categories found in Outlook: CategoryName and Color (ARGB).
        /// </summary>
        public static DataTable GetOutlookCategoriesTable()
        {
            DataTable table = new DataTable("OutlookCategories");
            table.Columns.Add("CategoryName", typeof(string));
            table.Columns.Add("Color", typeof(int));
            return table;
        }
    }
}

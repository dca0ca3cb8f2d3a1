using System;
using System.Data;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// A category of LDM or Outlook; the color is an ARGB value (0 when Outlook has none).
    /// </summary>
    public class Category
    {
        /// <summary>
        /// An LDM category from a row with CategoryName and Color.
        /// </summary>
        public Category(DataRow row, ConstantsAndEnums.CalendarItemTypes itemType)
            : this(row["CategoryName"].ToString(), row["Color"] == DBNull.Value ? 0 : Convert.ToInt32(row["Color"]))
        {
            this.ItemType = itemType;
        }

        internal Category(string name, int color)
        {
            this.Name = name;
            this.Color = color;
        }

        public string Name { get; private set; }

        public int Color { get; private set; }

        public ConstantsAndEnums.CalendarItemTypes ItemType { get; private set; }
    }
}

using System;
using System.Data;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The lists most screens need, read from the data: categories, users, groups and cases.
    /// </summary>
    public static class DataCache
    {
        /// <summary>
        /// Reads the data again, so that the lists show what was saved since.
        /// </summary>
        public static void RefreshCache(ConstantsAndEnums.CacheTypes cacheType, bool forceRefresh)
        {
            Database.Reload();
        }

        public static class General
        {
            public static DataTable AppointmentCategories
            {
                get { return Database.Table("AppointmentCategories"); }
            }

            public static DataTable TaskCategories
            {
                get { return Database.Table("TaskCategories"); }
            }

            /// <summary>
            /// The ID of the appointment category of that name, or 0 when there is none.
            /// </summary>
            public static int FindAppointmentCategoryIDFromName(string name)
            {
                object id = OutlookLinks.CategoryID(AppointmentCategories, name);
                return id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }

            /// <summary>
            /// The ID of the task category of that name, or 0 when there is none.
            /// </summary>
            public static int FindTaskCategoryIDFromName(string name)
            {
                object id = OutlookLinks.CategoryID(TaskCategories, name);
                return id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }
        }

        public static class UsersAndGroups
        {
            /// <summary>
            /// The active users: UserID, UserName, DisplayName.
            /// </summary>
            public static DataTable ActiveUsersAsList
            {
                get { return new DataView(Database.Table("Users"), "IsActive = true", "DisplayName", DataViewRowState.CurrentRows).ToTable(false, "UserID", "UserName", "DisplayName"); }
            }

            /// <summary>
            /// The active groups: GroupID, GroupName.
            /// </summary>
            public static DataTable ActiveGroupsAsList
            {
                get { return new DataView(Database.Table("Groups"), "IsActive = true", "GroupName", DataViewRowState.CurrentRows).ToTable(false, "GroupID", "GroupName"); }
            }

            public static DataTable AllGroups
            {
                get { return new DataView(Database.Table("Groups"), string.Empty, "GroupName", DataViewRowState.CurrentRows).ToTable(false, "GroupID", "GroupName"); }
            }

            public static string GetUserNameFromId(int userID)
            {
                DataRow[] rows = Database.Table("Users").Select("UserID = " + userID);
                return rows.Length > 0 ? rows[0]["DisplayName"].ToString() : string.Empty;
            }
        }

        public static class Cases
        {
            public static DataTable LDMCases
            {
                get { return new DataView(Database.Table("Cases"), string.Empty, "CaseName", DataViewRowState.CurrentRows).ToTable(false, "CaseID", "CaseName"); }
            }
        }
    }
}

using System;
using System.Data;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The users and groups of the data file.
    /// </summary>
    public class UsersAndGroups
    {
        /// <summary>
        /// The members of the group: UserID and UserName (the name shown for the user).
        /// </summary>
        public DataTable GetUsersInGroup(int groupID)
        {
            DataTable users = NewUserList();
            foreach (DataRow member in Database.Table("GroupMembers").Select("GroupID = " + groupID))
            {
                int userID = Convert.ToInt32(member["UserID"]);
                users.Rows.Add(userID, DataCache.UsersAndGroups.GetUserNameFromId(userID));
            }
            return users;
        }

        internal static DataTable NewUserList()
        {
            DataTable users = new DataTable("Users");
            users.Columns.Add("UserID", typeof(int));
            users.Columns.Add("UserName", typeof(string));
            return users;
        }
    }
}

using System.Data;
using System.Globalization;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The notes a user keeps on a directory entity (table DirectoryAnnotations), oldest first.
    /// </summary>
    public class Annotations
    {
        private readonly DataTable bindableData;

        public Annotations(int userID, int entityID, string sourceDB)
        {
            string filter = string.Format(CultureInfo.InvariantCulture, "UserID = {0} AND EntityID = {1} AND SourceDB = '{2}'", userID, entityID, sourceDB.Replace("'", "''"));
            bindableData = new DataView(Database.Table("DirectoryAnnotations"), filter, "LastModifiedDate", DataViewRowState.CurrentRows).ToTable(false, "AnnotationDetailsID", "UserID", "LastModifiedDate", "Annotation");
        }

        public bool IsEmpty
        {
            get { return bindableData.Rows.Count == 0; }
        }

        /// <summary>
        /// AnnotationDetailsID, UserID, LastModifiedDate, Annotation.
        /// </summary>
        public DataTable BindableData
        {
            get { return bindableData; }
        }
    }
}

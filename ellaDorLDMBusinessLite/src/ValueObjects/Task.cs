/*
 * A settable record of one task whose strings start empty instead of null. A null StartDate or
 * DueDate means the task has no such date. Until set, Priority is Low and ShareLevel is Public,
 * both being value 0.
 */
using System;
using System.Data;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Business.Lite.ValueObjects
{
    /// <summary>
    /// An LDM task. ExternalID is empty while the task is not linked to Outlook.
    /// </summary>
    public class Task
    {
        public int TaskID { get; set; }

        public int OwnerID { get; set; }

        public string Subject { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public DateTime? StartDate { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// False by default, so a new task counts as open.
        /// </summary>
        public bool IsCompleted { get; set; }

        public ConstantsAndEnums.TaskPriorities Priority { get; set; }

        public ConstantsAndEnums.ShareLevel ShareLevel { get; set; }

        public string Category { get; set; } = string.Empty;

        public string StoreID { get; set; } = string.Empty;

        public string ExternalID { get; set; } = string.Empty;

        public DateTime LastModified { get; set; }

        /// <summary>
        /// Null until some caller sets it.
        /// </summary>
        public DataTable Sharing { get; set; }
    }
}

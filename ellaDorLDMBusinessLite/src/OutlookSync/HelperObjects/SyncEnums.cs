namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// What a sync does with a linked item changed on both sides. The values are those of the
    /// wizard's choices: 0 keep the most recent, 1 keep the LDM item, 2 keep the Outlook item.
    /// </summary>
    public enum ConflictResolution
    {
        CurrentWinsLoserDeleted = 0,
        LocalWins = 1,
        DoNotReconcile = 2
    }

    /// <summary>
    /// The side that holds the newer copy of a linked item.
    /// </summary>
    public enum ItemSource
    {
        None,
        Local,
        Outlook
    }
}

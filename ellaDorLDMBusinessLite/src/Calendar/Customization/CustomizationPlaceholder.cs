namespace ellaDor.LDM.Business.Lite.Calendar.Customization
{
    /// <summary>
    /// Empty type with no members; the namespace is named by a using of the Outlook synchronizer.
    /// </summary>
    internal class CustomizationPlaceholder
    {
    }
}

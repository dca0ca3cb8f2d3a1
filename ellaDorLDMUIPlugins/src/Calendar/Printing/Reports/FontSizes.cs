/*
 * Names four text sizes; casting a member to int gives 7, 8, 9 or 11.
 */
namespace ellaDor.LDM.UI.Plugins.Calendar.Printing.Reports
{
    public enum FontSizes
    {
        Smallest = 7,
        Normal = 8,
        Larger = 9,
        /// <summary>
        /// Largest steps up by two, unlike the one-step gaps below it.
        /// </summary>
        Largest = 11
    }
}

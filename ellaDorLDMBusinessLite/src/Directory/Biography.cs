using System.Collections.Generic;
using System.Data;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The biography of a directory entity, from the Biography table of its biography detail set
    /// (rows of Heading and Detail).
    /// </summary>
    public class Biography
    {
        private const string GovernmentSourceDB = "GOV";
        private readonly DataTable biography;

        public Biography(DataSet biographyDetailSet, string sourceDB)
        {
            biography = biographyDetailSet.Tables["Biography"];
        }

        /// <summary>
        /// HTML text: for the government source a judge's areas of interest on one line, otherwise
        /// a line per heading ("Born", "Admitted", ...). Empty when there is nothing.
        /// </summary>
        public string ExtractBiographyDetails(string sourceDB)
        {
            List<string> parts = new List<string>();
            if (biography != null)
            {
                foreach (DataRow row in biography.Rows)
                {
                    string heading = row["Heading"].ToString();
                    string detail = row["Detail"].ToString();
                    parts.Add(sourceDB == GovernmentSourceDB || heading.Length == 0 ? detail : "<b>" + heading + ":</b> " + detail);
                }
            }
            return string.Join(sourceDB == GovernmentSourceDB ? ", " : "<br>", parts);
        }
    }
}

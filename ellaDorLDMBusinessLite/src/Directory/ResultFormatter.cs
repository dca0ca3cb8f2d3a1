using System.Net;
using System.Text.RegularExpressions;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// Turns the HTML that the directory details are written in into plain text.
    /// </summary>
    public static class ResultFormatter
    {
        /// <summary>
        /// Line breaks (br, /br, /p) become "\n", other tags are dropped and entities such as
        /// &amp;nbsp; are decoded.
        /// </summary>
        public static string StripFormatting(string text)
        {
            text = Regex.Replace(text, @"<br\s*/?>|</br>|</p>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(text);
        }
    }
}

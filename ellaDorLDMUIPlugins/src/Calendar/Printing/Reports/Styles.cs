namespace ellaDor.LDM.UI.Plugins.Calendar.Printing.Reports
{
    /// <summary>
    /// The text styles of the calendar printout for a base font size in points: headers one point
    /// larger than the body. Bold and Underlined add to a header style.
    /// </summary>
    public class Styles
    {
        public Styles(int baseFontSize)
        {
            this.BaseFontSize = baseFontSize;
            this.Header = new StyleSet(baseFontSize + 1);
            this.Body = new StyleSet(baseFontSize);
        }

        public int BaseFontSize { get; private set; }

        public StyleSet Header { get; private set; }

        public StyleSet Body { get; private set; }

        public class StyleSet
        {
            public StyleSet(int fontSize)
            {
                this.Normal = "font-family: Arial; font-size: " + fontSize + "pt; ";
                this.Bold = this.Normal + "font-weight: bold; ";
                this.Italic = this.Normal + "font-style: italic; ";
                this.Underlined = "text-decoration: underline; ";
            }

            public string Normal { get; private set; }

            public string Bold { get; private set; }

            public string Italic { get; private set; }

            public string Underlined { get; private set; }
        }
    }
}

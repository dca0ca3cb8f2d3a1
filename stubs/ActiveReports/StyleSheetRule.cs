// Stand-in for the commercial ActiveReports report engine (not to be had here): the rule type of
// the style sheet library that comes with it, a named rule of a report's style sheet, kept as written.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string style, string name)
            : this(style, name, null)
        {
        }

        public StyleSheetRule(string style, string name, string baseName)
        {
            Style = style;
            Name = name;
            BaseName = baseName;
        }

        public string Style { get; private set; }

        public string Name { get; private set; }

        public string BaseName { get; private set; }
    }
}

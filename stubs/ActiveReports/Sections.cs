// Stand-in for the commercial ActiveReports report engine (not to be had here): the sections of a
// report and the keyed collection that holds them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// A band of a report. Format is raised each time the section is about to print; a section
    /// that is not Visible then prints nothing.
    /// </summary>
    public abstract class Section
    {
        private readonly ControlCollection controls = new ControlCollection();

        protected Section()
        {
            Visible = true;
        }

        public event EventHandler Format;

        public string Name { get; set; }

        /// <summary>
        /// In inches. The section grows to fit its controls; with CanShrink it is as tall as its
        /// printed controls only.
        /// </summary>
        public float Height { get; set; }

        public bool Visible { get; set; }

        public bool CanShrink { get; set; }

        public ControlCollection Controls
        {
            get { return controls; }
        }

        internal void OnFormat()
        {
            ReportEngine.Raise(Format, this);
        }
    }

    public class ReportHeader : Section
    {
    }

    public class ReportFooter : Section
    {
    }

    public class PageHeader : Section
    {
    }

    public class PageFooter : Section
    {
    }

    /// <summary>
    /// Prints when the value of its DataField, or of an outer group's, changes from one row to the
    /// next.
    /// </summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
    }

    /// <summary>
    /// Closes the group header at the same depth: the n-th group footer of the report belongs to
    /// the n-th group header counted from the innermost.
    /// </summary>
    public class GroupFooter : Section
    {
    }

    public class Detail : Section
    {
        public float ColumnSpacing { get; set; }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> sections = new List<Section>();

        public int Count
        {
            get { return sections.Count; }
        }

        public Section this[int index]
        {
            get { return sections[index]; }
        }

        public Section this[string name]
        {
            get
            {
                Section section = sections.Find(s => s.Name == name);
                if (section == null)
                {
                    throw new ArgumentException("The report has no section named '" + name + "'.", "name");
                }
                return section;
            }
        }

        public void Add(Section section)
        {
            if (section == null)
            {
                throw new ArgumentNullException("section");
            }
            sections.Add(section);
        }

        public IEnumerator<Section> GetEnumerator()
        {
            return sections.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

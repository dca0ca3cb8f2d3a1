// Stand-in for the commercial ActiveReports report engine (not to be had here): the controls a
// section holds and the keyed collection that holds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// A control placed in a section; positions and sizes are in inches from the section's
    /// top-left corner.
    /// </summary>
    public abstract class ARControl : ISupportInitialize
    {
        private readonly Border border = new Border();

        protected ARControl()
        {
            Visible = true;
        }

        public string Name { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set
            {
                Left = value.X;
                Top = value.Y;
            }
        }

        public bool Visible { get; set; }

        /// <summary>
        /// CSS-like: font-family, font-size (pt), font-weight, font-style, text-decoration and
        /// text-align are printed; the rest is ignored.
        /// </summary>
        public string Style { get; set; }

        public Border Border
        {
            get { return border; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Adds what the control prints, placed at top, and returns the height it takes.
        /// </summary>
        internal abstract float Layout(float top, List<PageItem> items);
    }

    public class Border
    {
        public Color BottomColor { get; set; }

        public Color LeftColor { get; set; }

        public Color RightColor { get; set; }

        public Color TopColor { get; set; }

        public BorderLineStyle BottomStyle { get; set; }

        public BorderLineStyle LeftStyle { get; set; }

        public BorderLineStyle RightStyle { get; set; }

        public BorderLineStyle TopStyle { get; set; }
    }

    /// <summary>
    /// Prints Text, wrapped to its width and grown to fit. With a DataField every row sets Value to
    /// the field's value (DBNull kept) and Text to its string in the current culture, formatted by
    /// OutputFormat when one is set.
    /// </summary>
    public class TextBox : ARControl
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public string DataField { get; set; }

        public string OutputFormat { get; set; }

        public bool CanShrink { get; set; }

        /// <summary>
        /// With SummaryType.PageCount the box prints the page number (running over all pages) or
        /// else the number of pages.
        /// </summary>
        public SummaryRunning SummaryRunning { get; set; }

        public SummaryType SummaryType { get; set; }

        internal void Bind(object value)
        {
            Value = value;
            if (value == null || value == DBNull.Value)
            {
                Text = string.Empty;
            }
            else if (!string.IsNullOrEmpty(OutputFormat) && value is IFormattable)
            {
                Text = ((IFormattable)value).ToString(OutputFormat, CultureInfo.CurrentCulture);
            }
            else
            {
                Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        internal override float Layout(float top, List<PageItem> items)
        {
            string pageNumberFormat = null;
            if (SummaryType == SummaryType.PageCount)
            {
                pageNumberFormat = SummaryRunning == SummaryRunning.All ? "{PageNumber}" : "{PageCount}";
            }
            return ReportEngine.LayoutText(this, Text, CanShrink, top, items, pageNumberFormat);
        }
    }

    public class Label : ARControl
    {
        public string Text { get; set; }

        public string HyperLink { get; set; }

        public bool MultiLine { get; set; }

        internal override float Layout(float top, List<PageItem> items)
        {
            return ReportEngine.LayoutText(this, Text, false, top, items, null);
        }
    }

    /// <summary>
    /// Prints FormatString with {PageNumber} and {PageCount} filled in.
    /// </summary>
    public class ReportInfo : ARControl
    {
        public string FormatString { get; set; }

        public bool MultiLine { get; set; }

        internal override float Layout(float top, List<PageItem> items)
        {
            return ReportEngine.LayoutText(this, FormatString, false, top, items, FormatString ?? string.Empty);
        }
    }

    /// <summary>
    /// A line from (X1, Y1) to (X2, Y2), in inches in its section.
    /// </summary>
    public class Line : ARControl
    {
        public float LineWeight { get; set; }

        public float X1 { get; set; }

        public float X2 { get; set; }

        public float Y1 { get; set; }

        public float Y2 { get; set; }

        internal override float Layout(float top, List<PageItem> items)
        {
            float shift = top - Top;
            items.Add(new PageLine(X1, Y1 + shift, X2 - X1, Y2 - Y1, LineWeight));
            return Height;
        }
    }

    /// <summary>
    /// Runs its Report where it stands in the section: the report's ReportStart, its report
    /// header, group headers, details and footers (no page header or footer), then its ReportEnd.
    /// With CanGrow it takes the height the report needs; without, what falls below Height is cut.
    /// </summary>
    public class SubReport : ARControl
    {
        public ActiveReport3 Report { get; set; }

        public bool CanGrow { get; set; }

        internal override float Layout(float top, List<PageItem> items)
        {
            if (Report == null)
            {
                return Height;
            }
            Report.OnReportStart();
            List<Band> bands = ReportEngine.RunSections(Report);
            Report.OnReportEnd();
            float y = 0;
            foreach (Band band in bands)
            {
                foreach (PageItem item in band.Items)
                {
                    if (CanGrow || y + item.Top + item.Height <= Height)
                    {
                        items.Add(item.CopyAt(Left + item.Left, top + y + item.Top));
                    }
                }
                y += band.Height;
            }
            return CanGrow ? Math.Max(Height, y) : Height;
        }
    }

    public class ControlCollection : IEnumerable<ARControl>
    {
        private readonly List<ARControl> controls = new List<ARControl>();

        public int Count
        {
            get { return controls.Count; }
        }

        public ARControl this[int index]
        {
            get { return controls[index]; }
        }

        public ARControl this[string name]
        {
            get
            {
                ARControl control = controls.Find(c => c.Name == name);
                if (control == null)
                {
                    throw new ArgumentException("The section has no control named '" + name + "'.", "name");
                }
                return control;
            }
        }

        public void Add(ARControl control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            controls.Add(control);
        }

        public void AddRange(ARControl[] range)
        {
            foreach (ARControl control in range)
            {
                Add(control);
            }
        }

        public IEnumerator<ARControl> GetEnumerator()
        {
            return controls.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

// Stand-in for the commercial ActiveReports report engine (not to be had here): the document a
// report run fills with pages of placed text and lines, which the viewer draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DataDynamics.ActiveReports.Document
{
    public class Document : IDisposable
    {
        private readonly PageCollection pages = new PageCollection();

        public Document(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public PageCollection Pages
        {
            get { return pages; }
        }

        public void Dispose()
        {
            pages.Clear();
        }
    }

    /// <summary>
    /// Raises Changed whenever pages are added, removed or finished, so a viewer showing the
    /// document can redraw.
    /// </summary>
    public class PageCollection : IEnumerable<Page>
    {
        private readonly List<Page> pages = new List<Page>();

        public event EventHandler Changed;

        public int Count
        {
            get { return pages.Count; }
        }

        public Page this[int index]
        {
            get { return pages[index]; }
        }

        public void Add(Page page)
        {
            pages.Add(page);
            OnChanged();
        }

        public void Clear()
        {
            pages.Clear();
            OnChanged();
        }

        public IEnumerator<Page> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// One printed page; sizes and positions are in inches from the paper's top-left corner.
    /// </summary>
    public class Page
    {
        private readonly List<PageItem> items = new List<PageItem>();

        public Page(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }

        public float Height { get; private set; }

        public List<PageItem> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Drawn centred on the page at its own size, behind the items; null for none.
        /// </summary>
        public Image Watermark { get; set; }
    }

    public abstract class PageItem
    {
        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        internal PageItem CopyAt(float left, float top)
        {
            PageItem copy = (PageItem)MemberwiseClone();
            copy.Left = left;
            copy.Top = top;
            return copy;
        }
    }

    /// <summary>
    /// One line of text, drawn in its box with its font and alignment.
    /// </summary>
    public class PageText : PageItem
    {
        public string Text { get; set; }

        public string FontName { get; set; }

        /// <summary>
        /// In points.
        /// </summary>
        public float FontSize { get; set; }

        public FontStyle FontStyle { get; set; }

        public StringAlignment Alignment { get; set; }

        /// <summary>
        /// Set for page numbers: the text with {PageNumber} and {PageCount}, filled in once the
        /// run knows how many pages there are.
        /// </summary>
        internal string PageNumberFormat { get; set; }
    }

    /// <summary>
    /// A line from (Left, Top) to (Left + Width, Top + Height).
    /// </summary>
    public class PageLine : PageItem
    {
        public PageLine(float left, float top, float width, float height, float weight)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
            Weight = weight;
        }

        public float Weight { get; set; }
    }
}

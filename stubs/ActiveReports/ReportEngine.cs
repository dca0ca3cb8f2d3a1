// Stand-in for the commercial ActiveReports report engine (not to be had here): how a run walks
// the rows, formats the sections, lays out their controls and breaks the result into pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    /// <summary>
    /// A printed section: its items, placed from the section's top, and the height it takes.
    /// </summary>
    internal class Band
    {
        public readonly List<PageItem> Items = new List<PageItem>();

        public float Height;
    }

    internal static class ReportEngine
    {
        /// <summary>
        /// Every side of the paper keeps one inch free.
        /// </summary>
        private const float Margin = 1F;

        /// <summary>
        /// Measures text in pixels; divided by its DpiX that gives inches.
        /// </summary>
        private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

        public static void Raise(EventHandler handler, object sender)
        {
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(sender, EventArgs.Empty);
            }
            catch (ReportException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ReportException("A report event handler failed: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Prints the report header, then for every row the footers of the groups that end, the
        /// headers of the groups that start and the detail, then the last footers and the report
        /// footer. Page headers and footers are left to Paginate.
        /// </summary>
        public static List<Band> RunSections(ActiveReport3 report)
        {
            List<Band> bands = new List<Band>();
            List<GroupHeader> headers = report.Sections.OfType<GroupHeader>().ToList();
            List<GroupFooter> footers = report.Sections.OfType<GroupFooter>().Reverse().ToList();
            Detail detail = report.Sections.OfType<Detail>().FirstOrDefault();

            Print(bands, report.Sections.OfType<ReportHeader>().FirstOrDefault());
            object[] previous = null;
            foreach (DataRowView row in Rows(report.DataSource))
            {
                object[] keys = headers.Select(h => FieldValue(row, h.DataField)).ToArray();
                int level = 0;
                if (previous != null)
                {
                    while (level < keys.Length && Equals(keys[level], previous[level]))
                    {
                        level++;
                    }
                    PrintFooters(bands, footers, level, headers.Count);
                }
                if (row != null)
                {
                    Bind(report, row);
                }
                for (int k = level; k < headers.Count; k++)
                {
                    Print(bands, headers[k]);
                }
                Print(bands, detail);
                previous = keys;
            }
            if (previous != null)
            {
                PrintFooters(bands, footers, 0, headers.Count);
            }
            Print(bands, report.Sections.OfType<ReportFooter>().FirstOrDefault());
            return bands;
        }

        /// <summary>
        /// Places the bands on pages, each page starting with the page header and ending with the
        /// page footer, breaking between lines where a page is full; then fills in page numbers.
        /// </summary>
        public static void Paginate(ActiveReport3 report, List<Band> bands)
        {
            DataDynamics.ActiveReports.Document.Document document = report.Document;
            PageHeader pageHeader = report.Sections.OfType<PageHeader>().FirstOrDefault();
            PageFooter pageFooter = report.Sections.OfType<PageFooter>().FirstOrDefault();
            float paperWidth = report.PageSettings.PaperWidth;
            float paperHeight = report.PageSettings.PaperHeight;
            float bodyBottom = paperHeight - Margin - ((pageFooter == null ? null : LayoutSection(pageFooter))?.Height ?? 0);
            Page page = null;
            float bodyTop = 0;
            float y = 0;

            Action startPage = () =>
            {
                page = new Page(paperWidth, paperHeight);
                if (report.Watermark != null && PrintsOnPage(report.WatermarkPrintOnPages, document.Pages.Count + 1))
                {
                    page.Watermark = report.Watermark;
                }
                y = Margin;
                Band header = pageHeader == null ? null : LayoutSection(pageHeader);
                if (header != null)
                {
                    Place(page, header.Items, y);
                    y += header.Height;
                }
                bodyTop = y;
            };
            Action closePage = () =>
            {
                Band footer = pageFooter == null ? null : LayoutSection(pageFooter);
                if (footer != null)
                {
                    Place(page, footer.Items, paperHeight - Margin - footer.Height);
                }
                document.Pages.Add(page);
            };

            startPage();
            foreach (Band band in bands)
            {
                float bandTop = y;
                foreach (PageItem item in band.Items.OrderBy(i => i.Top))
                {
                    float top = bandTop + item.Top;
                    if (top + item.Height > bodyBottom && top > bodyTop)
                    {
                        closePage();
                        startPage();
                        bandTop = y - item.Top;
                        top = y;
                    }
                    page.Items.Add(item.CopyAt(Margin + item.Left, top));
                }
                y = bandTop + band.Height;
            }
            closePage();

            string count = document.Pages.Count.ToString(CultureInfo.CurrentCulture);
            for (int index = 0; index < document.Pages.Count; index++)
            {
                string number = (index + 1).ToString(CultureInfo.CurrentCulture);
                foreach (PageText text in document.Pages[index].Items.OfType<PageText>().Where(t => t.PageNumberFormat != null))
                {
                    text.Text = text.PageNumberFormat.Replace("{PageNumber}", number).Replace("{PageCount}", count);
                }
            }
            document.Pages.OnChanged();
        }

        /// <summary>
        /// Lays out a text control: its text split at line breaks and wrapped at its width, one
        /// item a line. It grows to fit its lines; with canShrink it takes only their height.
        /// </summary>
        public static float LayoutText(ARControl control, string text, bool canShrink, float top, List<PageItem> items, string pageNumberFormat)
        {
            TextStyle style = TextStyle.Parse(control.Style);
            List<string> lines = pageNumberFormat != null ? new List<string> { pageNumberFormat } : Wrap(text, style, control.Width);
            float lineHeight = style.Size * 1.2F / 72F;
            for (int index = 0; index < lines.Count; index++)
            {
                PageText line = new PageText();
                line.Left = control.Left;
                line.Top = top + index * lineHeight;
                line.Width = control.Width;
                line.Height = lineHeight;
                line.Text = lines[index];
                line.FontName = style.Family;
                line.FontSize = style.Size;
                line.FontStyle = style.FontStyle;
                line.Alignment = style.Alignment;
                line.PageNumberFormat = pageNumberFormat;
                items.Add(line);
            }
            float needed = lines.Count * lineHeight;
            return canShrink ? needed : Math.Max(control.Height, needed);
        }

        /// <summary>
        /// Raises the section's Format and, when it is still visible, lays out its visible
        /// controls from the top down. A control that grows pushes down the controls that start
        /// below its designed bottom.
        /// </summary>
        private static Band LayoutSection(Section section)
        {
            section.OnFormat();
            if (!section.Visible)
            {
                return null;
            }
            Band band = new Band();
            List<float[]> placed = new List<float[]>();
            float bottom = 0;
            foreach (ARControl control in section.Controls.Where(c => c.Visible).OrderBy(c => c.Top))
            {
                float push = 0;
                foreach (float[] done in placed)
                {
                    if (done[0] <= control.Top + 0.001F)
                    {
                        push = Math.Max(push, done[1] - done[0]);
                    }
                }
                float top = control.Top + push;
                float height = control.Layout(top, band.Items);
                placed.Add(new float[] { control.Top + control.Height, top + height });
                bottom = Math.Max(bottom, top + height);
            }
            band.Height = section.CanShrink ? bottom : Math.Max(section.Height, bottom);
            return band;
        }

        private static void Print(List<Band> bands, Section section)
        {
            if (section == null)
            {
                return;
            }
            Band band = LayoutSection(section);
            if (band != null)
            {
                bands.Add(band);
            }
        }

        private static void PrintFooters(List<Band> bands, List<GroupFooter> footers, int fromLevel, int levels)
        {
            for (int k = levels - 1; k >= fromLevel; k--)
            {
                if (k < footers.Count)
                {
                    Print(bands, footers[k]);
                }
            }
        }

        private static IEnumerable<DataRowView> Rows(object dataSource)
        {
            if (dataSource == null)
            {
                return new DataRowView[] { null };
            }
            DataView view = dataSource as DataView;
            if (view == null && dataSource is DataTable)
            {
                view = ((DataTable)dataSource).DefaultView;
            }
            if (view == null)
            {
                throw new ReportException("A report's DataSource must be a DataView or a DataTable, not " + dataSource.GetType().Name + ".");
            }
            return view.Cast<DataRowView>().ToList();
        }

        private static object FieldValue(DataRowView row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            if (!row.DataView.Table.Columns.Contains(field))
            {
                throw new ReportException("The DataField '" + field + "' is not a column of the report's data source.");
            }
            return row[field];
        }

        private static void Bind(ActiveReport3 report, DataRowView row)
        {
            foreach (Section section in report.Sections)
            {
                foreach (TextBox textBox in section.Controls.OfType<TextBox>().Where(t => !string.IsNullOrEmpty(t.DataField)))
                {
                    textBox.Bind(FieldValue(row, textBox.DataField));
                }
            }
        }

        private static void Place(Page page, List<PageItem> items, float top)
        {
            foreach (PageItem item in items)
            {
                page.Items.Add(item.CopyAt(Margin + item.Left, top + item.Top));
            }
        }

        private static bool PrintsOnPage(string pages, int number)
        {
            if (string.IsNullOrWhiteSpace(pages))
            {
                return true;
            }
            foreach (string part in pages.Split(','))
            {
                string[] range = part.Split('-');
                int first = int.Parse(range[0].Trim(), CultureInfo.InvariantCulture);
                int last = range.Length > 1 ? int.Parse(range[1].Trim(), CultureInfo.InvariantCulture) : first;
                if (number >= first && number <= last)
                {
                    return true;
                }
            }
            return false;
        }

        private static List<string> Wrap(string text, TextStyle style, float width)
        {
            List<string> lines = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return lines;
            }
            using (Font font = new Font(style.Family, style.Size, style.FontStyle, GraphicsUnit.Point))
            {
                foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
                {
                    string line = string.Empty;
                    foreach (string word in paragraph.Split(' '))
                    {
                        string longer = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && measure.MeasureString(longer, font, PointF.Empty, StringFormat.GenericTypographic).Width / measure.DpiX > width)
                        {
                            lines.Add(line);
                            line = word;
                        }
                        else
                        {
                            line = longer;
                        }
                    }
                    lines.Add(line);
                }
            }
            return lines;
        }

        /// <summary>
        /// The part of a control's CSS-like Style that printing uses; Arial 10pt by default.
        /// </summary>
        private class TextStyle
        {
            public string Family = "Arial";
            public float Size = 10F;
            public FontStyle FontStyle = FontStyle.Regular;
            public StringAlignment Alignment = StringAlignment.Near;

            public static TextStyle Parse(string css)
            {
                TextStyle style = new TextStyle();
                foreach (string declaration in (css ?? string.Empty).Split(';'))
                {
                    int colon = declaration.IndexOf(':');
                    if (colon < 0)
                    {
                        continue;
                    }
                    string name = declaration.Substring(0, colon).Trim().ToLowerInvariant();
                    string value = declaration.Substring(colon + 1).Trim();
                    switch (name)
                    {
                        case "font-family":
                            style.Family = value;
                            break;
                        case "font-size":
                            float size;
                            if (float.TryParse(value.Replace("pt", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0)
                            {
                                style.Size = size;
                            }
                            break;
                        case "font-weight":
                            style.FontStyle = value == "bold" ? style.FontStyle | FontStyle.Bold : style.FontStyle & ~FontStyle.Bold;
                            break;
                        case "font-style":
                            style.FontStyle = value == "italic" ? style.FontStyle | FontStyle.Italic : style.FontStyle & ~FontStyle.Italic;
                            break;
                        case "text-decoration":
                            style.FontStyle = value.Contains("underline") ? style.FontStyle | FontStyle.Underline : style.FontStyle & ~FontStyle.Underline;
                            break;
                        case "text-align":
                            style.Alignment = value == "right" ? StringAlignment.Far : value == "center" ? StringAlignment.Center : StringAlignment.Near;
                            break;
                    }
                }
                return style;
            }
        }
    }
}

// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the
// progress bar, the tool tip manager and the formatted link label.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented }

    public class UltraProgressBar : ProgressBar
    {
        public void IncrementValue(int value)
        {
            this.Increment(value);
        }

        public new ProgressBarStyle Style { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance FillAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.ToolTipText = toolTipText;
            this.ToolTipImage = toolTipImage;
            this.ToolTipTitle = toolTipTitle;
            this.Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>
    /// Shows tool tips for controls through a Windows Forms ToolTip.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public bool Enabled
        {
            get { return this.toolTip.Active; }
            set { this.toolTip.Active = value; }
        }

        public ContainerControl ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public bool UseAppStyling { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            bool shown = info != null && info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(info.ToolTipText);
            this.toolTip.SetToolTip(control, shown ? info.ToolTipText : null);
            if (shown)
            {
                this.toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
                this.toolTip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info : ToolTipIcon.None;
            }
        }

        /// <summary>
        /// Shows the control's tool tip at a screen point.
        /// </summary>
        public void ShowToolTip(Control control, Point point)
        {
            string text = this.toolTip.GetToolTip(control);
            if (string.IsNullOrEmpty(text)) return;
            this.toolTip.Show(text, control, control.PointToClient(point), this.toolTip.AutoPopDelay);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// Shows its formatted (markup) value as plain text: line breaks kept, tags dropped.
    /// </summary>
    public class UltraFormattedLinkLabel : Label
    {
        private object value;

        public object Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                string markup = Convert.ToString(value);
                markup = Regex.Replace(markup, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
                markup = Regex.Replace(markup, "<[^>]*>", string.Empty);
                base.Text = markup.Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { this.Value = value; }
        }

        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle ScrollBarDisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
    }
}

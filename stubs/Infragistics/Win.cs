// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the shared
// appearance object, the value list items behind option sets and combo editors, and the enums the
// designer code sets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Shared
{
    /// <summary>
    /// Only named by using directives; a namespace needs a type to exist.
    /// </summary>
    public static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win
{
    /// <summary>
    /// Look of a control or element. Image is kept exactly as assigned (a bitmap, or false).
    /// </summary>
    public class Appearance
    {
        private FontData fontData;

        public object Image { get; set; }
        public int AlphaLevel { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha ImageAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public System.Windows.Forms.Cursor Cursor { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }

        public FontData FontData
        {
            get { return this.fontData ?? (this.fontData = new FontData()); }
        }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// One entry of an option set or combo editor: a data value with its display text.
    /// </summary>
    public class ValueListItem
    {
        private string displayText;
        internal ValueListItemsCollection Owner;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            this.DataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get; set; }

        public object Tag { get; set; }

        public string DisplayText
        {
            get { return this.displayText ?? (this.DataValue == null ? string.Empty : this.DataValue.ToString()); }
            set
            {
                this.displayText = value;
                if (this.Owner != null) this.Owner.OnChanged();
            }
        }

        public override string ToString()
        {
            return this.DisplayText;
        }
    }

    /// <summary>
    /// The items of an option set or combo editor; the owning control redraws on Changed.
    /// </summary>
    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return this.items.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return this.items[index]; }
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            this.AddItem(item);
            this.OnChanged();
            return item;
        }

        public void AddRange(ValueListItem[] newItems)
        {
            foreach (ValueListItem item in newItems)
                this.AddItem(item);
            this.OnChanged();
        }

        public void RemoveAt(int index)
        {
            this.items[index].Owner = null;
            this.items.RemoveAt(index);
            this.OnChanged();
        }

        public void Clear()
        {
            foreach (ValueListItem item in this.items)
                item.Owner = null;
            this.items.Clear();
            this.OnChanged();
        }

        public int IndexOf(ValueListItem item)
        {
            return this.items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        internal void SetAll(IEnumerable<ValueListItem> newItems)
        {
            foreach (ValueListItem item in this.items)
                item.Owner = null;
            this.items.Clear();
            foreach (ValueListItem item in newItems)
                this.AddItem(item);
            this.OnChanged();
        }

        /// <summary>
        /// Index of the first item whose data value equals the value, or -1.
        /// </summary>
        internal int IndexOfDataValue(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < this.items.Count; i++)
                if (value.Equals(this.items[i].DataValue)) return i;
            return -1;
        }

        internal void OnChanged()
        {
            if (this.Changed != null) this.Changed(this, EventArgs.Empty);
        }

        private void AddItem(ValueListItem item)
        {
            item.Owner = this;
            this.items.Add(item);
        }
    }

    /// <summary>
    /// The in-place editor of an item being edited.
    /// </summary>
    public class EmbeddableEditorBase
    {
        /// <summary>
        /// Here the edit text is fixed when the editor is built. In Infragistics this is an
        /// abstract editor, and its CurrentEditText follows the text as the user edits it.
        /// </summary>
        public EmbeddableEditorBase(string currentEditText)
        {
            this.CurrentEditText = currentEditText;
        }

        public string CurrentEditText { get; private set; }
    }

    /// <summary>
    /// Most of these enums list only some of the Infragistics members, so a member's numeric value
    /// need not match the library's.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Raised, Rounded1, Rounded4Thick }
    public enum UIElementButtonStyle { Default, Office2003ToolbarButton, FlatBorderless }
    public enum ToolTipImage { Default, None, Info }
    public enum ToolTipDisplayStyle { Standard, Office }
    public enum ToolTipTextStyle { Raw, Formatted }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, Opaque, Transparent }
    public enum GradientStyle { Default, None, Horizontal, Vertical, Elliptical, GlassTop50 }
    public enum GradientAlignment { Default, Form, Element }
    public enum TextTrimming { Default, Word, EllipsisCharacter }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Never, Always }
    public enum EditCheckStyle { Default, Check, Button }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
}

namespace Infragistics.Win.Layout
{
    public enum GridBagLayoutAllowSpanSizing { None }
    public enum GridBagLayoutAllowMoving { None }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarDisplayStyle { Never, Always, Automatic }
}

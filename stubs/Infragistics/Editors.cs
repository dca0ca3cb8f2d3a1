// Stand-in for the commercial Infragistics Windows Forms controls (not to be had here): the
// editors (check box, combo, date/time, option set, text box, picture box).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox
    {
        public new Appearance Appearance { get; set; }
        public Appearance CheckedAppearance { get; set; }
        public Color BackColorInternal { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public EditCheckStyle Style { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
    }

    /// <summary>
    /// A combo whose items carry data values; bound to a list through DataSource, DisplayMember
    /// and ValueMember it makes one item per row. Value is the selected item's data value.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;
        private bool syncing;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            this.items.Changed += this.Items_Changed;
        }

        public new ValueListItemsCollection Items
        {
            get { return this.items; }
        }

        public new object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; this.Bind(); }
        }

        public new string DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value ?? string.Empty; this.Bind(); }
        }

        public new string ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value ?? string.Empty; this.Bind(); }
        }

        public object Value
        {
            get { return this.SelectedIndex < 0 ? null : this.items[this.SelectedIndex].DataValue; }
            set { this.SelectedIndex = this.items.IndexOfDataValue(value); }
        }

        public new DropDownStyle DropDownStyle { get; set; }
        public Appearance Appearance { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.syncing && this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
        }

        private void Bind()
        {
            if (this.dataSource == null) return;
            IList list = ListBindingHelper.GetList(this.dataSource) as IList;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(this.dataSource);
            PropertyDescriptor display = properties.Find(this.displayMember, true);
            PropertyDescriptor value = properties.Find(this.valueMember, true);
            List<ValueListItem> rows = new List<ValueListItem>();
            if (list != null)
                foreach (object row in list)
                    rows.Add(new ValueListItem(value == null ? row : value.GetValue(row), display == null ? Convert.ToString(row) : Convert.ToString(display.GetValue(row))));
            this.items.SetAll(rows);
        }

        // Keeps the shown list in step with Items, keeping the selection where it still exists.
        private void Items_Changed(object sender, EventArgs e)
        {
            int selected = this.SelectedIndex;
            this.syncing = true;
            try
            {
                base.Items.Clear();
                foreach (ValueListItem item in this.items)
                    base.Items.Add(item);
            }
            finally
            {
                this.syncing = false;
            }
            if (selected >= 0 && selected < this.items.Count) this.SelectedIndex = selected;
            else if (selected >= 0) this.OnSelectedIndexChanged(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Date/time editor; Value is a boxed DateTime and keeps what code set even outside the range
    /// the picker can show.
    /// </summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private DateTime value;
        private bool settingValue;
        private string maskInput;

        public UltraDateTimeEditor()
        {
            this.Format = DateTimePickerFormat.Short;
            this.value = base.Value;
        }

        public new object Value
        {
            get { return this.value; }
            set { this.SetValue(Convert.ToDateTime(value)); }
        }

        public DateTime DateTime
        {
            get { return this.value; }
            set { this.SetValue(value); }
        }

        /// <summary>
        /// An input mask of hours and minutes makes this a time-of-day editor.
        /// </summary>
        public string MaskInput
        {
            get { return this.maskInput; }
            set
            {
                this.maskInput = value;
                if (value != null && value.Contains("hh"))
                {
                    this.Format = DateTimePickerFormat.Time;
                    this.ShowUpDown = true;
                }
            }
        }

        public bool Nullable { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public bool SpinWrap { get; set; }
        public Appearance Appearance { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (this.settingValue) return;
            this.value = base.Value;
            base.OnValueChanged(eventargs);
        }

        private void SetValue(DateTime newValue)
        {
            DateTime old = this.value;
            this.value = newValue;
            this.settingValue = true;
            try
            {
                DateTime shown = newValue < this.MinDate ? this.MinDate : (newValue > this.MaxDate ? this.MaxDate : newValue);
                base.Value = shown;
            }
            finally
            {
                this.settingValue = false;
            }
            if (old != newValue) base.OnValueChanged(EventArgs.Empty);
        }
    }

    /// <summary>
    /// A group of radio buttons, one per item; Value is the checked item's data value.
    /// ValueChanged is raised whenever the checked item changes to another item.
    /// </summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int checkedIndex = -1;
        private bool building;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            this.items.Changed += delegate { this.BuildButtons(); };
        }

        public ValueListItemsCollection Items
        {
            get { return this.items; }
        }

        public int CheckedIndex
        {
            get { return this.checkedIndex; }
            set
            {
                if (value < -1 || value >= this.items.Count) value = -1;
                if (value == this.checkedIndex) return;
                this.checkedIndex = value;
                this.building = true;
                for (int i = 0; i < this.buttons.Count; i++)
                    this.buttons[i].Checked = i == value;
                this.building = false;
                if (value >= 0 && this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { return this.checkedIndex < 0 ? null : this.items[this.checkedIndex]; }
        }

        public object Value
        {
            get { return this.checkedIndex < 0 ? null : this.items[this.checkedIndex].DataValue; }
            set { this.CheckedIndex = this.items.IndexOfDataValue(value); }
        }

        public int ItemSpacingVertical { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; }
        public Color BackColorInternal { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.BuildButtons();
        }

        private void BuildButtons()
        {
            this.building = true;
            this.SuspendLayout();
            foreach (RadioButton old in this.buttons)
            {
                this.Controls.Remove(old);
                old.Dispose();
            }
            this.buttons.Clear();
            int top = 0;
            for (int i = 0; i < this.items.Count; i++)
            {
                RadioButton button = new RadioButton();
                button.Text = this.items[i].DisplayText;
                button.Location = new Point(0, top);
                button.Size = new Size(this.Width, this.Font.Height + 4);
                button.Checked = i == this.checkedIndex;
                button.CheckedChanged += this.Button_CheckedChanged;
                this.buttons.Add(button);
                this.Controls.Add(button);
                top += button.Height + this.ItemSpacingVertical;
            }
            if (this.checkedIndex >= this.items.Count) this.checkedIndex = -1;
            this.ResumeLayout();
            this.building = false;
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!this.building && button.Checked) this.CheckedIndex = this.buttons.IndexOf(button);
        }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        public ScrollBars Scrollbars
        {
            get { return this.ScrollBars; }
            set { this.ScrollBars = value; }
        }

        public Appearance Appearance { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
        }
    }

    public class UltraPictureBox : PictureBox
    {
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        public Color BorderShadowColor { get; set; }
    }
}

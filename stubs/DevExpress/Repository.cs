// Stand-in for the DevExpress control library, which can't be had here (see README.md).
// Editor settings ("repository items") shared by the stand-alone editors and the grid columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.Utils
{
    /// <summary>A list that tells its owner when it changes, with AddRange.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action Changed;
        internal Action<T> Added;
        bool batch;
        public void AddRange(T[] items)
        {
            batch = true;
            try { foreach (T item in items) Add(item); } finally { batch = false; }
            Changed?.Invoke();
        }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); if (!batch) Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }
    public enum StyleIndeterminate { Grayed, Unchecked }
    public enum TextEditStyles { Standard, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : ItemCollection<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : ItemCollection<RadioGroupItem> { }

    /// <summary>An item of a CheckedListBoxControl; CheckState follows the user's ticks.</summary>
    public class CheckedListBoxItem
    {
        internal Action<CheckedListBoxItem> Changed;
        CheckState state;
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get { return state; } set { state = value; Changed?.Invoke(this); } }
        internal void SetState(CheckState value) { state = value; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class ComboBoxItemCollection : ItemCollection<object> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of one kind of editor; the editor or grid column that uses it reads them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Raised when a setting that the owner shows changes.</summary>
        internal event Action PropertiesChanged;
        protected void OnChanged() { PropertiesChanged?.Invoke(); }

        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each setter that calls OnChanged still
        /// raises PropertiesChanged during initialisation, unlike DevExpress, which holds back
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Text shown for a value in a grid cell.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }

    public class RepositoryItemCollection : ItemCollection<RepositoryItem> { }

    /// <summary>A shared store of editor settings.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }

        /// <summary>A numeric mask ("n0", "n2", "#0", "d") formats numbers with it.</summary>
        internal override string GetDisplayText(object value)
        {
            // The numeric mask formats the display text here whether or not UseMaskAsDisplayFormat
            // is set, unlike DevExpress, which uses the mask for display only when that property
            // is true.
            if (Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask) && value != null && value != DBNull.Value)
            {
                decimal number;
                if (value is IFormattable && !(value is DateTime))
                {
                    try { return ((IFormattable)value).ToString(Mask.EditMask, null); } catch (FormatException) { }
                }
                else if (decimal.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                {
                    try { return number.ToString(Mask.EditMask); } catch (FormatException) { }
                }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Buttons starts empty in this stub, unlike DevExpress, which gives a new button editor
        /// one default button; RaiseButtonClick makes up an Ellipsis button when the list is empty.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender)
        {
            EditorButton button = Buttons.Count > 0 ? Buttons[0] : new EditorButton();
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Settings of a date editor's time part; only initialised by the designers.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        internal override string GetDisplayText(object value)
        {
            // Dates always show as yyyy-MM-dd in this stub, unlike DevExpress, which formats them
            // with the editor's display format, by default the culture's short date pattern.
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        TextEditStyles style;
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    /// <summary>A list of rows (a DataTable or DataView): ValueMember is stored, DisplayMember shown.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string valueMember = "", displayMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }

        /// <summary>The (value, text) pairs of the list, in its order.</summary>
        internal List<KeyValuePair<object, string>> GetItems()
        {
            var items = new List<KeyValuePair<object, string>>();
            DataView view = dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;
            if (view == null) return items;
            bool hasValue = view.Table.Columns.Contains(valueMember), hasText = view.Table.Columns.Contains(displayMember);
            foreach (DataRowView row in view)
            {
                object value = hasValue ? row[valueMember] : null;
                items.Add(new KeyValuePair<object, string>(value, Convert.ToString(hasText ? row[displayMember] : value)));
            }
            return items;
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == b;
            return Equals(a, b) || Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        /// <summary>Index of the row whose ValueMember equals value, or -1.</summary>
        internal int IndexOf(List<KeyValuePair<object, string>> items, object value)
        {
            for (int i = 0; i < items.Count; i++)
                if (SameValue(items[i].Key, value)) return i;
            return -1;
        }

        internal override string GetDisplayText(object value)
        {
            var items = GetItems();
            int index = IndexOf(items, value);
            return index >= 0 ? items[index].Value : "";
        }
    }

    /// <summary>Check box settings: the values stored for checked and unchecked.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        bool autoWidth;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }

        internal bool IsChecked(object value) { return RepositoryItemLookUpEdit.SameValue(value, ValueChecked); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

// Stand-in for the DevExpress control library, which can't be had here (see README.md).
// The stand-alone editors, each a plain System.Windows.Forms control underneath.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal }
    public enum ImageLocation { Default, TopLeft, TopCenter, MiddleCenter }

    /// <summary>
    /// Enter in an editor raises KeyPress('\r') once, then (EnterMoveNextControl) focus moves on,
    /// unless a KeyPress handler has put the focus on another control of the form itself.
    /// A message loop that pre-processes keys reaches ProcessCmdKey, which consumes the key and
    /// raises KeyPress itself; a loop that does not (Mono's DoEvents) delivers the key press
    /// instead. The move is done in OnKeyPress, so both paths behave alike.
    /// </summary>
    internal static class EnterKey
    {
        internal static void MoveNext(Control from)
        {
            Control root = from.FindForm() ?? from.Parent;
            Control focused = FocusedIn(root);
            if (focused != null && focused != from) return;
            root?.SelectNextControl(from, true, true, true, true);
        }

        static Control FocusedIn(Control parent)
        {
            if (parent == null) return null;
            foreach (Control c in parent.Controls)
            {
                if (c.Focused) return c;
                Control inner = FocusedIn(c);
                if (inner != null) return inner;
            }
            return null;
        }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraMessageBox
    {
        /// <summary>
        /// DevExpress shows its own skinned dialog here; this stub hands every overload to the
        /// standard MessageBox with the same arguments.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A Label; Appearance.Font and Appearance.TextOptions.HAlignment are applied.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed = () =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                HorzAlignment h = Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight
                          : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            };
            TextAlign = ContentAlignment.MiddleLeft;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored but never applied, so the label keeps its set Size; DevExpress sizes a
        /// LabelControl to its text unless the mode is None.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// Only sets TabStop, so a click still focuses the button; in DevExpress, AllowFocus false
        /// keeps the button from taking focus at all.
        /// </summary>
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
    }

    /// <summary>
    /// A TextBox inside a control. EditValue is the text; EditValueChanged is raised on every
    /// change; Enter raises KeyPress('\r') and, with EnterMoveNextControl, moves to the next control.
    /// </summary>
    public class TextEdit : Control
    {
        internal readonly TextBox Box = new TextBox();
        readonly RepositoryItem properties;

        public TextEdit()
        {
            TabStop = false;
            properties = CreateProperties();
            properties.PropertiesChanged += ApplyProperties;
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { OnTextChanged(e); OnEditValueChanged(); };
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyUp += (s, e) => OnKeyUp(e);
        }

        internal virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        public bool EnterMoveNextControl { get; set; }
        public override string Text { get { return Box.Text; } set { Box.Text = value ?? ""; } }
        /// <summary>
        /// Always reads back as the text, so an assigned number comes back as a string and null as
        /// an empty string; a DevExpress TextEdit keeps the assigned object.
        /// </summary>
        public object EditValue { get { return Box.Text; } set { Box.Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); } }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        void ApplyProperties()
        {
            // Only these three settings reach the TextBox; a mask in Properties is ignored, so
            // input is neither limited nor formatted, while DevExpress enforces the mask.
            Box.ReadOnly = properties.ReadOnly;
            Box.CharacterCasing = Properties.CharacterCasing;
            Box.PasswordChar = Properties.PasswordChar;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && EnterMoveNextControl) EnterKey.MoveNext(Box);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { OnKeyPress(new KeyPressEventArgs('\r')); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>A TextEdit with a button on the right that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Button button = new Button { Text = "…", Dock = DockStyle.Right, Width = 24, TabStop = false };
            button.Click += (s, e) =>
            {
                EditorButton b = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton();
                ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
                Properties.RaiseButtonClick(this);
            };
            Controls.Add(button);
        }
        internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
    }

    /// <summary>A DateTimePicker with a check box: EditValue is null until a date is chosen.</summary>
    public class DateEdit : Control
    {
        readonly DateTimePicker picker = new DateTimePicker
        {
            Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", ShowCheckBox = true, Checked = false
        };

        public DateEdit()
        {
            TabStop = false;
            Controls.Add(picker);
            picker.ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            picker.KeyPress += (s, e) => OnKeyPress(e);
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return picker.Checked ? (object)picker.Value.Date : null; }
            set
            {
                if (value is DateTime) { picker.Value = (DateTime)value; picker.Checked = true; }
                else picker.Checked = false;
                // Raised on every assignment, even of the same value, and picker.ValueChanged may
                // raise it again; DevExpress raises EditValueChanged only when the value changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get { return picker.Checked ? picker.Value.Date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text { get { return picker.Checked ? picker.Value.ToString("yyyy-MM-dd") : ""; } set { } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); picker.Focus(); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && EnterMoveNextControl) EnterKey.MoveNext(picker);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { OnKeyPress(new KeyPressEventArgs('\r')); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>A CheckBox; Properties.Caption is its text, EditValue is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += () => { Text = Properties.Caption; AutoSize = Properties.AutoWidth; };
            Text = "";
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public bool EnterMoveNextControl { get; set; }
        public object EditValue
        {
            get { return Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set { Checked = Properties.IsChecked(value); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && EnterMoveNextControl) EnterKey.MoveNext(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { OnKeyPress(new KeyPressEventArgs('\r')); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// A ComboBox over Properties.Items. EditValue, Text and SelectedIndex stay in step whichever
    /// is set first; SelectedIndexChanged is raised whenever the index changes.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool syncing;

        public ComboBoxEdit()
        {
            Properties.PropertiesChanged += Sync;
            Sync();
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Sync(); }
        }

        /// <summary>Refills the list from Properties.Items and selects EditValue in it.</summary>
        void Sync()
        {
            int before = SelectedIndex;
            syncing = true;
            try
            {
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.HideTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                BeginUpdate();
                Items.Clear();
                foreach (object item in Properties.Items) Items.Add(item);
                EndUpdate();
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                    if (RepositoryItemLookUpEdit.SameValue(Items[i], editValue)) index = i;
                SelectedIndex = index;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) base.Text = editValue == null ? "" : Convert.ToString(editValue);
            }
            finally { syncing = false; }
            if (SelectedIndex != before) OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            if (SelectedIndex >= 0) editValue = Items[SelectedIndex];
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) editValue = Text;
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && EnterMoveNextControl) EnterKey.MoveNext(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && !DroppedDown) { OnKeyPress(new KeyPressEventArgs('\r')); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource: EditValue is the ValueMember of the
    /// chosen row, Text its DisplayMember; EditValueChanged is raised on every change of EditValue.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        class Entry
        {
            public object Value; public string Text;
            public override string ToString() { return Text; }
        }

        object editValue;
        bool syncing;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.PropertiesChanged += Sync;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !RepositoryItemLookUpEdit.SameValue(editValue, value) || (editValue == null) != (value == null);
                editValue = value;
                Sync();
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return SelectedIndex >= 0 ? ((Entry)Items[SelectedIndex]).Text : ""; }
            set { base.Text = value; }
        }

        /// <summary>Refills the list from the data source and selects the row of EditValue.</summary>
        void Sync()
        {
            syncing = true;
            try
            {
                List<KeyValuePair<object, string>> rows = Properties.GetItems();
                BeginUpdate();
                Items.Clear();
                foreach (var row in rows) Items.Add(new Entry { Value = row.Key, Text = row.Value });
                EndUpdate();
                SelectedIndex = Properties.IndexOf(rows, editValue);
            }
            finally { syncing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0) EditValue = ((Entry)Items[SelectedIndex]).Value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && EnterMoveNextControl) EnterKey.MoveNext(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && !DroppedDown) { OnKeyPress(new KeyPressEventArgs('\r')); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>Radio buttons, one per Properties.Items entry; EditValue is the checked item's value.</summary>
    public class RadioGroup : Control
    {
        object editValue;
        bool syncing;

        public RadioGroup()
        {
            TabStop = false;
            Properties.PropertiesChanged += Rebuild;
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !RepositoryItemLookUpEdit.SameValue(editValue, value) || (editValue == null) != (value == null);
                editValue = value;
                CheckCurrent();
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Rebuild()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton radio = new RadioButton { Text = item.Description, Tag = item };
                radio.CheckedChanged += (s, e) =>
                {
                    if (!syncing && radio.Checked) EditValue = ((RadioGroupItem)radio.Tag).Value;
                };
                Controls.Add(radio);
            }
            ResumeLayout(false);
            LayoutItems();
            CheckCurrent();
        }

        void CheckCurrent()
        {
            syncing = true;
            foreach (Control c in Controls)
            {
                RadioButton radio = (RadioButton)c;
                radio.Checked = RepositoryItemLookUpEdit.SameValue(((RadioGroupItem)radio.Tag).Value, editValue) && editValue != null;
            }
            syncing = false;
        }

        void LayoutItems()
        {
            int n = Controls.Count;
            if (n == 0) return;
            int h = Math.Max(18, (ClientSize.Height - 4) / n);
            for (int i = 0; i < n; i++) Controls[i].SetBounds(6, 2 + i * h, Math.Max(20, ClientSize.Width - 8), Math.Min(h, 24));
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutItems(); }
    }

    /// <summary>A CheckedListBox whose Items are CheckedListBoxItems; their CheckState follows the ticks.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items.Changed = () =>
            {
                base.Items.Clear();
                foreach (CheckedListBoxItem item in Items)
                {
                    item.Changed = i => SetItemCheckState(Items.IndexOf(i), i.CheckState);
                    base.Items.Add(item, item.CheckState);
                }
                FitColumns();
            };
            IntegralHeight = false;
            ItemCheck += (s, e) => { if (e.Index >= 0 && e.Index < Items.Count) Items[e.Index].SetState(e.NewValue); };
        }

        public new ItemCollection<CheckedListBoxItem> Items { get; } = new ItemCollection<CheckedListBoxItem>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ItemAutoHeight { get; set; }
        public new int ItemHeight { get; set; }

        /// <summary>With several columns, all items share the width (one row, as the designers lay them out).</summary>
        void FitColumns() { if (Items.Count > 0) ColumnWidth = Math.Max(24, (ClientSize.Width - 2) / Items.Count); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); FitColumns(); }
        /// <summary>
        /// Hides the list box's own SelectionMode, so a value set here is only stored; DevExpress
        /// applies the selection mode to the list.
        /// </summary>
        public new SelectionMode SelectionMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

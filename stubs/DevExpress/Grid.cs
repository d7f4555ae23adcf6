// Stand-in for the DevExpress control library, which can't be had here (see README.md).
// The grid: a GridControl shows its MainView (a GridView or BandedGridView) over the rows of its
// DataSource through a DataGridView. The view keeps the rows, the focused row and the editing
// rules; the DataGridView (GridTable) only shows them and passes the user's input back.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the DevExpress grid with a WinForms DataGridView. GridControl hands its DataSource
    /// to its MainView. A GridView reads the rows through the source's DataView and uses positions
    /// in that view as row handles. GridTable, the DataGridView inside the control, builds its
    /// columns from the view's visible columns and its rows from the view, then shows display text,
    /// check states and format conditions. It sends clicks, keys and edits back to the view, which
    /// writes them into the DataRow and raises CellValueChanged. A change in the DataView refills
    /// one row, or all rows; while one of the table's own handlers is running, a full refill is
    /// posted to the next message. A banded view shows its band captions above its column captions
    /// in a two-line header.
    /// </summary>
    public enum FormatConditionEnum { None, Expression }

    public class GridSummaryItem { }

    /// <summary>A footer summary; kept, not shown.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    /// <summary>Paints its Column's cells (all cells when Column is null) with Appearance on the rows
    /// where Expression, of the form [FIELD] == 'value', holds.</summary>
    public class StyleFormatCondition
    {
        /// <summary>
        /// Only the form [FIELD] == 'value' (or with a single =) is understood here, and the values
        /// are compared as text. Any other Expression matches no row, whereas DevExpress evaluates
        /// its full criteria language.
        /// </summary>
        static readonly Regex Form = new Regex(@"^\s*\[(?<field>[^\]]+)\]\s*==?\s*'(?<value>[^']*)'\s*$");
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        /// <summary>
        /// Condition is never read here. Expression is tested whatever Condition holds, whereas
        /// DevExpress uses Expression only when Condition is Expression.
        /// </summary>
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }

        internal bool Matches(DataRow row)
        {
            Match m = Form.Match(Expression ?? "");
            if (!m.Success || row == null) return false;
            string field = m.Groups["field"].Value;
            return row.Table.Columns.Contains(field) && Convert.ToString(row[field]) == m.Groups["value"].Value;
        }
    }

    public class StyleFormatConditionCollection : ItemCollection<StyleFormatCondition> { }
    public class ViewCollection : ItemCollection<Views.Base.BaseView> { }

    /// <summary>Shows MainView over DataSource (a DataTable, shown through its DefaultView, or a DataView).</summary>
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            TabStop = false;
            Table = new GridTable(this) { Dock = DockStyle.Fill };
            Controls.Add(Table);
        }

        /// <summary>The DataGridView that shows the main view (also the way tests act as the user).</summary>
        public GridTable Table { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        /// <summary>
        /// Both are empty here, so a change made between them takes effect at once. DevExpress's
        /// GridControl defers such updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; View?.SetDataSource(value); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                View?.SetDataSource(dataSource);
            }
        }

        internal GridView View { get { return mainView as GridView; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Table.Focus(); }

        /// <summary>Writes the visible columns, captions as the header row, to an .xlsx file.</summary>
        public void ExportToXlsx(string path)
        {
            var rows = new List<IDictionary<string, object>>();
            GridView view = View;
            List<GridColumn> columns = view == null ? new List<GridColumn>() : view.GetVisibleColumns();
            var header = new Dictionary<string, object>();
            for (int c = 0; c < columns.Count; c++) header["C" + c] = columns[c].Caption;
            rows.Add(header);
            for (int r = 0; view != null && r < view.RowCount; r++)
            {
                DataRow row = view.GetDataRow(r);
                var line = new Dictionary<string, object>();
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = GridView.Value(row, columns[c]);
                    line["C" + c] = columns[c].ColumnEdit is RepositoryItemLookUpEdit ? columns[c].ColumnEdit.GetDisplayText(value)
                                  : value == DBNull.Value ? null : value;
                }
                rows.Add(line);
            }
            MiniExcel.SaveAs(path, rows, printHeader: false, overwriteFile: true);
        }
    }

    /// <summary>
    /// The DataGridView inside a GridControl. It holds display text only; edits go back to the
    /// view (and so to the DataRow). PressKey, ClickCell, DoubleClickCell and EditCell take the
    /// same paths as the keyboard and the mouse.
    /// </summary>
    public class GridTable : DataGridView
    {
        readonly GridControl owner;
        bool syncing, rebuildPending, writing;
        int depth;
        ComboBox lookupBox;
        GridColumn lookupColumn;
        int lookupRow;
        List<KeyValuePair<object, string>> lookupItems;

        internal GridTable(GridControl owner)
        {
            this.owner = owner;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
        }

        GridView View { get { return owner.View; } }
        GridColumn ColumnAt(int index) { return index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null; }

        int IndexOf(GridColumn column)
        {
            for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == column) return i;
            return -1;
        }

        int IndexOf(string fieldName)
        {
            for (int i = 0; i < Columns.Count; i++) if (((GridColumn)Columns[i].Tag).FieldName == fieldName) return i;
            return -1;
        }

        internal void RebuildColumns()
        {
            HideLookup();
            syncing = true;
            try
            {
                Rows.Clear();
                Columns.Clear();
                GridView view = View;
                if (view == null) return;
                if (view.RowHeight > 0) RowTemplate.Height = view.RowHeight;
                foreach (GridColumn gc in view.GetVisibleColumns())
                {
                    DataGridViewColumn c = gc.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn()
                                         : IsButton(gc) ? new DataGridViewButtonColumn()
                                         : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    c.HeaderText = gc.Caption ?? gc.FieldName;
                    c.Width = gc.Width;
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    c.ReadOnly = !(c is DataGridViewTextBoxColumn);
                    c.Tag = gc;
                    if (view.OptionsView.ColumnAutoWidth) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; c.FillWeight = Math.Max(1, gc.Width); }
                    Columns.Add(c);
                }
                // a banded view shows its band captions over its column captions: two header lines
                if (Banded)
                {
                    ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    ColumnHeadersHeight = 2 * Math.Max(view.ColumnPanelRowHeight, Font.Height + 8);
                }
            }
            finally { syncing = false; }
            RebuildRows();
        }

        bool Banded { get { return View is Views.BandedGrid.BandedGridView && Columns.Count > 0; } }

        /// <summary>In a banded view a column's caption takes the lower half of its header; OnPaint puts the band's above it.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !Banded) return;
            e.PaintBackground(e.CellBounds, false);
            Rectangle lower = Rectangle.FromLTRB(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Bottom);
            TextRenderer.DrawText(e.Graphics, Columns[e.ColumnIndex].HeaderText, Font, lower, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>Paints each band's caption over the upper half of the headers of its columns.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Banded || !ColumnHeadersVisible) return;
            for (int i = 0, j; i < Columns.Count; i = j + 1)
            {
                var band = (ColumnAt(i) as Views.BandedGrid.BandedGridColumn)?.OwnerBand;
                Rectangle area = Rectangle.Empty;
                for (j = i; j < Columns.Count && (ColumnAt(j) as Views.BandedGrid.BandedGridColumn)?.OwnerBand == band; j++)
                {
                    Rectangle r = GetColumnDisplayRectangle(j, false);
                    if (!r.IsEmpty) area = area.IsEmpty ? r : Rectangle.Union(area, r);
                }
                j--;
                if (area.IsEmpty || band == null) continue;
                Rectangle top = new Rectangle(area.X - 1, 0, area.Width, ColumnHeadersHeight / 2);
                using (Brush back = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(back, top);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, top);
                TextRenderer.DrawText(e.Graphics, band.Caption, Font, top, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        static bool IsButton(GridColumn gc) { return gc.ColumnEdit != null && gc.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit); }

        /// <summary>Refills every row; inside one of the grid's own events this waits for the next message.</summary>
        internal void RebuildRows()
        {
            if (depth > 0 && IsHandleCreated)
            {
                if (!rebuildPending)
                {
                    rebuildPending = true;
                    BeginInvoke((Action)(() => { rebuildPending = false; if (!IsDisposed) RebuildRows(); }));
                }
                return;
            }
            HideLookup();
            syncing = true;
            try
            {
                Rows.Clear();
                int n = View == null ? 0 : View.RowCount;
                if (n > 0 && Columns.Count > 0)
                {
                    Rows.Add(n);
                    for (int i = 0; i < n; i++) FillRow(i);
                }
            }
            finally { syncing = false; }
            ShowFocus();
        }

        /// <summary>Shows the values of one row: display text, check state and format conditions.</summary>
        internal void FillRow(int handle)
        {
            GridView view = View;
            if (view == null || handle < 0 || handle >= Rows.Count || handle >= view.RowCount) return;
            DataRow row = view.GetDataRow(handle);
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                foreach (DataGridViewColumn c in Columns)
                {
                    GridColumn gc = (GridColumn)c.Tag;
                    object value = GridView.Value(row, gc);
                    DataGridViewCell cell = Rows[handle].Cells[c.Index];
                    RepositoryItemCheckEdit check = gc.ColumnEdit as RepositoryItemCheckEdit;
                    cell.Value = check != null ? (object)check.IsChecked(value) : view.DisplayText(gc, value);
                    StyleFormatCondition condition = view.FormatConditions.FirstOrDefault(f => (f.Column == null || f.Column == gc) && f.Matches(row));
                    cell.Style.ForeColor = condition != null ? condition.Appearance.ForeColor : Color.Empty;
                    cell.Style.Font = condition?.Appearance.Font;
                }
            }
            finally { syncing = wasSyncing; }
        }

        /// <summary>Moves the current cell to the view's focused row.</summary>
        internal void ShowFocus()
        {
            GridView view = View;
            if (view == null) return;
            int r = view.FocusedRowHandle;
            if (r < 0 || r >= Rows.Count || Columns.Count == 0) return;
            int c = IndexOf(view.FocusedColumn);
            if (c < 0) c = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
            if (CurrentCell != null && CurrentCell.RowIndex == r && CurrentCell.ColumnIndex == c) return;
            syncing = true;
            try { CurrentCell = this[c, r]; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        /// <summary>Commits the cell being edited (text or lookup) into its DataRow; while the cell's
        /// value is being written (a CellValueChanged handler posting the editor) it is committed already.</summary>
        internal void CommitEditor()
        {
            if (IsCurrentCellInEditMode && !writing) EndEdit();
            CommitLookup();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || CurrentCell == null || View == null) return;
            depth++;
            try
            {
                View.SetFocusedColumn(ColumnAt(CurrentCell.ColumnIndex));
                if (CurrentCell.RowIndex != View.FocusedRowHandle) View.SetFocus(CurrentCell.RowIndex, true);
            }
            finally { depth--; }
        }

        /// <summary>A click on the grid takes the keyboard, as on Windows (Mono's DataGridView keeps it
        /// where it was, also after a message box closed, and the keys typed into the cell were lost).
        /// A click on a row's header focuses that row, as a click on one of its cells does (Mono's
        /// DataGridView only selects it and leaves the current cell on another row).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!IsCurrentCellInEditMode && CanFocus) Focus();
            base.OnMouseDown(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && Columns.Count > 0)
                CurrentCell = this[CurrentCell != null ? CurrentCell.ColumnIndex : 0, hit.RowIndex];
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            GridColumn gc = ColumnAt(e.ColumnIndex);
            if (View == null || !View.CanEdit(gc)) e.Cancel = true;
            else if (gc.ColumnEdit is RepositoryItemLookUpEdit)
            {
                e.Cancel = true;
                BeginInvoke((Action)(() => { if (!IsDisposed) ShowLookup(e.RowIndex, e.ColumnIndex, true); }));
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (syncing || e.RowIndex < 0 || View == null) return;
            depth++;
            writing = true;
            try { View.WriteCell(e.RowIndex, ColumnAt(e.ColumnIndex), this[e.ColumnIndex, e.RowIndex].Value, false); }
            finally { depth--; writing = false; }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || View == null) return;
            GridColumn gc = ColumnAt(e.ColumnIndex);
            if (!View.CanEdit(gc)) return;
            depth++;
            try
            {
                if (gc.ColumnEdit is RepositoryItemCheckEdit) Toggle(e.RowIndex, e.ColumnIndex);
                else if (IsButton(gc)) ((RepositoryItemButtonEdit)gc.ColumnEdit).RaiseButtonClick(View);
                else if (gc.ColumnEdit is RepositoryItemLookUpEdit) ShowLookup(e.RowIndex, e.ColumnIndex, false);
            }
            finally { depth--; }
        }

        void Toggle(int row, int column)
        {
            object shown = this[column, row].Value;
            View.WriteCell(row, ColumnAt(column), !(shown is bool && (bool)shown), false);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex < 0 || View == null) return;
            depth++;
            try
            {
                View.SetFocus(e.RowIndex, true);
                View.RaiseDoubleClick();
            }
            finally { depth--; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar != '\r') View?.RaiseKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None) { HandleEnter(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Space && CurrentCell != null && View != null && View.CanEdit(ColumnAt(CurrentCell.ColumnIndex))
                && ColumnAt(CurrentCell.ColumnIndex).ColumnEdit is RepositoryItemCheckEdit)
            {
                Toggle(CurrentCell.RowIndex, CurrentCell.ColumnIndex);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Enter commits the editor and raises the view's KeyPress('\r'); it never moves to the next
        /// row. It arrives here through ProcessCmdKey, or as a key down (of the grid or of the cell
        /// editor) in a message loop that does not pre-process keys (Mono's DoEvents).
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && lookupBox != null && lookupBox.Visible && lookupBox.DroppedDown)
            {
                lookupBox.DroppedDown = false;
                CommitLookup();
                return true;
            }
            if (keyData == Keys.Enter) { HandleEnter(); return true; }
            if (keyData == Keys.Escape && lookupBox != null && lookupBox.Visible) { HideLookup(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void HandleEnter()
        {
            if (View == null || IsDisposed) return;
            depth++;
            try
            {
                CommitEditor();
                View.RaiseKeyPress(new KeyPressEventArgs('\r'));
                if (!IsDisposed && View.OptionsNavigation.EnterMoveNextColumn && CurrentCell != null && CurrentCell.ColumnIndex < Columns.Count - 1)
                    CurrentCell = this[CurrentCell.ColumnIndex + 1, CurrentCell.RowIndex];
            }
            finally { depth--; }
        }

        readonly HashSet<Control> hookedEditors = new HashSet<Control>();

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (hookedEditors.Add(e.Control))
                e.Control.KeyDown += (s, k) =>
                {
                    if (k.KeyCode != Keys.Enter || k.Modifiers != Keys.None) return;
                    k.Handled = k.SuppressKeyPress = true;
                    BeginInvoke((Action)(() => HandleEnter()));
                };
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>Shows a drop-down list over a lookup cell; picking from it stores the row's ValueMember.</summary>
        void ShowLookup(int row, int column, bool dropDown)
        {
            GridColumn gc = ColumnAt(column);
            RepositoryItemLookUpEdit item = gc == null ? null : gc.ColumnEdit as RepositoryItemLookUpEdit;
            if (item == null || row < 0 || row >= Rows.Count || View == null) return;
            if (lookupBox == null)
            {
                lookupBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
                lookupBox.SelectionChangeCommitted += (s, e) => CommitLookup();
                lookupBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; BeginInvoke((Action)(() => CommitLookup())); } };
                lookupBox.Leave += (s, e) => { CommitLookup(false); HideLookup(false); };
                Controls.Add(lookupBox);
            }
            lookupItems = item.GetItems();
            lookupBox.Items.Clear();
            foreach (var entry in lookupItems) lookupBox.Items.Add(entry.Value);
            lookupRow = row;
            lookupColumn = gc;
            lookupBox.SelectedIndex = item.IndexOf(lookupItems, GridView.Value(View.GetDataRow(row), gc));
            lookupBox.Bounds = GetCellDisplayRectangle(column, row, false);
            lookupBox.Visible = true;
            lookupBox.Focus();
            lookupBox.DroppedDown = dropDown;
        }

        void CommitLookup(bool refocus = true)
        {
            if (lookupBox == null || !lookupBox.Visible || lookupColumn == null) return;
            int index = lookupBox.SelectedIndex;
            GridColumn gc = lookupColumn;
            lookupColumn = null;
            if (index >= 0 && !RepositoryItemLookUpEdit.SameValue(lookupItems[index].Key, GridView.Value(View.GetDataRow(lookupRow), gc)))
                View.WriteCell(lookupRow, gc, lookupItems[index].Key, true);
            HideLookup(refocus);
        }

        void HideLookup(bool refocus = true)
        {
            if (lookupBox == null || !lookupBox.Visible) return;
            lookupColumn = null;
            lookupBox.Visible = false;
            if (refocus && !IsDisposed && CanFocus) Focus();
        }

        // The user's actions, for code that drives the grid as a user would (tests).

        /// <summary>Clicks the cell of a field on a row: focuses it, ticks a check box, presses a cell button.</summary>
        public void ClickCell(int rowHandle, string fieldName)
        {
            int c = IndexOf(fieldName);
            CurrentCell = this[c, rowHandle];
            OnCellClick(new DataGridViewCellEventArgs(c, rowHandle));
        }

        /// <summary>Double-clicks a row.</summary>
        public void DoubleClickCell(int rowHandle, string fieldName)
        {
            int c = Math.Max(0, IndexOf(fieldName));
            CurrentCell = this[c, rowHandle];
            OnCellDoubleClick(new DataGridViewCellEventArgs(c, rowHandle));
        }

        /// <summary>Types text into a cell as the user would (for a lookup, picks the row shown as
        /// text); the edit stays open until PostEditor, Enter or a move. False if the cell can't be edited.</summary>
        public bool EditCell(int rowHandle, string fieldName, string text)
        {
            int c = IndexOf(fieldName);
            CurrentCell = this[c, rowHandle];
            GridColumn gc = ColumnAt(c);
            if (!View.CanEdit(gc)) return false;
            if (gc.ColumnEdit is RepositoryItemLookUpEdit)
            {
                ShowLookup(rowHandle, c, false);
                lookupBox.SelectedIndex = lookupItems.FindIndex(i => i.Value == text);
                return true;
            }
            if (!BeginEdit(true) || EditingControl == null) return false;
            EditingControl.Text = text;
            NotifyCurrentCellDirty(true);
            return true;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// FixedWidth is never read here. With ColumnAutoWidth every column is stretched, whereas
        /// DevExpress keeps a fixed-width column at its Width.
        /// </summary>
        public bool FixedWidth { get; set; }
    }

    public class GridColumnSummaryItemCollection : ItemCollection<GridSummaryItem> { }

    /// <summary>A column of a view: FieldName of the DataRow, shown with Caption when Visible.</summary>
    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// AppearanceCell and AppearanceHeader are kept but never read, so they don't change how a
        /// cell or header is drawn here. DevExpress paints with them.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public ColumnView View { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Max(c => c.visibleIndex) + 1;
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; }
        }
    }

    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        /// <summary>The column of a field, or null.</summary>
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void Focus() { GridControl?.Table.Focus(); }
    }

    /// <summary>A view with columns; its rows and focus live in GridView.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView() { Columns.Added = c => c.View = this; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, None }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// No footer is drawn here, whatever ShowFooter says. DevExpress shows the footer panel
        /// when it is true.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } public bool AutoFocusNewRow { get; set; } }
    public class GridOptionsBehavior { public EditorShowMode EditorShowMode { get; set; } }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The rows of the grid's DataSource (through its DefaultView), the focused row, and the edits.
    /// Row handles are positions in that view.
    /// </summary>
    public class GridView : ColumnView
    {
        DataView list;
        DataRowView pendingNew;
        int focused = -1;
        DataRow focusedRow;
        GridColumn focusedColumn;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;
        public event KeyPressEventHandler KeyPress;

        GridTable Table { get { return GridControl != null && GridControl.MainView == this ? GridControl.Table : null; } }

        public int RowCount { get { return list == null ? 0 : list.Count; } }

        public DataRow GetDataRow(int rowHandle)
        {
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle].Row : null;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }

        public int FocusedRowHandle
        {
            get { return focused; }
            set { SetFocus(value, false); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { focusedColumn = value; Table?.ShowFocus(); }
        }

        /// <summary>Commits the cell being edited into its DataRow.</summary>
        public void PostEditor() { Table?.CommitEditor(); }

        /// <summary>Commits the cell being edited and a row added by AddNewRow.</summary>
        public void UpdateCurrentRow()
        {
            PostEditor();
            if (pendingNew != null) CommitNew(true);
            Table?.FillRow(focused);
        }

        /// <summary>Adds a row (kept Detached until committed) and focuses it.</summary>
        public void AddNewRow()
        {
            if (list == null) return;
            UpdateCurrentRow();
            // The new row gets an ordinary handle, its position in the DataView. After AddNewRow,
            // DevExpress focuses the new row under GridControl.NewItemRowHandle instead.
            pendingNew = list.AddNew();
            int index = -1;
            for (int i = 0; i < list.Count && index < 0; i++) if (list[i].Row == pendingNew.Row) index = i;
            SetFocus(index, false);
        }

        /// <summary>Deletes the focused row (DataRow.Delete); it drops out of the grid.</summary>
        public void DeleteSelectedRows()
        {
            DataRow row = GetFocusedDataRow();
            if (row == null) return;
            PostEditor();
            if (pendingNew != null && pendingNew.Row == row)
            {
                DataRowView pending = pendingNew;
                pendingNew = null;
                pending.CancelEdit();
            }
            else row.Delete();
        }

        internal void SetDataSource(object dataSource)
        {
            if (list != null) list.ListChanged -= OnListChanged;
            pendingNew = null;
            list = dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;
            if (list != null) list.ListChanged += OnListChanged;
            int prev = focused;
            focused = RowCount > 0 ? 0 : -1;
            Table?.RebuildColumns();
            if (prev != focused || GetFocusedDataRow() != focusedRow) RaiseFocusedRowChanged(prev);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0)
            {
                Table?.FillRow(e.NewIndex);
                return;
            }
            if (pendingNew != null && !list.Cast<DataRowView>().Any(v => v.Row == pendingNew.Row)) pendingNew = null;
            int prev = focused;
            if (focused >= RowCount) focused = RowCount - 1;
            if (focused < 0 && RowCount > 0) focused = 0;
            Table?.RebuildRows();
            if (prev != focused || GetFocusedDataRow() != focusedRow) RaiseFocusedRowChanged(prev);
        }

        void CommitNew(bool throwErrors)
        {
            DataRowView row = pendingNew;
            pendingNew = null;
            try { row.EndEdit(); }
            catch (Exception)
            {
                pendingNew = row;
                if (throwErrors) throw;
            }
        }

        internal void SetFocus(int handle, bool byUser)
        {
            if (handle < 0 || handle >= RowCount) return;
            if (handle == focused) { Table?.ShowFocus(); return; }
            if (pendingNew != null && GetDataRow(handle) != pendingNew.Row) CommitNew(false);
            int prev = focused;
            focused = handle;
            Table?.ShowFocus();
            RaiseFocusedRowChanged(prev);
        }

        internal void SetFocusedColumn(GridColumn column) { focusedColumn = column; }

        void RaiseFocusedRowChanged(int prev)
        {
            focusedRow = GetFocusedDataRow();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }

        internal bool CanEdit(GridColumn column)
        {
            return column != null && column.OptionsColumn.AllowEdit && (column.ColumnEdit == null || !column.ColumnEdit.ReadOnly);
        }

        /// <summary>The visible columns in display order.</summary>
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i })
                          .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal static object Value(DataRow row, GridColumn column)
        {
            if (row == null || string.IsNullOrEmpty(column.FieldName) || !row.Table.Columns.Contains(column.FieldName)) return DBNull.Value;
            DataRowVersion version = row.HasVersion(DataRowVersion.Proposed) ? DataRowVersion.Proposed : DataRowVersion.Default;
            return row[column.FieldName, version];
        }

        internal string DisplayText(GridColumn column, object value)
        {
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) return column.DisplayFormat.Format(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime) return ((DateTime)value).ToString(((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>Stores what the user entered in a cell (text, a check box state, or a lookup value) into its DataRow.</summary>
        internal void WriteCell(int handle, GridColumn column, object entered, bool raw)
        {
            DataRow row = GetDataRow(handle);
            if (row == null || column == null || !row.Table.Columns.Contains(column.FieldName)) return;
            DataColumn dc = row.Table.Columns[column.FieldName];
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            object value;
            if (check != null && entered is bool) value = (bool)entered ? check.ValueChecked : check.ValueUnchecked;
            else if (raw) value = entered ?? DBNull.Value;
            else if (!TryParse(entered == null ? "" : Convert.ToString(entered), dc.DataType, out value)) { Table?.FillRow(handle); return; }
            try { row[dc] = value ?? DBNull.Value; }
            catch (Exception) { Table?.FillRow(handle); return; }
            Table?.FillRow(handle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, Value(row, column)));
        }

        static bool TryParse(string text, Type type, out object value)
        {
            value = DBNull.Value;
            if (type == typeof(string) || type == typeof(object)) { value = text; return true; }
            if (text.Trim() == "") return true;
            try
            {
                if (type == typeof(DateTime)) { DateTime d; bool ok = DateTime.TryParse(text, out d); value = d; return ok; }
                if (type == typeof(bool)) { value = bool.Parse(text); return true; }
                decimal number;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                {
                    value = Convert.ChangeType(number, type, CultureInfo.CurrentCulture);
                    return true;
                }
                value = Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : ItemCollection<BandedGridColumn> { }

    /// <summary>A band: a header over its columns. Shown as its columns in band order.</summary>
    public class GridBand
    {
        public GridBand() { Columns.Added = c => c.OwnerBand = this; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
    }

    public class GridBandCollection : ItemCollection<GridBand> { }

    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        internal override List<GridColumn> GetVisibleColumns()
        {
            return Bands.Where(b => b.VisibleIndex >= 0).Select((b, i) => new { b, i })
                        .OrderBy(x => x.b.VisibleIndex).ThenBy(x => x.i)
                        .SelectMany(x => x.b.Columns.Where(c => c.Visible).Cast<GridColumn>()).ToList();
        }
    }
}

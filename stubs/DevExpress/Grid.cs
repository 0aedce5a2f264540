// Stand-in for DevExpress XtraGrid written for this project over Windows Forms: a GridControl is a DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridSummaryItem
    {
        internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal SummaryItemType SummaryType { get; }
        internal string FieldName { get; }
        internal string DisplayFormat { get; }
        internal GridColumn Column { get; set; }

        // Computed from the rows the column's view shows: Count is the row count, Sum adds the field's values.
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                if (view?.Data == null || SummaryType == SummaryItemType.None) return null;
                if (SummaryType == SummaryItemType.Count) return view.RowCount;
                string name = string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName;
                decimal sum = 0;
                for (int i = 0; i < view.RowCount; i++)
                {
                    var value = view.GetRowCellValue(i, name);
                    if (value == null || value is DBNull) continue;
                    try { sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
                }
                return sum;
            }
        }

        internal string DisplayText
        {
            get
            {
                var value = SummaryValue;
                if (value == null) return "";
                try { return string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, value); }
                catch (FormatException) { return value.ToString(); }
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        /// <summary>
        /// The tag argument is dropped in this stub, whereas DevExpress keeps it in the summary
        /// item's Tag property.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, string tag)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public new void AddRange(IEnumerable<GridSummaryItem> items)
        {
            foreach (var item in items) { item.Column = column; Add(item); }
            column.View?.GridControl?.RefreshFooter();
        }
    }

    public class ViewRepositoryCollection : List<BaseView> { }

    // Hosts a DataGridView (the rows of MainView) and a footer strip that shows the column summaries.
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        object dataSource;
        BaseView mainView;
        bool syncing, dataChanging;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
            Controls.Add(footer);
            footer.Paint += PaintFooter;
            Grid.Scroll += (s, e) => footer.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Grid.CellFormatting += OnCellFormatting;
            Grid.DataBindingComplete += (s, e) => { ShowFocus(); footer.Invalidate(); };
            // The DataGridView also moves its current cell by itself while it follows data changes; only a move
            // that follows the user's mouse or keys changes the focused row.
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && !dataChanging && Grid.CurrentCell != null) View?.ChangeFocus(Grid.CurrentCell.RowIndex, false);
            };
            Grid.MouseDown += (s, e) => dataChanging = false;
            Grid.PreviewKeyDown += (s, e) => dataChanging = false;
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0) Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex];
            };
            Grid.KeyDown += (s, e) => { dataChanging = false; View?.RaiseKeyDown(e); };
            Grid.MouseDoubleClick += (s, e) =>
            {
                var hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0)
                    OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            };
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        internal DataGridView Grid { get; } = new DataGridView
        {
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window,
        };

        internal GridView View => mainView as GridView;
        public BarManager MenuManager { get; set; }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; View?.Bind(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (View == null) return;
                View.GridControl = this;
                View.Bind();
            }
        }

        internal bool Initializing { get; private set; }
        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            View?.Bind();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        internal void SetData(DataView data)
        {
            dataChanging = true;
            Grid.DataSource = data;
        }

        // After the DataGridView has followed a change of the rows, its current row is set back to the focused row.
        internal void DataChanged()
        {
            dataChanging = true;
            footer.Invalidate();
            if (IsHandleCreated) BeginInvoke((Action)(() => { if (!IsDisposed) ShowFocus(); }));
        }

        internal void RefreshFooter() => footer.Invalidate();

        internal void BuildLayout(GridView view)
        {
            if (view != View || Initializing || view.Initializing) return;
            syncing = true;
            try
            {
                Grid.Columns.Clear();
                foreach (var c in view.VisibleColumns)
                {
                    var column = new DataGridViewTextBoxColumn
                    {
                        Tag = c,
                        DataPropertyName = c.FieldName,
                        HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                        Width = Math.Max(c.Width, 5),
                        ToolTipText = c.ToolTip ?? "",
                        SortMode = DataGridViewColumnSortMode.Automatic,
                    };
                    // Only centring and wrapping are taken from the header appearance, and only
                    // the back colour from AppearanceCell below; header colours and fonts and cell
                    // fonts and fore colours have no effect here, unlike DevExpress.
                    var header = c.AppearanceHeader.TextOptions;
                    if (header.HAlignment == HorzAlignment.Center) column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (header.WordWrap == WordWrap.Wrap) column.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
                    Grid.Columns.Add(column);
                }
                Grid.ReadOnly = !view.OptionsBehavior.Editable;
                Grid.MultiSelect = view.OptionsSelection.MultiSelect;
                Grid.SelectionMode = view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                    ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                Grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (view.ColumnPanelRowHeight > 0)
                {
                    Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                    Grid.ColumnHeadersHeight = view.ColumnPanelRowHeight;
                }
                footer.Visible = view.OptionsView.ShowFooter;
            }
            finally { syncing = false; }
            ShowFocus();
            footer.Invalidate();
        }

        // Moves the DataGridView's current row to the view's focused row handle.
        internal void ShowFocus()
        {
            int handle = View?.FocusedRowHandle ?? InvalidRowHandle;
            if (handle < 0 || handle >= Grid.Rows.Count || Grid.Columns.Count == 0 || Grid.CurrentCell?.RowIndex == handle) return;
            syncing = true;
            try { Grid.CurrentCell = Grid[Grid.CurrentCell?.ColumnIndex ?? 0, handle]; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var view = View;
            if (view == null || e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            e.Value = column.DisplayFormat.Format(e.Value);
            e.FormattingApplied = true;
            var back = column.AppearanceCell.BackColor;
            var row = e.RowIndex % 2 == 1
                ? (view.OptionsView.EnableAppearanceEvenRow ? view.Appearance.EvenRow : null)
                : (view.OptionsView.EnableAppearanceOddRow ? view.Appearance.OddRow : null);
            if (back.IsEmpty && row != null) back = row.BackColor;
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            // Only the back and fore colours that RowCellStyle handlers set are applied; a font
            // they set is ignored here, unlike DevExpress.
            var look = new AppearanceObject();
            view.RaiseRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, column, look));
            if (!look.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = look.BackColor;
            if (!look.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = look.ForeColor;
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn column in Grid.Columns)
            {
                var item = (column.Tag as GridColumn)?.Summary.FirstOrDefault();
                var r = Grid.GetColumnDisplayRectangle(column.Index, false);
                if (item == null || r.Width <= 0) continue;
                TextRenderer.DrawText(e.Graphics, item.DisplayText, Font, new Rectangle(r.X, 0, r.Width, footer.Height), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// AllowMerge is stored, but this stub never merges cells, unlike DevExpress, which can
        /// merge adjacent cells that hold equal values.
        /// </summary>
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        internal GridView View { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// FilterMode is stored only, because this stub has no column filtering, whereas DevExpress
        /// uses it when it filters the column.
        /// </summary>
        public ColumnFilterMode FilterMode { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }
        public string ToolTip { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        /// <summary>
        /// Setting Visible to true leaves VisibleIndex at -1 until an index is set, so the column
        /// is listed after the indexed ones. DevExpress instead gives such a column the next
        /// visible index.
        /// </summary>
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }

        public GridColumnSummaryItem SummaryItem =>
            Summary.OfType<GridColumnSummaryItem>().FirstOrDefault() ?? new GridColumnSummaryItem(SummaryItemType.None, FieldName, "");

        void Changed() => View?.LayoutChanged();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var c in columns) { c.View = view; Add(c); }
            view.LayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        internal bool Initializing { get; private set; }
        public void BeginInit() => Initializing = true;

        public void EndInit()
        {
            Initializing = false;
            OnEndInit();
        }

        internal virtual void OnEndInit() { }
    }

    /// <summary>
    /// These arguments carry no data in this stub, whereas DevExpress's arguments give the previous
    /// and the new focused row handle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    public class GridOptionsMenu
    {
        /// <summary>
        /// This stub has no column, footer or group panel menus, so these flags change nothing,
        /// whereas DevExpress shows those menus when they are enabled.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// ShowAutoFilterRow and ShowGroupPanel are never read in this stub, so no filter row or
        /// group panel appears. In DevExpress the group panel shows by default.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    // The rows of the grid's DataSource (through a DataView of its own), the focused row and the visible columns.
    public class GridView : BaseView
    {
        int focused = GridControl.InvalidRowHandle;
        DataRow focusedRow;

        public GridView() { Columns = new GridColumnCollection(this); }

        internal DataView Data { get; private set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public GridColumnCollection Columns { get; }
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;
        public event RowCellStyleEventHandler RowCellStyle;

        public int RowCount => Data?.Count ?? 0;
        public bool IsEditing => GridControl?.Grid.IsCurrentCellInEditMode ?? false;

        public virtual IList<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        public int FocusedRowHandle
        {
            get => focused;
            set => ChangeFocus(value, false);
        }

        public DataRow GetDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Data[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));

        IEnumerable<DataGridViewCell> SelectedCells =>
            GridControl?.Grid.SelectedCells.Cast<DataGridViewCell>() ?? Enumerable.Empty<DataGridViewCell>();

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            var rows = SelectedCells.Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return rows.Length == 0 && focused >= 0 ? new[] { focused } : rows;
        }

        public GridColumn[] GetSelectedCells(int rowHandle) =>
            SelectedCells.Where(c => c.RowIndex == rowHandle).OrderBy(c => c.OwningColumn.DisplayIndex)
                .Select(c => (GridColumn)c.OwningColumn.Tag).ToArray();

        public bool IsCellSelected(int rowHandle, GridColumn column) =>
            SelectedCells.Any(c => c.RowIndex == rowHandle && c.OwningColumn.Tag == column);

        internal void LayoutChanged()
        {
            if (!Initializing) GridControl?.BuildLayout(this);
        }

        internal override void OnEndInit() => LayoutChanged();

        internal void Bind()
        {
            var grid = GridControl;
            if (grid == null || grid.Initializing) return;
            if (Data != null) Data.ListChanged -= OnListChanged;
            var source = grid.DataSource;
            // Only a DataView or a DataTable gives rows here; any other source leaves the grid
            // empty, whereas DevExpress also binds other lists such as an IList or IListSource.
            Data = source as DataView ?? (source is DataTable table ? new DataView(table) : null);
            if (Data != null) Data.ListChanged += OnListChanged;
            grid.SetData(Data);
            LayoutChanged();
            ChangeFocus(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, Data != null);
        }

        // Keeps focus on the same data row when rows are added, removed or sorted; else on the same handle.
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            int handle = -1;
            for (int i = 0; focusedRow != null && i < RowCount; i++)
                if (Data[i].Row == focusedRow) { handle = i; break; }
            ChangeFocus(handle >= 0 ? handle : Math.Min(Math.Max(focused, 0), RowCount - 1), false);
            GridControl?.DataChanged();
        }

        internal void ChangeFocus(int handle, bool always)
        {
            if (handle >= RowCount) handle = RowCount - 1;
            if (handle < 0) handle = GridControl.InvalidRowHandle;
            var row = GetDataRow(handle);
            bool changed = handle != focused || row != focusedRow;
            focused = handle;
            focusedRow = row;
            GridControl?.ShowFocus();
            if (changed || always) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }

    /// <summary>
    /// Bands only choose which columns show and in what order. No band header row is drawn, and
    /// Caption, Width, MinWidth and AppearanceHeader have no effect, unlike DevExpress, which shows
    /// a band panel above the column headers.
    /// </summary>
    public class GridBand : Component
    {
        bool visible = true;
        int visibleIndex = -1;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        internal BandedGridView View { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public GridBandColumnCollection Columns { get; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public bool Visible { get => visible; set { visible = value; View?.LayoutChanged(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; View?.LayoutChanged(); } }
    }

    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }

        public new void AddRange(IEnumerable<GridBand> bands)
        {
            foreach (var b in bands) { b.View = view; Add(b); }
            view.LayoutChanged();
        }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        public new void Add(BandedGridColumn column)
        {
            base.Add(column);
            band.View?.LayoutChanged();
        }
    }

    // Shows the visible columns of its visible bands, bands in VisibleIndex order.
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        public GridBandCollection Bands { get; }

        public override IList<GridColumn> VisibleColumns =>
            Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex)
                .SelectMany(b => b.Columns.Where(c => c.Visible)).Cast<GridColumn>().ToList();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class Namespace { }
}

namespace DevExpress.XtraGrid.Selection
{
    internal static class Namespace { }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal static class Namespace { }
}

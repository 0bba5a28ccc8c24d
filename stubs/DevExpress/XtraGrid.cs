// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls, over plain WinForms. The grid shows its main view's visible columns
// over its DataSource in a hosted DataGridView; format rules and layouts are held, not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : EditorContainer, ISupportInitialize
    {
        // Row handle of "no row" (the focused row of an empty view).
        internal const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView grid = new DataGridView();
        private readonly List<BaseView> viewCollection = new List<BaseView>();
        private BaseView mainView;
        private object dataSource;
        private bool initializing;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            // Cells change through the view (SetRowCellValue), so a click never edits by itself
            // and row index = row handle (no user sorting, no new-row line).
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            // Its own binding context, so rows are bound even before the grid is on a form.
            grid.BindingContext = new BindingContext();
            grid.CellClick += OnGridCellClick;
            Controls.Add(grid);
        }

        public List<BaseView> ViewCollection
        {
            get { return viewCollection; }
        }

        // Setting a view makes it the one shown; it joins ViewCollection unless already there.
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    if (value.GridControl == null)
                    {
                        value.GridControl = this;
                    }
                    if (!viewCollection.Contains(value))
                    {
                        viewCollection.Add(value);
                    }
                }
                Rebuild();
            }
        }

        // A DataTable, DataView, IList or IListSource.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Rebuild();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal DataGridView Grid
        {
            get { return grid; }
        }

        internal void OnViewColumnsChanged(BaseView view)
        {
            if (view == mainView)
            {
                Rebuild();
            }
        }

        internal void OnViewOptionsChanged(BaseView view)
        {
            if (view == mainView && !initializing)
            {
                ApplyOptions(view as GridView);
            }
        }

        private void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            GridView view = mainView as GridView;
            grid.DataSource = null;
            grid.Columns.Clear();
            if (view != null)
            {
                PropertyDescriptorCollection fields = dataSource == null
                    ? PropertyDescriptorCollection.Empty
                    : ListBindingHelper.GetListItemProperties(dataSource);
                foreach (GridColumn column in view.VisibleColumns())
                {
                    PropertyDescriptor field = column.FieldName == null ? null : fields.Find(column.FieldName, true);
                    // Only a check editor or a bool field changes how a cell shows; other
                    // ColumnEdit items such as combo, lookup or spin editors are never used to
                    // display or edit the cell, whereas DevExpress shows and edits each cell
                    // through its column's editor.
                    bool check = column.ColumnEdit is RepositoryItemCheckEdit
                        || (field != null && field.PropertyType == typeof(bool));
                    DataGridViewColumn shown = check
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    shown.DataPropertyName = column.FieldName;
                    shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    shown.Name = column.Name ?? "";
                    shown.Width = Math.Max(column.Width, shown.MinimumWidth);
                    // The column's SortOrder and OptionsColumn.AllowSort are never read, so rows
                    // stay in list order; DevExpress sorts by SortOrder and, by default, on header
                    // clicks.
                    shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                    shown.Tag = column;
                    grid.Columns.Add(shown);
                }
                ApplyOptions(view);
            }
            grid.DataSource = dataSource;
        }

        private void ApplyOptions(GridView view)
        {
            if (view == null)
            {
                return;
            }
            // Only these view options reach the hosted grid; ShowGroupPanel, ShowFilterPanelMode
            // and the detail, behavior and find options are held only, though DevExpress shows a
            // group panel, and a find panel when OptionsFind.AlwaysVisible is true.
            GridOptionsView options = view.OptionsView;
            grid.ColumnHeadersVisible = options.ShowColumnHeaders;
            grid.RowHeadersVisible = options.ShowIndicator;
            grid.AutoSizeColumnsMode = options.ColumnAutoWidth
                ? DataGridViewAutoSizeColumnsMode.Fill
                : DataGridViewAutoSizeColumnsMode.None;
            bool horizontal = options.ShowHorizontalLines != DefaultBoolean.False;
            bool vertical = options.ShowVerticalLines != DefaultBoolean.False;
            grid.CellBorderStyle = horizontal && vertical ? DataGridViewCellBorderStyle.Single
                : horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : vertical ? DataGridViewCellBorderStyle.SingleVertical
                : DataGridViewCellBorderStyle.None;
            grid.MultiSelect = view.OptionsSelection.MultiSelect;
            grid.SelectionMode = view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect
                ? DataGridViewSelectionMode.FullRowSelect
                : DataGridViewSelectionMode.CellSelect;
        }

        private void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            GridView view = mainView as GridView;
            if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= grid.Columns.Count)
            {
                return;
            }
            view.RaiseRowCellClick(e.RowIndex, grid.Columns[e.ColumnIndex].Tag as GridColumn);
        }
    }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowSort = DefaultBoolean.Default;
        }

        /// <summary>
        /// Never read: cells never edit in place, whereas DevExpress lets a column with AllowEdit
        /// true be edited.
        /// </summary>
        public bool AllowEdit { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        /// <summary>
        /// Never read: with ColumnAutoWidth every shown column fills, whereas DevExpress leaves a
        /// FixedWidth column's width unchanged.
        /// </summary>
        public bool FixedWidth { get; set; }
    }

    public class GridColumn
    {
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private string caption;
        private string fieldName;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;

        internal GridView View { get; private set; }

        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string ColumnEditName { get; set; }
        /// <summary>
        /// Held only; no header image is drawn, unlike DevExpress.
        /// </summary>
        public Image Image { get; set; }
        public ColumnSortOrder SortOrder { get; set; }

        public OptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        // Showing a column gives it the next free position in its view (when it joins one, if
        // it has none yet); hiding it clears the position.
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value == visible)
                {
                    return;
                }
                visible = value;
                visibleIndex = value && View != null ? View.NextVisibleIndex() : -1;
                Changed();
            }
        }

        // A position of 0 or more shows the column, -1 hides it; setting the current value
        // changes nothing.
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (value == visibleIndex)
                {
                    return;
                }
                // Other columns keep their positions, so two columns can share one or leave a gap;
                // DevExpress shifts the rest to keep visible positions consecutive from 0.
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                Changed();
            }
        }

        internal void Attach(GridView view)
        {
            View = view;
            if (view != null && visible && visibleIndex < 0)
            {
                visibleIndex = view.NextVisibleIndex();
            }
        }

        internal void SetBestWidth(int value)
        {
            width = value;
        }

        private void Changed()
        {
            if (View != null)
            {
                View.OnColumnsChanged();
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        // The column bound to this field, or null.
        public GridColumn this[string fieldName]
        {
            get { return Items.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.Attach(view);
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            Items[index].Attach(null);
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in Items)
            {
                column.Attach(null);
            }
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        Never
    }

    public class BaseView : Component
    {
        public GridControl GridControl { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect
    }

    // Options that change what the hosted grid shows tell the view.
    public abstract class GridOptionsBase
    {
        internal Action Changed;

        protected void Notify()
        {
            if (Changed != null)
            {
                Changed();
            }
        }
    }

    public class GridOptionsView : GridOptionsBase
    {
        private bool columnAutoWidth = true;
        private bool showColumnHeaders = true;
        private bool showIndicator = true;
        private DefaultBoolean showHorizontalLines = DefaultBoolean.Default;
        private DefaultBoolean showVerticalLines = DefaultBoolean.Default;

        public GridOptionsView()
        {
            ShowGroupPanel = true;
        }

        public bool ShowGroupPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; Notify(); }
        }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Notify(); }
        }

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set { showIndicator = value; Notify(); }
        }

        public DefaultBoolean ShowHorizontalLines
        {
            get { return showHorizontalLines; }
            set { showHorizontalLines = value; Notify(); }
        }

        public DefaultBoolean ShowVerticalLines
        {
            get { return showVerticalLines; }
            set { showVerticalLines = value; Notify(); }
        }
    }

    public class GridOptionsSelection : GridOptionsBase
    {
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; Notify(); }
        }

        public GridMultiSelectMode MultiSelectMode
        {
            get { return multiSelectMode; }
            set { multiSelectMode = value; Notify(); }
        }
    }

    public class GridOptionsDetail
    {
        public GridOptionsDetail()
        {
            ShowDetailTabs = true;
        }

        public bool ShowDetailTabs { get; set; }
    }

    public class GridOptionsBehavior
    {
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    // Row handle i is row i of the data source's list (a DataTable's DefaultView, a DataView,
    // an IList), which is also row i of the hosted grid.
    public class GridView : BaseView
    {
        private readonly GridColumnCollection columns;
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsDetail optionsDetail = new GridOptionsDetail();
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsFind optionsFind = new GridOptionsFind();
        private readonly List<GridFormatRule> formatRules = new List<GridFormatRule>();

        public GridView()
        {
            columns = new GridColumnCollection(this);
            optionsView.Changed = OnOptionsChanged;
            optionsSelection.Changed = OnOptionsChanged;
        }

        public GridView(GridControl gridControl)
            : this()
        {
            GridControl = gridControl;
        }

        public event RowCellClickEventHandler RowCellClick;

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public GridOptionsView OptionsView
        {
            get { return optionsView; }
        }

        public GridOptionsSelection OptionsSelection
        {
            get { return optionsSelection; }
        }

        public GridOptionsDetail OptionsDetail
        {
            get { return optionsDetail; }
        }

        public GridOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        public GridOptionsFind OptionsFind
        {
            get { return optionsFind; }
        }

        // Held, not drawn.
        public List<GridFormatRule> FormatRules
        {
            get { return formatRules; }
        }

        public int RowCount
        {
            get
            {
                IList rows = Rows;
                return rows == null ? 0 : rows.Count;
            }
        }

        // The hosted grid's current row; otherwise the first row, or no row when there is none.
        public int FocusedRowHandle
        {
            // There is no setter, unlike DevExpress, where assigning FocusedRowHandle moves the
            // focus.
            get
            {
                DataGridViewCell current = GridControl == null ? null : GridControl.Grid.CurrentCell;
                if (current != null && current.RowIndex >= 0 && current.RowIndex < RowCount)
                {
                    return current.RowIndex;
                }
                return RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
        }

        // The list item (a DataRowView for a table) or null for a handle outside the rows.
        public object GetRow(int rowHandle)
        {
            IList rows = Rows;
            if (rows == null || rowHandle < 0 || rowHandle >= rows.Count)
            {
                return null;
            }
            return rows[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView row = GetRow(rowHandle) as DataRowView;
            return row == null ? null : row.Row;
        }

        // Null for a missing row or field.
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = Field(row, fieldName);
            return field == null ? null : field.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column == null ? null : column.FieldName);
        }

        // Writes into the bound data; a missing row or field is ignored.
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            DataRowView rowView = row as DataRowView;
            if (rowView != null)
            {
                if (fieldName != null && rowView.Row.Table.Columns.Contains(fieldName))
                {
                    rowView.Row[fieldName] = value ?? DBNull.Value;
                }
            }
            else
            {
                PropertyDescriptor field = Field(row, fieldName);
                if (field == null || field.IsReadOnly)
                {
                    return;
                }
                field.SetValue(row, value);
            }
            if (GridControl != null)
            {
                GridControl.Grid.Invalidate();
            }
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            SetRowCellValue(rowHandle, column == null ? null : column.FieldName, value);
        }

        // Widens or narrows each shown column to fit its header and cells.
        public void BestFitColumns()
        {
            if (GridControl == null || GridControl.MainView != this)
            {
                return;
            }
            DataGridView grid = GridControl.Grid;
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                // Measured here rather than by the grid, which needs a window to measure.
                GridColumn column = (GridColumn)shown.Tag;
                int best = TextRenderer.MeasureText(shown.HeaderText ?? "", grid.Font).Width;
                for (int row = 0; row < RowCount; row++)
                {
                    object value = GetRowCellValue(row, column);
                    best = Math.Max(best, TextRenderer.MeasureText(Convert.ToString(value), grid.Font).Width);
                }
                best += 16;
                column.SetBestWidth(best);
                shown.Width = best;
            }
        }

        // The layout file is read but not applied.
        public void RestoreLayoutFromXml(string xmlFile)
        {
            File.ReadAllText(xmlFile);
        }

        internal IEnumerable<GridColumn> VisibleColumns()
        {
            // In position order; equal positions keep the order of the collection.
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        internal int NextVisibleIndex()
        {
            return columns.Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();
        }

        internal void OnColumnsChanged()
        {
            if (GridControl != null)
            {
                GridControl.OnViewColumnsChanged(this);
            }
        }

        internal void RaiseRowCellClick(int rowHandle, GridColumn column)
        {
            if (RowCellClick != null)
            {
                RowCellClick(this, new RowCellClickEventArgs(rowHandle, column));
            }
        }

        private IList Rows
        {
            get
            {
                object source = GridControl == null ? null : GridControl.DataSource;
                return source == null ? null : ListBindingHelper.GetList(source) as IList;
            }
        }

        private void OnOptionsChanged()
        {
            if (GridControl != null)
            {
                GridControl.OnViewOptionsChanged(this);
            }
        }

        private static PropertyDescriptor Field(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            return TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // What a click hit: the row and the column.
    public class GridHitInfo
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
    }
}

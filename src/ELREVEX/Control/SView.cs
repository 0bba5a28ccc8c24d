/*
 * Describes columns as plain data and turns them into DevExpress grid columns, tree columns,
 * vertical-grid rows and in-cell editors. A ColumnInfo carries caption, field, type, format,
 * width, order and an optional lookup source, and Newtonsoft.Json can serialize everything except
 * its editor. ColumnFactory copies a ColumnInfo onto a ColumnGrid, ColumnTree or ColEditorRow and
 * gets an editor from ColumnsEdit.CreateEditControl, chosen by column type. ColSourceFactory
 * builds ColSource objects, and LookUpEditDataSource loads them into lookup editors.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraBars;
using Newtonsoft.Json;

namespace ELREVEX.Control
{
    /// <summary>
    /// 行分类信息
    /// </summary>
    public class CategoryRowInfo
    {
        /// <summary>
        /// Caption of a group of vertical-grid rows; the list below holds that group's column
        /// descriptions.
        /// </summary>
        public string DisplayName { set; get; }
        public List<ColumnInfo> ColEditorRows { set; get; }
    }
    /// <summary>
    /// 列信息
    /// </summary>
    public class ColumnInfo
    {
        public ColumnInfo()
        {
            // -100000 marks "no order set". ColumnFactory compares against this value and then
            // keeps the new column's own VisibleIndex instead of copying this one.
            VisibleIndex = -100000;
        }
        public bool IsVisible { set; get; }
        public bool IsReadOnly { set; get; }
        /// <summary>
        /// 要显示的类型
        /// </summary>
        public Unit.ColType Type { set; get; }
        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { set; get; }
        /// <summary>
        /// 对应列名
        /// </summary>
        public string FileName { set; get; }
        /// <summary>
        /// 列表（如果Text格式为下拉框）
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ColSource pColSource { set; get; }
        /// <summary>
        /// 默认值
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object DefaltValue { set; get; }
        /// <summary>
        /// DisplayForamt->FormatString
        /// </summary>
        public string StringFormat { set; get; }
        /// <summary>
        /// Copied onto the row's Tag by ColumnFactory.CreateEditorRow.
        /// </summary>
        public object Tag { set; get; }
        /// <summary>
        /// When this is None, the grid and tree factories also turn off sorting for the column.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortOrder { set; get; }
        /// <summary>
        /// DisplayForamt->FormatType
        /// </summary>
        public Common.FormatType FormatType { set; get; }
        /// <summary>
        /// Not serialized. When set, the grid and tree factories use this editor as is instead of
        /// building one; CreateEditorRow always builds its own.
        /// </summary>
        [JsonIgnore]
        public RepositoryItem RepositoryItem { set; get; }
        /// <summary>
        /// A width of 0 becomes 100 in the grid and tree factories.
        /// </summary>
        public int Width { set; get; }
        public int VisibleIndex { set; get; }
    }
    /// <summary>
    /// 单元格格式类(包含创建单元格格式的方法)
    /// </summary>
    public class ColumnsEdit
    {
        /// <summary>
        /// Filled by ColumnFactory.CreateEditorRow with the column's lookup source.
        /// </summary>
        public ColSource pColSource;

        public ColumnsEdit()
        {
        }
        /// <summary>
        /// 创建文字样式
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public RepositoryItemTextEdit CreateTextEdit(ColumnInfo ci = null)
        {
            // A null ci gives a plain text editor. DateTime uses a fixed date-time pattern and
            // Custom uses ci.StringFormat; other format types keep the editor's defaults.
            RepositoryItemTextEdit res = new RepositoryItemTextEdit() { Name = "RepositoryItemTextEdit" };
            if (ci == null)
            {
                return res;
            }
            switch (ci.FormatType)
            {
                case Common.FormatType.DateTime:
                    res.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    res.DisplayFormat.FormatString = "yyyy-MM-dd H:mm:ss";
                    break;
                case Common.FormatType.Custom:
                    res.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    res.DisplayFormat.FormatString = ci.StringFormat;
                    break;
            }
            return res;
        }
        /// <summary>
        /// 创建decimal样式
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public RepositoryItemSpinEdit CreateSpinEditDecimal(ColumnInfo ci)
        {
            // None and Decimal share the display format string from the application config and a
            // four-decimal numeric edit mask. Percentage shows the value through the p mask, so
            // 0.1 displays as 10 percent. An Increment of 0.1 means each spin step moves the value
            // by ten percentage points. DateTime is not handled here and keeps the defaults.
            RepositoryItemSpinEdit res = new RepositoryItemSpinEdit() { Name = "RepositoryItemSpinEdit" };
            switch (ci.FormatType)
            {
                case Common.FormatType.None:
                case Common.FormatType.Decimal:
                    res.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    res.DisplayFormat.FormatString = ELREVEX.Core.Config.ConfigInstince.I.WHConfig.Config.FormatString;
                    res.Mask.MaskType = MaskType.Numeric;
                    res.Mask.EditMask = "f4";
                    break;
                case Common.FormatType.Custom:
                    res.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    res.DisplayFormat.FormatString = ci.StringFormat;
                    break;
                case Common.FormatType.Percentage:
                    res.Mask.MaskType = MaskType.Numeric;
                    res.Mask.EditMask = "p";
                    res.Mask.UseMaskAsDisplayFormat = true;
                    res.Increment = 0.1m;
                    break;
            }
            return res;
        }
        /// <summary>
        /// 创建int样式
        /// </summary>
        /// <returns></returns>
        public RepositoryItemSpinEdit CreateSpinEditInt()
        {
            // IsFloatValue false keeps the value whole, and the upper limit is raised to
            // int.MaxValue.
            RepositoryItemSpinEdit res = new RepositoryItemSpinEdit() { Name = "RepositoryItemSpinEdit" };
            res.MaxValue = int.MaxValue;
            res.IsFloatValue = false;
            return res;
        }
        /// <summary>
        /// 创建按钮样式
        /// </summary>
        /// <returns></returns>
        public RepositoryItemButtonEdit CreateButtonEdit()
        {
            RepositoryItemButtonEdit res = new RepositoryItemButtonEdit() { Name = "RepositoryItemButtonEdit" };
            return res;
        }
        /// <summary>
        /// 创建下拉框样式
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="ts"></param>
        /// <returns></returns>
        public static RepositoryItemComboBox CreateComboBox(List<string> Source, DevExpress.XtraEditors.Controls.TextEditStyles ts = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor)
        {
            // Static, so it can be used without a ColumnsEdit instance. The default HideTextEditor
            // style lets the user only pick from the list, not type. Up to 15 rows show in the
            // drop-down before it scrolls.
            RepositoryItemComboBox comboBox = new RepositoryItemComboBox();
            comboBox.Items.AddRange(Source);
            comboBox.AutoHeight = false;
            comboBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            comboBox.DropDownRows = 15;
            comboBox.TextEditStyle = ts;
            return comboBox;
        }
        /// <summary>
        /// 创建下拉列表框样式
        /// </summary>
        /// <param name="bs_ColSource"></param>
        /// <returns></returns>
        public RepositoryItemLookUpEdit CreateLookUpEdit(ColSource bs_ColSource)
        {
            return CreateLookUpEdit(bs_ColSource, "RepositoryItemLookUpEdit");
        }
        /// <summary>
        /// 创建下拉列表框样式
        /// </summary>
        /// <param name="bs_ColSource"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public RepositoryItemLookUpEdit CreateLookUpEdit(ColSource bs_ColSource, string Name)
        {
            // With a null source the editor is returned empty, so it can be filled later through
            // LookUpEditDataSource.
            RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit() { Name = Name };
            //为下拉列表赋值
            if (bs_ColSource != null)
            {
                LookUpEditDataSource(lookUpEdit, bs_ColSource);
            }
            return lookUpEdit;
        }
        /// <summary>
        /// 创建连接样式
        /// </summary>
        /// <returns></returns>
        public RepositoryItemHyperLinkEdit CreateHyperLinkEdit(string Caption)
        {
            // The caption is also the NullText, so a cell with no value still shows the link text.
            RepositoryItemHyperLinkEdit res = new RepositoryItemHyperLinkEdit() { Name = "RepositoryItemHyperLinkEdit" };
            res.AutoHeight = false;
            res.Caption = Caption;
            res.NullText = Caption;
            return res;
        }
        /// <summary>
        /// 通过ColumnInfo创建对应样式
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public RepositoryItem CreateEditControl(ColumnInfo ci)
        {
            // ci.Type picks the editor. Cbj builds a lookup from ci.pColSource, and ComboBox reads
            // ci.pColSource.Source as a string list. Any unlisted type gets an unformatted text
            // editor.
            RepositoryItem res = null;
            switch (ci.Type)
            {
                case Unit.ColType.Bool:
                    res = new RepositoryItemCheckEdit() { Name = "RepositoryItemCheckEdit" };
                    break;
                case Unit.ColType.Cbj:
                    res = CreateLookUpEdit(ci.pColSource);
                    break;
                case Unit.ColType.ComboBox:
                    res = CreateComboBox(ci.pColSource.Source as List<string>);
                    break;
                case Unit.ColType.Decimal:
                    res = CreateSpinEditDecimal(ci);
                    break;
                case Unit.ColType.Int:
                    res = CreateSpinEditInt();
                    break;
                case Unit.ColType.HyperLink:
                    res = CreateHyperLinkEdit("操作");
                    break;
                case Unit.ColType.Strings:
                    res = CreateTextEdit(ci);
                    break;
                case Unit.ColType.Strings_MultiLines:
                    res = new RepositoryItemMemoEdit();
                    break;
                case Unit.ColType.Button:
                    res = CreateButtonEdit();
                    break;
                default:
                    res = CreateTextEdit();
                    break;
            }
            // Whatever the branch, the name becomes the field name followed by ci.Type's text.
            // This is the same text the column factories put in ColumnEditName.
            res.Name = ci.FileName + ci.Type;
            return res;
        }
        /// <summary>
        /// 给EditorRow赋值
        /// </summary>
        /// <param name="row">需要赋值的对象</param>
        /// <param name="bs_ColSource">数据源</param>
        public static void LookUpEditDataSource(DevExpress.XtraVerticalGrid.Rows.BaseRow row, ColSource bs_ColSource)
        {
            // The row's value is replaced only when the source has a DefaultValue. The row's
            // RowEdit is expected to be a lookup editor already, since it is passed on through an
            // as-cast.
            if (bs_ColSource.DefaultValue != null)
            {
                row.Properties.Value = bs_ColSource.DefaultValue;
            }
            LookUpEditDataSource(row.Properties.RowEdit as RepositoryItemLookUpEdit, bs_ColSource);
        }
        /// <summary>
        /// 给下拉框赋值
        /// </summary>
        /// <param name="pLookUpEdit">需要赋值的对象</param>
        /// <param name="bs_ColSource">数据源</param>
        public static void LookUpEditDataSource(RepositoryItemLookUpEdit pLookUpEdit, ColSource bs_ColSource)
        {
            // Values come from ValueMember and text from DisplayMember, and an empty value shows
            // as blank.
            pLookUpEdit.DataSource = bs_ColSource.Source;
            pLookUpEdit.ValueMember = bs_ColSource.ValueMember;
            pLookUpEdit.DisplayMember = bs_ColSource.DisplayMember;
            pLookUpEdit.NullText = "";
            pLookUpEdit.ShowHeader = bs_ColSource.ShowHeader;
            // Clearing first lets the same editor be refilled without repeating popup columns.
            // Each ColSource.Column becomes one popup column with its own visibility and format.
            pLookUpEdit.Columns.Clear();
            if (bs_ColSource.Columns != null)
            {
                foreach (ColSource.Column col in bs_ColSource.Columns)
                {
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo lookUpColumn = new DevExpress.XtraEditors.Controls.LookUpColumnInfo(col.FileName, col.DisplayName);
                    lookUpColumn.Visible = col.Visible;
                    lookUpColumn.FormatType = col.formatType;
                    lookUpColumn.FormatString = col.formatString;
                    pLookUpEdit.Columns.Add(lookUpColumn);
                }
            }
            // BestFitResizePopup then BestFit sizes the popup to its content once the data and
            // columns are in place.
            pLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            pLookUpEdit.BestFit();

        }
        /// <summary>
        /// 给下拉框赋值
        /// </summary>
        /// <param name="pLookUpEdit"></param>
        /// <param name="bs_ColSource"></param>
        public static void LookUpEditDataSourceArray(RepositoryItemLookUpEdit pLookUpEdit, List<string> bs_ColSource)
        {
            // Binds a plain string list and hides the header; value and display members are left
            // as they are.
            pLookUpEdit.DataSource = bs_ColSource;
            pLookUpEdit.ShowHeader = false;
        }
    }
    /// <summary>
    /// 单元格数据源
    /// </summary>
    public class ColSource
    {
        public ColSource()
        {
        }
        /// <summary>
        /// Any list the lookup editor can bind to; LookUpEditDataSource passes it straight to the
        /// editor.
        /// </summary>
        public object Source { set; get; }
        /// <summary>
        /// Applied to a vertical-grid row's value by the row overload of LookUpEditDataSource, and
        /// only when not null.
        /// </summary>
        public object DefaultValue { set; get; }
        public string ValueMember { set; get; }
        public string DisplayMember { set; get; }
        public List<Column> Columns { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowHeader { set; get; }

        public class Column
        {
            public string FileName { set; get; }
            public string DisplayName { set; get; }
            /// <summary>
            /// The attribute is metadata only; a new Column's Visible is false until set, which is
            /// why the factory helpers set Visible = true.
            /// </summary>
            [System.ComponentModel.DefaultValue(true)]
            public bool Visible { set; get; }
            public DevExpress.Utils.FormatType formatType { set; get; }
            public string formatString { set; get; }
        }
    }
    /// <summary>
    /// ColSource工厂
    /// </summary>
    public class ColSourceFactory
    {
        private List<ColSource.Column> Columns_Name = new List<ColSource.Column>();
        private List<ColSource.Column> Columns_Value = new List<ColSource.Column>();

        /// <summary>
        /// Gives each instance list one column, over the "Value" and "OnlyValue" fields, both
        /// captioned 名称.
        /// </summary>
        public ColSourceFactory()
        {
            Columns_Name.Add(new ColSource.Column { FileName = "Value", DisplayName = "名称" });
            Columns_Value.Add(new ColSource.Column { FileName = "OnlyValue", DisplayName = "名称" });
        }


        /// <summary>
        /// 使用必要字段、ValueMember和DisplayMember相同，名称栏名为名称、默认不显示表头
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public static ColSource Create(object Source)
        {
            // No members and no popup columns are given, so LookUpEditDataSource adds no columns
            // and the header stays hidden.
            return Create(Source, null, null, null, false, null);

        }
        /// <summary>
        /// 使用必要字段、因为ValueMember和DisplayMemb不同，名称栏名为名称
        /// </summary>
        /// <param name="Source">数据源</param>
        /// <param name="ValueMember">值</param>
        /// <param name="DisplayMember">显示值</param>
        /// <param name="ShowHeader">是否显示标头</param>
        /// <returns></returns>
        public static ColSource Create(object Source, string ValueMember, string DisplayMember, bool ShowHeader)
        {
            // Builds one visible popup column over DisplayMember, captioned 名称, while the stored
            // value comes from ValueMember.
            List<ColSource.Column> Columns_Name = new List<ColSource.Column>();
            Columns_Name.Add(new ColSource.Column { FileName = DisplayMember, DisplayName = "名称", Visible = true });
            return Create(Source, ValueMember, DisplayMember, Columns_Name, ShowHeader, null);
        }

        /// <summary>
        /// 只有一列值可以选，显示该列、并且为默认值
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="ValueMember"></param>
        /// <param name="DisplayMember"></param>
        /// <param name="ShowHeader"></param>
        /// <param name="DefaultValue"></param>
        /// <returns></returns>
        public static ColSource Create(object Source, string ValueMember, string DisplayMember, bool ShowHeader, object DefaultValue)
        {
            // Same as the four-argument overload, but also carries a DefaultValue for
            // vertical-grid rows.
            List<ColSource.Column> Columns_Name = new List<ColSource.Column>();
            Columns_Name.Add(new ColSource.Column { FileName = DisplayMember, DisplayName = "名称", Visible = true });
            return Create(Source, ValueMember, DisplayMember, Columns_Name, ShowHeader, DefaultValue);
        }
        /// <summary>
        /// 使用必要字段、只取一个字段　名称栏名为名称
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="ValueMemberAndDisplayMember"></param>
        /// <returns></returns>
        public static ColSource Create(object Source, string ValueMemberAndDisplayMember, object DefaultValue)
        {
            // One field serves as both value and display, and the header is shown, unlike in the
            // one-argument overload.
            List<ColSource.Column> Columns_Name = new List<ColSource.Column>();
            Columns_Name.Add(new ColSource.Column { FileName = ValueMemberAndDisplayMember, DisplayName = "名称", Visible = true });
            return Create(Source, ValueMemberAndDisplayMember, ValueMemberAndDisplayMember, Columns_Name, true, DefaultValue);

        }
        /// <summary>
        /// 使用必要字段、名称栏名为自定义
        /// </summary>
        /// <param name="Source">数据Source</param>
        /// <param name="ValueMember">值</param>
        /// <param name="DisplayMember">显示值</param>
        /// <param name="Columns_Name">名称</param>
        /// <param name="ShowHeader">是否显示标头</param>
        /// <returns></returns>
        public static ColSource Create(object Source, string ValueMember, string DisplayMember, List<ColSource.Column> Columns_Name, bool ShowHeader, object DefaultValue)
        {
            // Every overload ends here; the column list is stored as given, not copied.
            return new ColSource
            {
                Source = Source,
                ValueMember = ValueMember,
                DisplayMember = DisplayMember,
                Columns = Columns_Name,
                ShowHeader = ShowHeader,
                DefaultValue = DefaultValue
            };
        }
    }
    /// <summary>
    /// 界面GridColumn
    /// </summary>
    public class ColumnGrid : GridColumn
    {
        public bool IsVisible;
        public bool IsReadOnly;
        public string ColName;
        public string DBName;
        public ColSource pColSource;
        /// <summary>
        /// Each column gets its own ColumnsEdit; the same holds for ColumnTree and ColEditorRow.
        /// </summary>
        public ColumnsEdit pColumnsEdit = new ColumnsEdit();

        public ColumnGrid()
        {
        }

        public object DefalutValue { get; set; }
        public Unit.ColType Coltype { get; set; }
    }
    /// <summary>
    /// 界面TreeColumn
    /// </summary>
    public class ColumnTree : TreeListColumn
    {
        public bool IsVisible;
        public bool IsReadOnly;
        public string ColName;
        public string DBName;
        public ColSource pColSource;
        public ColumnsEdit pColumnsEdit = new ColumnsEdit();

        public ColumnTree()
        {
        }

        public object DefalutValue { get; set; }
        public Unit.ColType Coltype { get; set; }
    }
    /// <summary>
    /// 界面EditorRow
    /// </summary>
    public class ColEditorRow : DevExpress.XtraVerticalGrid.Rows.EditorRow
    {
        public bool IsVisible;
        public bool IsReadOnly;
        public string ColName;
        public string DBName;
        public ColSource pColSource;
        public object DefalutValue { get; set; }
        public Unit.ColType Coltype { get; set; }
        public ColumnsEdit pColumnsEdit = new ColumnsEdit();
        public ColEditorRow()
        {
        }
    }
    public class ColumnFactory
    {
        /// <summary>
        /// 创建GridView列
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static ColumnGrid CreateColumnGridEx(ColumnInfo ci)
        {
            // Copies a ColumnInfo onto a new grid column. For example, Width 0 and VisibleIndex
            // -100000 give a column 100 wide that keeps its own visible index. A ready
            // RepositoryItem is used if present; otherwise one is built from the column type.
            // Read-only columns get the lock image, and a SortOrder of None turns sorting off.
            // FixedWidth then keeps the width fixed.
            ColumnGrid co = new ColumnGrid();
            co.Caption = ci.DisplayName;
            co.OptionsColumn.AllowEdit = !ci.IsReadOnly;
            co.Visible = ci.IsVisible;
            co.FieldName = ci.FileName;
            co.Name = ci.FileName;
            co.Coltype = ci.Type;
            co.Width = ci.Width == 0 ? 100 : ci.Width;
            co.VisibleIndex = ci.VisibleIndex == -100000 ? co.VisibleIndex : ci.VisibleIndex;
            if (ci.RepositoryItem == null)
            {
                co.ColumnEdit = new ColumnsEdit().CreateEditControl(ci);
            }
            else
            {
                co.ColumnEdit = ci.RepositoryItem;
            }
            co.ColumnEditName = ci.FileName + ci.Type.ToString();
            if (!co.OptionsColumn.AllowEdit)
            {
                co.Image = ELREVEX.Core.Resource._lock;
            }
            if (ci.SortOrder == DevExpress.Data.ColumnSortOrder.None)
            {
                co.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            co.SortOrder = ci.SortOrder;
            co.OptionsColumn.FixedWidth = true;
            return co;
        }
        /// <summary>
        /// 创建TreeView列
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static ColumnTree CreateColumnTree(ColumnInfo ci)
        {
            // Same steps as CreateColumnGridEx but for a tree column: there is no lock image, and
            // AllowSort takes a plain bool.
            ColumnTree col = new ColumnTree();
            col.FieldName = ci.FileName;//列名
            col.Caption = ci.DisplayName;//显示名称
            col.OptionsColumn.AllowEdit = !ci.IsReadOnly;
            col.Visible = ci.IsVisible;
            col.Name = ci.FileName;
            col.Coltype = ci.Type;
            col.Width = ci.Width == 0 ? 100 : ci.Width;
            col.VisibleIndex = ci.VisibleIndex == -100000 ? col.VisibleIndex : ci.VisibleIndex;
            if (ci.RepositoryItem == null)
            {
                col.ColumnEdit = new ColumnsEdit().CreateEditControl(ci);
            }
            else
            {
                col.ColumnEdit = ci.RepositoryItem;
            }
            col.ColumnEditName = ci.FileName + ci.Type.ToString();
            if (ci.SortOrder == DevExpress.Data.ColumnSortOrder.None)
            {
                col.OptionsColumn.AllowSort = false;
            }
            col.SortOrder = ci.SortOrder;
            col.OptionsColumn.FixedWidth = true;
            return col;
        }
        /// <summary>
        /// 创建VerticalGrid行
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        public static ColEditorRow CreateEditorRow(ColumnInfo ci)
        {
            // Unlike the column factories, this always builds the editor through the row's own
            // ColumnsEdit and ignores ci.RepositoryItem. IsReadOnly is stored only in the row's
            // field, and the row starts with ci.DefaltValue.
            ColEditorRow row = new ColEditorRow();
            row.Visible = ci.IsVisible;
            row.IsReadOnly = ci.IsReadOnly;
            row.Properties.Caption = ci.DisplayName;//设该行的显示名称
            row.Properties.FieldName = ci.FileName;//设该行的列名
            row.Coltype = ci.Type;
            row.pColumnsEdit.pColSource = ci.pColSource;
            row.Properties.RowEdit = row.pColumnsEdit.CreateEditControl(ci);//设RepositoryItem的格式
            row.Properties.Value = ci.DefaltValue;//设默认值
            row.Tag = ci.Tag;
            return row;
        }
    }
    /// <summary>
    /// 文本框类(得到焦点后单击时全选文本)
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class MyTextEdit : DevExpress.XtraEditors.TextEdit
    {
        public MyTextEdit()
            : base()
        {
            // Pressing Enter validates the typed value.
            this.Properties.ValidateOnEnterKey = true;

        }
        /// <summary>
        /// Set when focus arrives and cleared by the next mouse-up, so only the first click after
        /// focusing selects everything.
        /// </summary>
        private bool isGetFocus = false;

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            //如果左键单击文本框的话  鼠标弹起的时候就会执行 OnMouseUp 方法
            //而单击文本框的前提是  文本框得到了焦点

            this.isGetFocus = true;
        }

        /// <summary>
        /// If focus came from the keyboard, the flag stays set until the next mouse-up, so that
        /// later click still selects all text. Later clicks place the caret normally.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.isGetFocus)
            {
                this.SelectAll();
                this.isGetFocus = false;
            }
        }
    }
}

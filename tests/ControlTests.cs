/*
 * Exercises ELREVEX.Control helpers against the DevExpress classes: filter strings, input checks,
 * layout names, format rules, the editor chosen for each column type and the columns, tree columns
 * and editor rows built from a ColumnInfo. Further tests cover grid view setup, repository
 * registration, select-on-focus text boxes, the tree toolbar and UC_Grid's binding and click
 * reporting. ClickCell stands in for a user's click. It calls the grid's inner DataGridView
 * through reflection, and the last test relies on this to check the hit info that RowCellClickEx
 * reports.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using ELREVEX.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELREVEX.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// A user's click on a data cell of a grid (row and visible column index).
        /// </summary>
        internal static void ClickCell(GridControl grid, int column, int row)
        {
            // Single throws unless the grid control holds exactly one DataGridView.
            var dgv = grid.Controls.OfType<DataGridView>().Single();
            // OnCellClick is protected, so reflection is used to raise the cell click;
            // DataGridViewCellEventArgs takes the column index first, then the row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void CommonHelpersBuildFiltersCheckInputAndName()
        {
            // Quotes inside values are doubled ('B''C'), a null value becomes '', and an empty
            // list gives an empty string.
            Assert.Equal("Code  in ('A','B''C','')", Common.InRulesExpression(new List<string> { "A", "B'C", null }, "Code"));
            Assert.Equal("", Common.InRulesExpression(new List<string>(), "Code"));

            var empty1 = new TextEdit();
            var filled = new TextEdit { EditValue = "x" };
            var empty2 = new TextEdit { EditValue = "" };
            // Every empty editor is flagged, not just the first, and both a null and an empty
            // EditValue count as empty; the filled one keeps a null ErrorText.
            Assert.False(Common.CheckInput(new List<BaseEdit> { empty1, filled, empty2 }));
            Assert.Equal("请输入", empty1.ErrorText);
            Assert.Equal("请输入", empty2.ErrorText);
            Assert.Null(filled.ErrorText);
            Assert.True(Common.CheckInput(filled, "必填"));

            // The prefix follows the control type, Grid_ or Tree_, and an empty name gives null.
            Assert.Equal("Grid_材料.json", Common.LayoutName(new GridControl(), "材料"));
            Assert.Equal("Tree_材料.json", Common.LayoutName(new TreeList(), "材料"));
            Assert.Null(Common.LayoutName(new GridControl(), ""));

            var spin = new SpinEdit();
            Common.FormatPercent(spin);
            Assert.Equal(MaskType.Numeric, spin.Properties.Mask.MaskType);
            Assert.Equal("p0", spin.Properties.Mask.EditMask);
        }

        [Fact]
        public void FormatRulesAreAddedOnceByName()
        {
            var grid = new UC_Grid();
            grid.AddColumn(new ColumnInfo { IsVisible = true, FileName = "Price", Type = Unit.ColType.Decimal });
            // The rule is bound to the column found by field name and keeps the expression as
            // given.
            Common.AddGridViewFormatRules(grid.DefaultView, "Price", "[Price] > 0");
            var rule = grid.DefaultView.FormatRules.Single();
            Assert.Same(grid.DefaultView.Columns["Price"], rule.Column);
            Assert.Equal("[Price] > 0", ((FormatConditionRuleValue)rule.Rule).Expression);

            var tree = new TreeList();
            tree.Columns.Add(ColumnFactory.CreateColumnTree(new ColumnInfo { IsVisible = true, FileName = "Name", Type = Unit.ColType.Text }));
            Common.AddTreeViewFormatRules("粗体", tree, "Name", System.Drawing.FontStyle.Bold, "[Level] = 0");
            // A second call with the same name adds no rule: the test expects the existing one to
            // take the new expression but keep its first font style, Bold.
            Common.AddTreeViewFormatRules("粗体", tree, "Name", System.Drawing.FontStyle.Italic, "[Level] = 1");
            var treeRule = tree.FormatRules.Single();
            Assert.Same(tree.Columns["Name"], treeRule.Column);
            Assert.Equal("[Level] = 1", ((FormatConditionRuleValue)treeRule.Rule).Expression);
            Assert.Equal(System.Drawing.FontStyle.Bold, ((FormatConditionRuleValue)treeRule.Rule).Appearance.FontStyleDelta);
        }

        [Fact]
        public void EachColumnTypeGetsItsEditor()
        {
            var edit = new ColumnsEdit();
            var source = ColSourceFactory.Create(new List<string> { "甲", "乙" }, "Value", "Name", true);
            Assert.IsType<RepositoryItemCheckEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "B", Type = Unit.ColType.Bool }));
            // A lookup column takes ValueMember from its source and shows one column captioned 名称.
            var look = Assert.IsType<RepositoryItemLookUpEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "C", Type = Unit.ColType.Cbj, pColSource = source }));
            Assert.Equal("Value", look.ValueMember);
            Assert.Equal("名称", look.Columns.Single().Caption);
            var combo = Assert.IsType<RepositoryItemComboBox>(edit.CreateEditControl(new ColumnInfo { FileName = "T", Type = Unit.ColType.ComboBox, pColSource = ColSourceFactory.Create(new List<string> { "甲", "乙" }) }));
            Assert.Equal(new object[] { "甲", "乙" }, combo.Items.ToArray());
            var dec = Assert.IsType<RepositoryItemSpinEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "Price", Type = Unit.ColType.Decimal }));
            // Decimal columns use the configured format string, and the editor is named after the
            // field plus Decimal.
            Assert.Equal(ELREVEX.Core.Config.ConfigInstince.I.WHConfig.Config.FormatString, dec.DisplayFormat.FormatString);
            Assert.Equal("PriceDecimal", dec.Name);
            var pct = Assert.IsType<RepositoryItemSpinEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "R", Type = Unit.ColType.Decimal, FormatType = Common.FormatType.Percentage }));
            Assert.Equal("p", pct.Mask.EditMask);
            Assert.False(Assert.IsType<RepositoryItemSpinEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "I", Type = Unit.ColType.Int })).IsFloatValue);
            Assert.Equal("操作", Assert.IsType<RepositoryItemHyperLinkEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "H", Type = Unit.ColType.HyperLink })).Caption);
            // A text column with DateTime format shows dates through a plain text editor.
            var date = Assert.IsType<RepositoryItemTextEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "D", Type = Unit.ColType.Strings, FormatType = Common.FormatType.DateTime }));
            Assert.Equal("yyyy-MM-dd H:mm:ss", date.DisplayFormat.FormatString);
            Assert.IsType<RepositoryItemMemoEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "M", Type = Unit.ColType.Strings_MultiLines }));
            Assert.IsType<RepositoryItemButtonEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "N", Type = Unit.ColType.Button }));
            // The CheckEdit column type gets a text editor; only Bool gets a check box.
            Assert.IsType<RepositoryItemTextEdit>(edit.CreateEditControl(new ColumnInfo { FileName = "X", Type = Unit.ColType.CheckEdit }));
            // A ComboBox column without pColSource is expected to throw.
            Assert.Throws<NullReferenceException>(() => edit.CreateEditControl(new ColumnInfo { FileName = "T", Type = Unit.ColType.ComboBox }));
        }

        [Fact]
        public void ColumnFactoryBuildsGridTreeAndEditorRows()
        {
            // No Width is given, so the width is 100. Being read-only turns editing off and sets
            // the lock image. Sorting is off and the editor is a spin edit named PriceDecimal.
            var col = ColumnFactory.CreateColumnGridEx(new ColumnInfo { IsVisible = true, IsReadOnly = true, DisplayName = "单价", FileName = "Price", Type = Unit.ColType.Decimal });
            Assert.Equal("单价", col.Caption);
            Assert.Equal("Price", col.FieldName);
            Assert.Equal(100, col.Width);
            Assert.False(col.OptionsColumn.AllowEdit);
            Assert.Same(ELREVEX.Core.Resource._lock, col.Image);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.False, col.OptionsColumn.AllowSort);
            Assert.Equal("PriceDecimal", col.ColumnEditName);
            Assert.IsType<RepositoryItemSpinEdit>(col.ColumnEdit);

            var given = new RepositoryItemCheckEdit();
            // A given RepositoryItem is used as it is, the given width and sort order are copied,
            // and a column that is not read-only gets no image.
            var sorted = ColumnFactory.CreateColumnGridEx(new ColumnInfo { IsVisible = true, FileName = "ODR", Width = 40, RepositoryItem = given, SortOrder = DevExpress.Data.ColumnSortOrder.Ascending });
            Assert.Same(given, sorted.ColumnEdit);
            Assert.Equal(40, sorted.Width);
            Assert.Null(sorted.Image);
            Assert.Equal(DevExpress.Data.ColumnSortOrder.Ascending, sorted.SortOrder);

            // Tree columns also turn sorting off, with a bool where grid columns use
            // DefaultBoolean.
            var treeCol = ColumnFactory.CreateColumnTree(new ColumnInfo { IsVisible = true, DisplayName = "名称", FileName = "Name", Type = Unit.ColType.Int });
            Assert.Equal("名称", treeCol.Caption);
            Assert.False(treeCol.OptionsColumn.AllowSort);
            Assert.IsType<RepositoryItemSpinEdit>(treeCol.ColumnEdit);

            var source = ColSourceFactory.Create(new List<string> { "枢纽工程" }, "Name", "枢纽工程");
            // The row takes the caption, the default value as its Value, the source's Source as
            // its lookup data source and the Tag.
            var row = ColumnFactory.CreateEditorRow(new ColumnInfo { IsVisible = true, DisplayName = "工程类别", FileName = "Type", Type = Unit.ColType.Cbj, pColSource = source, DefaltValue = "枢纽工程", Tag = 1 });
            Assert.Equal("工程类别", row.Properties.Caption);
            Assert.Equal("枢纽工程", row.Properties.Value);
            Assert.Same(source.Source, Assert.IsType<RepositoryItemLookUpEdit>(row.Properties.RowEdit).DataSource);
            Assert.Equal(1, row.Tag);
            // Replacing the data source also sets the row's value to the new source's default,
            // 河道工程.
            ColumnsEdit.LookUpEditDataSource(row, ColSourceFactory.Create(new List<string> { "河道工程" }, "Name", "Name", false, "河道工程"));
            Assert.Equal("河道工程", row.Properties.Value);
        }

        [Fact]
        public void ViewsEditorsAndToolbarWork()
        {
            var grid = new GridControl();
            var view = new SViewGrid(grid);
            // IniView hides the group panel and opens editors on a mouse-down on the focused cell.
            view.IniView();
            Assert.False(view.OptionsView.ShowGroupPanel);
            Assert.Equal(DevExpress.Utils.EditorShowMode.MouseDownFocused, view.OptionsBehavior.EditorShowMode);
            // A layout file that does not exist is expected to be ignored without an exception.
            view.RestoreLayoutFromXml("/nonexistent/layout.xml");
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("甲");
            grid.MainView = view;
            grid.DataSource = table;
            view.Columns.Add(ColumnFactory.CreateColumnGridEx(new ColumnInfo { IsVisible = true, FileName = "Name" }));
            // DataBoundItem gives the focused row, here the only one, as a DataRowView.
            Assert.Equal("甲", ((DataRowView)view.DataBoundItem)["Name"]);

            var items = new RepositoryItemCollection();
            var editors = new EditColection(items) { EditTextBox = new RepositoryItemTextEdit(), EditDecimal = new RepositoryItemSpinEdit(), EditCheckBox = new RepositoryItemCheckEdit(), EditInt = new RepositoryItemSpinEdit(), HyperLinkEdit = new RepositoryItemHyperLinkEdit() };
            editors.AddRepositoryItems();
            // Registering twice still leaves the five editors once each.
            editors.AddRepositoryItems();
            Assert.Equal(5, items.Count);

            var text = new MyTextEdit { Text = "水利工程" };
            text.Select(0, 0);
            typeof(MyTextEdit).GetMethod("OnGotFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { EventArgs.Empty });
            // After focus, the first mouse-up selects the whole four-character text.
            typeof(MyTextEdit).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            Assert.Equal(4, text.SelectionLength);
            text.Select(1, 0);
            // A later mouse-up after moving the caret leaves the selection empty, so the whole
            // text is selected only on the first mouse-up after focus.
            typeof(MyTextEdit).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            Assert.Equal(0, text.SelectionLength);

            var bar = new UC_TreeBar();
            Assert.Same(bar.bar1, bar.Bars.Single());
            // One bar carries all seven items, in the order listed below.
            Assert.Equal(7, bar.Items.Count);
            Assert.Equal(new[] { "新建", "插入下级", "上移", "下移", "升级", "降级", "删除" }, bar.bar1.LinksPersistInfo.Select(m => m.Item.Caption).ToArray());
        }

        [Fact]
        public void UC_GridShowsReadsSetsAndReportsClicks()
        {
            var table = new DataTable();
            table.Columns.Add("Code");
            table.Columns.Add("Checked", typeof(bool));
            table.Rows.Add("A1", false);
            table.Rows.Add("B2", true);
            var grid = new UC_Grid();
            grid.AddColumn(new ColumnInfo { IsVisible = true, DisplayName = "编号", FileName = "Code" });
            grid.AddColumn(new ColumnInfo { IsVisible = true, DisplayName = "选择", FileName = "Checked" });
            grid.DataSource = table;
            Assert.Equal(2, grid.DefaultView.RowCount);
            Assert.Equal("B2", grid.DefaultView.GetRowCellValue(1, "Code"));
            Assert.Same(table.Rows[0], grid.DefaultView.GetDataRow(0));
            grid.DefaultView.SetRowCellValue(0, grid.DefaultView.Columns["Checked"], true);
            // SetRowCellValue writes back into the bound DataTable row.
            Assert.Equal(true, table.Rows[0]["Checked"]);

            GridHitInfo hit = null;
            grid.RowCellClickEx += (s, e) => hit = e;
            // Column 1 is the second visible column, Checked, and row 1 is the B2 row; the hit
            // info reports row handle 1.
            ClickCell(grid, 1, 1);
            Assert.Equal(1, hit.RowHandle);
            Assert.Equal("Checked", hit.Column.FieldName);
        }
    }
}

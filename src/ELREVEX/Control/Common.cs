/*
 * Static helpers for DevExpress editors. They attach expression-driven format rules to grid and
 * tree views, build an "in" filter text from a string list, and set a spin editor to show percent.
 * They also mark empty editors with an error text and derive a layout file name from the kind of
 * control. No state is shared: each helper works only on the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraBars;
using ELREVEX.Core;
namespace ELREVEX.Control
{
    public class Common
    {
        ///<summary>
        ///GridView自定义显示列格式
        ///</summary>
        ///<param name="gGridView">GridView控件</param>
        ///<param name="Column">对应列名</param>
        ///<param name="Expression">格式化字段公式(例如："是" )</param>
        public static void AddGridViewFormatRules(GridView gGridView, string Column, string Expression)
        {

            // Each call adds a new rule, so two calls for one column stack two rules. Cells turn
            // red and bold where Expression evaluates true.
            DevExpress.XtraGrid.GridFormatRule gGridFormatRule = new DevExpress.XtraGrid.GridFormatRule();//第一步：创建一个GridFormatRule
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();//第二步：创建自定义格式规则。

            gGridFormatRule.Column = gGridView.Columns[Column];
            formatConditionRuleValue.PredefinedName = "Red Bold Text";//设置格式

            formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue.Expression = Expression;
            formatConditionRuleValue.Value1 = 0.2;
            gGridFormatRule.Rule = formatConditionRuleValue;
            //first insert a gridFormatRule to the grid's collection
            gGridView.FormatRules.Add(gGridFormatRule);
        }
        public static void AddTreeViewFormatRules(string RulesName, TreeList TreeList, string Column, System.Drawing.FontStyle fs, string Expression)
        {

            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue = null;
            // Rules are matched by Name. An existing rule keeps its column and font style and only
            // receives the new Expression below, so fs and Column apply only on the first call for
            // a given RulesName.
            if (TreeList.FormatRules.ToList().Exists(m => m.Name == RulesName))
            {
                formatConditionRuleValue = TreeList.FormatRules.Where(m => m.Name == RulesName).First().Rule as DevExpress.XtraEditors.FormatConditionRuleValue;
            }
            else
            {
                formatConditionRuleValue = new DevExpress.XtraEditors.FormatConditionRuleValue();
                formatConditionRuleValue.Appearance.FontStyleDelta = fs;
                formatConditionRuleValue.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
                TreeListFormatRule treeListFormatRule = new TreeListFormatRule();
                treeListFormatRule.Name = RulesName;
                treeListFormatRule.Rule = formatConditionRuleValue;
                treeListFormatRule.Column = TreeList.Columns[Column];
                TreeList.FormatRules.Add(treeListFormatRule);
            }
            formatConditionRuleValue.Expression = Expression;
        }
        /// <summary>
        /// For lsstr ["a", "b'c"] and ColumnName "Name" this gives Name  in ('a','b''c'). Inner
        /// single quotes are doubled, a null item becomes '' and the last comma is dropped. An
        /// empty list returns an empty string.
        /// </summary>
        public static string InRulesExpression(List<string> lsstr, string ColumnName)
        {
            if (lsstr.Count == 0)
            {
                return "";
            }
            string express = "";
            lsstr.ForEach(m =>
            {
                express += ("'" + (m == null ? m : m.Replace("'", "''")) + "',");
            });
            return string.Format(ColumnName + "  in ({0})", express.Remove(express.Length - 1));
        }
        /// <summary>
        /// Spinner设为百分比
        /// </summary>
        /// <param name="sp"></param>
        public static void FormatPercent(SpinEdit sp)
        {
            // With mask p0 a stored 0.25 shows as 25 percent with no decimals, both while editing
            // and when not.
            sp.Properties.Mask.MaskType = MaskType.Numeric;
            sp.Properties.Mask.EditMask = "p0";
            sp.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        /// <summary>
        /// Checking goes on after the first failure so that every empty editor gets its error text.
        /// The result is false if any editor was empty, and true for an empty list.
        /// </summary>
        public static bool CheckInput(List<BaseEdit> be)
        {
            bool res = true;
            be.ForEach(m =>
            {
                if (res)
                {

                    res = CheckInput(m);
                }
                else
                {
                    CheckInput(m);
                }
            });
            return res;

        }
        /// <summary>
        /// An editor counts as empty when EditValue is null or has empty text; only then is
        /// ErrorText set, to Mes or the default prompt.
        /// </summary>
        public static bool CheckInput(BaseEdit be, string Mes = null)
        {
            bool res = true;
            if (be.EditValue == null || string.IsNullOrEmpty(be.EditValue.ToString()))
            {
                be.ErrorText = Mes == null ? "请输入" : Mes;
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Returns Grid_Name.json for a GridControl and Tree_Name.json for a TreeList. It returns
        /// an empty string for other containers, and null when Name is null or empty.
        /// </summary>
        public static string LayoutName(DevExpress.XtraEditors.Container.EditorContainer e, string Name)
        {
            if (string.IsNullOrEmpty(Name))
            {
                return null;
            }
            string filequery = "";
            if (e is DevExpress.XtraGrid.GridControl)
            {
                filequery = "Grid_" + Name + ".json";
            }
            else if (e is DevExpress.XtraTreeList.TreeList)
            {
                filequery = "Tree_" + Name + ".json";
            }
            return filequery;
        }

        public enum FormatType
        {
            None,
            Decimal,
            DateTime,
            Percentage,
            Custom
        }
        public enum MoveUpOrDown
        {
            Up,
            Down
        }
    }
}

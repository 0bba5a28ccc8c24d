/*
 * Lets the user tick labour, material and machine items from the project's detail list and hands
 * back the ticked codes and names. Load queries the items, adds a boolean "Checked" column and
 * binds the table to the grid. Clicking a "Checked" cell toggles that row. Accept copies the
 * ticked rows into Columns and closes with OK only when at least one is ticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELREVEX.Control;
using ELREVEX.DB;
using static ELREVEX.Unit;
using ELREVEX.DB.WandH;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using ELREVEX.Calculate;
using Microsoft.EntityFrameworkCore;

namespace ELREVEX.Report.RData.水利工程清单计价规范2007版报表
{
    public partial class Fm_主要材料需用量 : Com.Fm_OptionBase
    {
        public Fm_主要材料需用量()
        {
            InitializeComponent();
            this.Text = "选择报表要显示的数据";
        }
        /// <summary>
        /// Null until Accept is clicked; after an OK result it maps each ticked DetailCode to its
        /// Name.
        /// </summary>
        public Dictionary<string, string> Columns { get; set; }
        private void Fm_主要材料需用量_Load(object sender, EventArgs e)
        {
            uC_Grid1.DefaultView.Columns.Clear();
            uC_Grid1.AddColumn(new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = Unit.ColType.CheckEdit, DisplayName = "选择", FileName = "Checked", Width = 55 });
            uC_Grid1.AddColumn(new ColumnInfo { IsVisible = true, IsReadOnly = true, Type = Unit.ColType.TextEdit, DisplayName = "所属", FileName = "Type", Width = 100 });
            uC_Grid1.AddColumn(new ColumnInfo { IsVisible = true, IsReadOnly = true, Type = Unit.ColType.TextEdit, DisplayName = "编号", FileName = "DetailCode", Width = 100 });
            uC_Grid1.AddColumn(new ColumnInfo { IsVisible = true, IsReadOnly = true, Type = Unit.ColType.TextEdit, DisplayName = "名称", FileName = "Name", Width = 225 });
            // Each branch keeps only the detail rows whose code appears in one resource table and
            // tags them with a type label. A code found in both ProjMaterial and ProjMachine gives
            // two rows, "材料" and "机械". UNION drops rows whose Type, DetailCode and Name all match.
            string strSql = "  select '人工' as Type,DetailCode,Name from ProjInventoryDFoundD where detailcode in (select UCode FROM   [projmanual]) ";
            strSql += " union select '材料' as Type,DetailCode,Name from ProjInventoryDFoundD where detailcode in (select UCode FROM   [ProjMaterial]) ";
            strSql += " union select '机械' as Type,DetailCode,Name  from ProjInventoryDFoundD where detailcode in (select UCode FROM   [ProjMachine]) ";
            // The SQL runs through a separate helper opened on the connection string of the Entity
            // Framework context.
            SQLiteHelper helper=new SQLiteHelper(WandH.Instance.I.WH.dbEntities.Database.GetDbConnection().ConnectionString);
            DataTable table = helper.Select(strSql);
            // Added after the query because the tick state lives only in this form.
            table.Columns.Add(new DataColumn { ColumnName = "Checked", DataType = typeof(bool), DefaultValue = 0 });
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Checked", "选择");
            headers.Add("Type", "所属");
            headers.Add("DetailCode", "编号");
            headers.Add("Name", "名称");
            table.ChangeCaption(headers);
            uC_Grid1.DataSource = table;
            uC_Grid1.DefaultView.BestFitColumns();
            uC_Grid1.DefaultView.OptionsSelection.MultiSelect = true;
            uC_Grid1.DefaultView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            uC_Grid1.DefaultView.OptionsFind.AlwaysVisible = true;
            uC_Grid1.DefaultView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            uC_Grid1.RowCellClickEx += new EventHandler<GridHitInfo>(RowCellClickEx);
        }
        void RowCellClickEx(object sender, GridHitInfo e)
        {
            if (e.Column.FieldName != "Checked") return;
            // The cell text is parsed as "True" or "False" and then flipped, so one click both
            // ticks and unticks.
            bool selected = bool.Parse(uC_Grid1.DefaultView.GetDataRow(e.RowHandle)["Checked"].ToString());
            uC_Grid1.DefaultView.SetRowCellValue(e.RowHandle, e.Column, !selected);
        }

        private void btn_Accpet_Click(object sender, EventArgs e)
        {
            Columns = new Dictionary<string, string>();
            // RowCount counts the rows the view currently shows, so ticked rows hidden by the find
            // panel are not collected.
            for (int i = 0; i < uC_Grid1.DefaultView.RowCount; i++)
            {
                if (uC_Grid1.DefaultView.GetDataRow(i)["Checked"].ToString() == "True")
                {
                    string columnname = uC_Grid1.DefaultView.GetRowCellValue(i, "Name").ToString();
                    string columncode = uC_Grid1.DefaultView.GetRowCellValue(i, "DetailCode").ToString();
                    // Columns is keyed by DetailCode, so a code that appears on two ticked rows
                    // (for example under two types) keeps the name of the last one.
                    Columns[columncode] = columnname;
                }
            }
            // With nothing ticked, DialogResult stays unset and the dialog stays open.
            if (Columns.Count > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void Fm_主要材料需用量_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}

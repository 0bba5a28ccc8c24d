/*
 * These tests check the data for the main-material quantity report and the dialog that picks which
 * parts become report columns. The Project SQL sets the project's total price and adds one
 * inventory with items A1 and A2. A1 gets one norm, A1-1, with four parts of GljType 1, 2, 4 and
 * 32. The first test passes a code-to-name map to ReportData1.GetBindingSource and reads its
 * tables by name. The second test drives the dialog through its private grid and accept button: it
 * toggles rows and checks the map the dialog returns.
 */
using ELREVEX.Report;
using ELREVEX.Report.RData.水利工程清单计价规范2007版报表;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELREVEX.Tests
{
    public class ReportTests
    {
        private const string Project = @"
update ProProject set XiangMuZhongJia = '12343.52' where ID = 1;
insert into ProjManual values ('RG001', '中级工');
insert into ProjMaterial values ('CL001', '水泥');
insert into ProjMachine values ('JX001', '搅拌机');
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程');
insert into ProjInventoryDetail (Code, ProjInventoryID, Name, Unit, Amount, ODR) values ('A1', 1, '开挖', 'm3', 10, 1), ('A2', 1, '回填', 'm3', 4, 2);
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, ODR) values ('A1-1', 'A1', '挖土', 'm3', 2, 1);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, FAmount, SubAmount, GljType) values
 (1, 'A1-1', 'RG001', '中级工', '工时', 10, 3, 3, 1),
 (2, 'A1-1', 'CL001', '水泥', 't', 50, 0.5, 0.5, 2),
 (3, 'A1-1', 'JX001', '搅拌机', '台时', 100, 1, 1, 4),
 (4, 'A1-1', 'ZZ001', '其他', '元', 1, 1, 1, 32);
";

        [Fact]
        public void ReportDataHoldsItemsChosenMaterialsAndProjectInfo()
        {
            // A second norm of A1 stores the same cement under a longer name: 0.5 × 10 × 2 + 0.2 × 10 × 1.
            TestProject.Open(Project + @"
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, ODR) values ('A1-2', 'A1', '拌和', 'm3', 1, 2);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, FAmount, SubAmount, GljType) values (5, 'A1-2', 'CL001', '水泥 42.5', 't', 50, 0.2, 0.2, 2);");
            DataSet ds = new ReportData1().GetBindingSource(new Dictionary<string, string> { { "CL001", "水泥" } });
            DataTable items = ds.Tables["主要材料需用量"];
            Assert.Equal("项目名称", items.Columns["Name"].Caption);
            DataRow a1 = items.Select("Code = 'A1'").Single();
            // The cement quantity is gathered by code CL001 even though the second norm names it
            // differently. Items with no norm get DBNull, not zero.
            Assert.Equal(12m, decimal.Parse(a1["需用量_水泥数量"].ToString()));
            // The per-unit cement column reads "0" here, even with cement in use.
            Assert.Equal("0", a1["需用量_水泥单耗"].ToString());
            Assert.Equal(System.DBNull.Value, items.Select("Code = 'A2'").Single()["需用量_水泥数量"]);

            DataTable info = ds.Tables["项目基本信息"];
            // The total price 12343.52 from the SQL comes out in the same capital form that
            // MoneyToString gives.
            Assert.Equal("壹万贰仟叁佰肆拾叁元伍角贰分", info.Rows[0]["项目总价(大写)"]);
            Assert.Equal("项目名称", info.Columns["ProjectName"].Caption);
            Assert.Equal("测试工程", info.Rows[0]["ProjectName"]);

            // A null map still builds the table, with 11 columns.
            Assert.Equal(11, new ReportData1().GetBindingSource(null).Tables["主要材料需用量"].Columns.Count);
        }

        [Fact]
        public void MaterialDialogListsPartsTogglesAndReturnsTheChoice()
        {
            TestProject.Open(Project);
            using (var fm = new Fm_主要材料需用量())
            {
                fm.Show();
                // The grid and the button are private fields, so they are reached by reflection.
                var grid = (ELREVEX.Control.UC_Grid)typeof(Fm_主要材料需用量).GetField("uC_Grid1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fm);
                var accept = (Button)typeof(Fm_主要材料需用量).GetField("btn_Accpet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fm);
                var listed = Enumerable.Range(0, grid.DefaultView.RowCount)
                    .Select(i => grid.DefaultView.GetRowCellValue(i, "Type") + ":" + grid.DefaultView.GetRowCellValue(i, "DetailCode")).ToList();
                // The order is ignored; ZZ001, of GljType 32, is not listed.
                Assert.Equal(new[] { "人工:RG001", "机械:JX001", "材料:CL001" }.OrderBy(m => m), listed.OrderBy(m => m));

                // With nothing checked, accept leaves the dialog open: DialogResult stays None and
                // Columns stays empty.
                accept.PerformClick();
                Assert.Equal(DialogResult.None, fm.DialogResult);
                Assert.Empty(fm.Columns);

                int cement = listed.IndexOf("材料:CL001");
                int labour = listed.IndexOf("人工:RG001");
                // Each click with 0 toggles Checked. Cement is clicked once, so it ends checked;
                // labour is clicked twice, so it ends unchecked. The click with 2 on cement does
                // not change it.
                ControlTests.ClickCell(grid, 0, cement);
                ControlTests.ClickCell(grid, 0, labour);
                ControlTests.ClickCell(grid, 0, labour);
                ControlTests.ClickCell(grid, 2, cement);
                Assert.Equal(true, grid.DefaultView.GetDataRow(cement)["Checked"]);
                Assert.Equal(false, grid.DefaultView.GetDataRow(labour)["Checked"]);

                accept.PerformClick();
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                // Columns maps each checked row's code to its name.
                Assert.Equal(new Dictionary<string, string> { { "CL001", "水泥" } }, fm.Columns);
            }
        }
    }
}

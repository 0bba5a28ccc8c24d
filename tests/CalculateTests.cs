/*
 * Exercises project pricing end to end and piece by piece: each test seeds a project database
 * through TestProject.Open with SQL rows, then runs CalculateProjInventory, CalculateView,
 * GroupAndRCJ, FoundFQT or the Instance helpers and checks the results. The full runs check that a
 * norm's fee rows are priced by the template its FetchFeeID names and converted to the item's
 * unit. They also check that prices are multiplied up through items, references and parents and
 * summed into the inventories and the project total. The unit tests pin the smaller rules those
 * runs rest on: amortisation bases, limit-price splitting, amount formulas, unit conversion,
 * rounding and grouping.
 */
using ELREVEX.Calculate;
using ELREVEX.Calculate.Ancillary;
using System.Collections.Generic;
using ELREVEX.DB.WandH;
using System.Linq;
using Xunit;

namespace ELREVEX.Tests
{
    public class CalculateTests
    {
        // One item priced under fee block 3 of the 132 template: labour 4,000, material 85 at 50 with
        // a limit of 40 (3,400, and 850 of 材料补差), machinery 2,000, and a tool-amortisation part of 10 %
        // on labour plus machinery (600): 基本直接费 10,000. Its norm is per 100m3, the item per m3.
        public const string Priced = @"
insert into FQT values ('JX999', '1+4', 0);
insert into ProjManual values ('RG001', '中级工');
insert into ProjMaterial values ('CL001', '水泥');
insert into ProjMachine values ('JX001', '搅拌机');
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程'), (2, '建筑工程独立费', '独立费'), (3, '合计', '建筑工程');
update ProjInventory set Formula = '建筑工程+建筑工程独立费' where ID = 3;
insert into ProjInventoryDetail (Code, ProjInventoryID, PCode, Name, Unit, Amount, DrivePrice, FetchFeeID, ODR) values
 ('A', 1, null, '土方', '', 1, 0, null, 1),
 ('A1', 1, 'A', '开挖', 'm3', 10, 2, 3, 2),
 ('B', 1, null, '引用开挖', 'm3', 5, 0, null, 3),
 ('C', 2, null, '勘测费', '项', 1, 0, null, 1);
update ProjInventoryDetail set Reference = 'A1' where Code = 'B';
update ProjInventoryDetail set Price = 100, Total = 100 where Code = 'C';
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, FetchFeeID, ODR) values ('A1-1', 'A1', '挖土', '100m3', 1, 3, 1);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, LimitPrice, FAmount, ChangeFormula, GljType) values
 (1, 'A1-1', 'RG001', '中级工', '工时', 10, 0, 400, '*1', 1),
 (2, 'A1-1', 'CL001', '水泥', 't', 50, 40, 85, '*1', 2),
 (3, 'A1-1', 'JX001', '搅拌机', '台时', 100, 0, 20, '*1', 4),
 (4, 'A1-1', 'JX999', '工器具摊销', '%', 0, 0, 10, '*1', 32);
";

        [Fact]
        public void CallPricesRollsUpSumsAndSavesTheProject()
        {
            PBase pb = TestProject.Open(Priced);
            string message = null;
            var views = new List<CalculateView>();
            System.EventHandler<string> onPrice = (s, m) => message = m;
            // OnUpdatePojectPrice is static, so the handler is removed in the finally block; left
            // attached, it would go on capturing messages from later tests.
            CalculateProjInventory.OnUpdatePojectPrice += onPrice;
            try
            {
                var calc = new CalculateProjInventory();
                // OnCalculateEnd hands over each CalculateView; the one priced norm gives one view
                // with one split row, whose SubPrice equals the per-100m3 price because the norm
                // amount is 1.
                calc.OnCalculateEnd += (s, v) => views.Add(v);
                calc.CALL();
            }
            finally
            {
                CalculateProjInventory.OnUpdatePojectPrice -= onPrice;
            }

            // The checks read through a second PBase rather than pb, as this test is about what
            // CALL saved.
            var db = new PBase().DbEntities;
            var a1 = db.ProjInventoryDetail.Single(m => m.Code == "A1");
            // 直接费 10,700, 间接费 500, 利润 784, 材料补差 850, 税金 3 % of 12,834 = 385.02: 13,219.02 per 100m3.
            Assert.Equal(13219.02m, db.ProjInventoryDFound.Single().Price);
            Assert.Equal(13219.02m, views.Single().SplitView.Single().SubPrice);
            // The item is per m3 and the norm per 100m3: 13,219.02 / 100 = 132.1902, kept as
            // 132.19; with amount 10 the total is 1,321.90 and the drive total 10 × 2 = 20.
            Assert.Equal(132.19m, a1.Price);
            Assert.Equal(1321.90m, a1.Total);
            Assert.Equal(20m, a1.DriveTotal);
            Assert.Contains("合计", a1.CalculateView);
            // The stored view text is expected to carry the fee rows, such as 合计, but not the
            // PBase it was computed with.
            Assert.DoesNotContain("PBase", a1.CalculateView);
            var fqt = db.ProjInventoryDFoundD.Single(m => m.DetailCode == "JX999");
            // The amortisation row's Price is its base, labour 4,000 plus machinery 2,000 under
            // formula '1+4', and its SubPrice is 10 % of that.
            Assert.Equal(6000m, fqt.Price);
            Assert.Equal(600m, fqt.SubPrice);
            Assert.Contains("JX999", db.ProjInventoryDFound.Single().Expand);

            // Parent A has no norm of its own and takes the total of its one child A1.
            Assert.Equal(1321.90m, db.ProjInventoryDetail.Single(m => m.Code == "A").Total);
            var b = db.ProjInventoryDetail.Single(m => m.Code == "B");
            Assert.Equal(132.19m, b.Price);
            // B references A1: it copies A1's price 132.19 and multiplies it by its own amount, 5
            // × 132.19 = 660.95.
            Assert.Equal(660.95m, b.Total);

            var inventories = db.ProjInventory.OrderBy(m => m.ID).ToList();
            // Inventory 1: Price 1,321.90 + 660.95 = 1,982.85, and with the drive total 20 a
            // SubPrice of 2,002.85; inventory 3 applies its formula to the other two, 2,002.85 +
            // 100 = 2,102.85.
            Assert.Equal(1982.85m, inventories[0].Price);
            Assert.Equal(20m, inventories[0].DrivePrice);
            Assert.Equal(2002.85m, inventories[0].SubPrice);
            Assert.Equal(100m, inventories[1].SubPrice);
            Assert.Equal(2102.85m, inventories[2].SubPrice);
            // The project total is the sum of all three SubPrices, 2,002.85 + 100 + 2,102.85, so
            // the 合计 inventory is counted on top of the two it adds up.
            Assert.Equal(4205.70m, db.ProProject.Single().XiangMuZhongJia);
            // The message's overall figure, 4,105.70, is 100 below XiangMuZhongJia.
            Assert.Equal("建安价合计：1982.85元  设备价合计：20元  工程总价合计：4105.70元", message);
        }
    
        [Fact]
        public void UnpricedItemsAreClearedYetStillRollUp()
        {
            PBase pb = TestProject.Open(@"
insert into ProjManual values ('RG001', '中级工');
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程');
insert into ProjInventoryDetail (Code, ProjInventoryID, PCode, Name, Unit, Amount, Price, Total, FetchFeeID, CalculateView, ODR) values
 ('U', 1, null, '未知取费', 'm3', 2, 5, 10, 777, '旧', 1),
 ('N', 1, null, '未设取费', 'm3', 1, 3, 3, null, '旧', 2),
 ('P', 1, null, '有下级', 'm3', 1, 0, 0, 3, '旧', 3),
 ('P1', 1, 'P', '下级', 'm3', 2, 4, 8, null, null, 4),
 ('R', 1, null, '引用', 'm3', 3, 0, 0, 3, '旧', 5);
update ProjInventoryDetail set Reference = 'U' where Code = 'R';
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, FetchFeeID, ODR) values ('P-1', 'P', '定额', 'm3', 1, 3, 1), ('R-1', 'R', '定额', 'm3', 1, 3, 1);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, FAmount, ChangeFormula, GljType) values
 (1, 'P-1', 'RG001', '中级工', '工时', 1, 1, '*1', 1), (2, 'R-1', 'RG001', '中级工', '工时', 1, 1, '*1', 1);
");
            new CalculateProjInventory(pb).CALL();
            var d = new PBase().DbEntities.ProjInventoryDetail.ToDictionary(m => m.Code);
            Assert.Null(d["U"].FetchFeeID);
            Assert.Equal("", d["U"].CalculateView);
            Assert.Equal(10m, d["U"].Total);
            Assert.Equal("", d["N"].CalculateView);
            Assert.Equal("", d["P"].CalculateView);
            // P takes its child's total, 2 × 4 = 8, and not a price from its norm P-1.
            Assert.Equal(8m, d["P"].Total);
            Assert.Equal("", d["R"].CalculateView);
            // R copies U's price 5 and multiplies it by its own amount 3, instead of pricing its
            // norm R-1.
            Assert.Equal(5m, d["R"].Price);
            Assert.Equal(15m, d["R"].Total);
            // 36 = U 10 + N 3 + P 8 + R 15; P1 counts only through P.
            Assert.Equal(36m, new PBase().DbEntities.ProjInventory.Single().Price);
        }

        [Fact]
        public void FeeRowsOfOneNormFollowTheTemplate()
        {
            // One hand-built view: labour 10 × 1,000 = 10,000 is the whole 基本直接费 under block 3,
            // with no material or amortisation rows.
            PBase pb = TestProject.Open(@"
insert into ProjManual values ('RG001', '中级工');
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程');
insert into ProjInventoryDetail (Code, ProjInventoryID, Name, Unit, Amount, FetchFeeID) values ('A1', 1, '开挖', 'm3', 1, 3);
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, FetchFeeID, ODR) values ('A1-1', 'A1', '挖土', 'm3', 2, 3, 1);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, FAmount, SubAmount, SubPrice, ChangeFormula, GljType) values
 (1, 'A1-1', 'RG001', '中级工', '工时', 10, 1000, 1000, 10000, '*1', 1);
");
            var v = new CalculateView { PBase = pb };
            v.CopyFoundAndDetail(pb.DbEntities.ProjInventoryDetail.Single());
            FeeFormula split = v.GetSplitView().Single();
            Dictionary<string, decimal> rows = v.FeeFormulas["A1-1"].ToDictionary(m => m.Name, m => m.Price);
            Assert.Equal(10000m, rows["基本直接费"]);
            Assert.Equal(10700m, rows["直接费"]);
            Assert.Equal(500m, rows["间接费"]);
            Assert.Equal(784m, rows["利润"]);
            // With no material difference, 税金 is 3 % of 10,700 + 500 + 784 = 11,984, which is
            // 359.52, and 合计 is 11,984 + 359.52 = 12,343.52.
            Assert.Equal(359.52m, rows["税金"]);
            Assert.Equal(12343.52m, rows["合计"]);
            Assert.True(v.FeeFormulas["A1-1"].All(m => m.IsFeeFormula));
            Assert.Equal("A1-1", split.ID);
            Assert.Equal(12343.52m, split.Price);
            // The units match, so there is no conversion, and the split row multiplies by the norm
            // amount 2: 2 × 12,343.52 = 24,687.04.
            Assert.Equal(24687.04m, split.SubPrice);
            // The price shows in the text that JSON.Convert makes of the view.
            Assert.Contains("12343.52", ELREVEX.Core.JSON.Convert(v));
        }

        [Fact]
        public void ToolAmortisationAndLimitPricesFollowTheirBases()
        {
            WaterHydropower.AMapper.AMapperConfig.Register();
            var found = new FoundFQT();
            // Three amortisation rows: formula '1+4' sums resource types 1 and 4, '0' names no
            // type and '2' names type 2.
            found.Add(new FQTDetail { ID = 10 }, "1+4");
            found.Add(new FQTDetail { ID = 11, Price = 7 }, "0");
            found.Add(new FQTDetail { ID = 12 }, "2");
            found.CalculateFQTPrice(new List<ProjInventoryDFoundD>
            {
                new ProjInventoryDFoundD { ID = 1, GljType = 1, SubPrice = 100 },
                new ProjInventoryDFoundD { ID = 2, GljType = 2, SubPrice = 50 },
                new ProjInventoryDFoundD { ID = 3, GljType = 4, SubPrice = 30 },
                new ProjInventoryDFoundD { ID = 12, GljType = 2, SubPrice = 1000 }
            });
            // 130 = labour 100 + machinery 30; the '0' row keeps its given 7; the '2' row gets 50,
            // as the 1,000 row shares ID 12 with that amortisation row and stays out of its own
            // base.
            Assert.Equal(new[] { 130m, 7m, 50m }, found.FQTDetails.Select(m => m.Price).ToArray());

            var rcj = new List<FeeFormula>
            {
                new FeeFormula { Code = "CL001", Price = 50, LimitPrice = 40, SubAmount = 2, FreeBase = 2 },
                new FeeFormula { Code = "CL002", Price = 50, LimitPrice = 0, SubAmount = 2, SubPrice = 100, FreeBase = 2 },
                new FeeFormula { Code = "CL003", Price = 30, LimitPrice = 60, SubAmount = 2, SubPrice = 60, FreeBase = 2 }
            };
            var limit = new List<FeeFormula>();
            // Only CL001, whose limit 40 is above zero and under its price 50, is split. Its Price
            // drops to 40 and its SubPrice to 2 × 40 = 80, and a difference row of 2 × 10 = 20,
            // marked FreeBase -1, goes to limit. A limit of 0, or one above the price, leaves the
            // row as it was.
            Instance.SplitLimitPirce(rcj, limit);
            Assert.Equal(new[] { 40m, 50m, 30m }, rcj.Select(m => m.Price).ToArray());
            Assert.Equal(new[] { 80m, 100m, 60m }, rcj.Select(m => m.SubPrice).ToArray());
            FeeFormula diff = limit.Single();
            Assert.Equal("CL001", diff.Code);
            Assert.Equal(-1, diff.FreeBase);
            Assert.Equal(20m, diff.SubPrice);
        }

        [Fact]
        public void PricingRulesConvertUnitsAmountsAndDecimals()
        {
            // A change formula applies its operator and operand to the amount: 10 × 1.05 = 10.5, 3
            // + 2 = 5.
            Assert.Equal(10.5m, Instance.GetSubAmount("*1.05", 10));
            Assert.Equal(5m, Instance.GetSubAmount("+2", 3));
            // A '%' unit divides the product by 100 (10 × 3 / 100 = 0.3); other units multiply
            // plainly.
            Assert.Equal(0.3m, Instance.GetSubPrice(10, 3, "%"));
            Assert.Equal(30m, Instance.GetSubPrice(10, 3, "m3"));
            // A per-100m3 price on an m3 item is divided by 100 with no rounding; with a '10m'
            // unit, 50 is divided by 10.
            Assert.Equal(132.1902m, Instance.CalculatePUnit(null, 13219.02m, "m3", "100m3"));
            Assert.Equal(5m, Instance.CalculatePUnit(50, "10m"));
            var format = new DecimalFormat { PriceDecimals = 2, TotalDecimals = 0 };
            // Midpoints round away from zero, 1.005 to 1.01 at two places and 2.5 to 3 at none,
            // where decimal's default banker's rounding would give 1.00 and 2.
            Assert.Equal(1.01m, format.Convert(1.005m));
            Assert.Equal(3m, format.Convert(2.5m, DecimalFormat.UsedDecimals.TotalDecimals));
            // SplitF returns a formula's operands in order and drops the operators.
            Assert.Equal(new[] { "建筑工程", "独立费", "2" }, FormulaEx.SplitF("建筑工程+独立费*2").ToArray());
        }

        [Fact]
        public void GroupsComeInNormOrderAndSkipNormsWithoutFees()
        {
            PBase pb = TestProject.Open(@"
insert into FQT values ('JX999', '1', 0);
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程');
insert into ProjInventoryDetail (Code, ProjInventoryID, Name, Unit, Amount, FetchFeeID) values ('A1', 1, '开挖', 'm3', 1, 3);
insert into ProjInventoryDFound (Code, PCode, Name, Unit, Amount, FetchFeeID, ODR) values
 ('N2', 'A1', '第二', 'm3', 1, 3, 2), ('N1', 'A1', '第一', 'm3', 2, 1, 1), ('N0', 'A1', '无取费', 'm3', 1, null, 0);
insert into ProjInventoryDFoundD (ID, PCode, DetailCode, Name, Unit, Price, LimitPrice, FAmount, SubAmount, SubPrice, ChangeFormula, GljType) values
 (1, 'N1', 'RG001', '中级工', '工时', 10, 0, 5, 5, 50, '*1', 1),
 (2, 'N2', 'RG001', '中级工', '工时', 10, 0, 1, 1, 10, '*1', 1),
 (3, 'N2', 'CL001', '水泥', 't', 50, 40, 1, 1, 50, '*1', 2),
 (4, 'N2', 'JX999', '摊销', '%', 0, 0, 1, 1, 0, '*1', 32);
");
            // N0 has no FetchFeeID and is left out; N1 (ODR 1) comes before N2 (ODR 2) though it
            // was inserted after.
            List<GroupAndRCJ> groups = GroupAndRCJ.Create(pb.DbEntities.ProjInventoryDetail.Single());
            Assert.Equal(new[] { "N1", "N2" }, groups.Select(m => m.Group.ID).ToArray());
            Assert.Equal(1, groups[0].Group.FetchFeeID);
            // JX999 is listed in FQT, so in N2 it is marked as amortisation and carries the FQT
            // formula '1'.
            FeeFormula fqt = groups[1].RCJ.Single(m => m.Code == "JX999");
            Assert.True(fqt.isFQT);
            Assert.Equal("1", fqt.Formula);
            // CL001's limit 40, under its price 50, adds exactly one difference row with FreeBase
            // -1.
            Assert.Equal(new[] { -1 }, groups[1].RCJ.Where(m => m.Code == "CL001").Select(m => m.FreeBase).Where(m => m < 0).ToArray());

            var v = new CalculateView { GroupAndRCJs = groups };
            // The union view merges RG001 across norms, scaled by each norm's amount: 5 × 2 from
            // N1 plus 1 × 1 from N2 = 11, and 11 × 10 = 110.
            FeeFormula labour = v.GetUnionView().Single(m => m.Code == "RG001");
            Assert.Equal(11m, labour.SubAmount);
            Assert.Equal(110m, labour.SubPrice);

            var semi = new ProjSemi { FetchFeeID = 2 };
            var semiFound = new ProjSemiFoundation { UCode = "S1", Name = "砂浆", Amount = 1 };
            semiFound.ProjSemiFoundationDetail.Add(new ProjSemiFoundationDetail { ID = 7, DetailCode = "CL001", Name = "水泥", Price = 50, FAmount = 2, SubAmount = 2, SubPrice = 100, GljType = 2 });
            semi.ProjSemiFoundation.Add(semiFound);
            // A semi-finished item with a fee block gives one group per foundation, coded by
            // UCode, and the detail ID 7 becomes the string "7"; without a FetchFeeID it gives no
            // group.
            GroupAndRCJ semiGroup = GroupAndRCJ.Create(semi).Single();
            Assert.Equal("S1", semiGroup.Group.Code);
            Assert.Equal(2, semiGroup.Group.FetchFeeID);
            Assert.Equal("7", semiGroup.RCJ.Single().ID);
            Assert.Empty(GroupAndRCJ.Create(new ProjSemi { ProjSemiFoundation = { semiFound } }));
        }

        [Fact]
        public void TreeAndReferenceRecalculationReachParentsAndReferences()
        {
            PBase pb = TestProject.Open(@"
insert into ProjInventory (ID, Name, Type) values (1, '建筑工程', '建筑工程');
insert into ProjInventoryDetail (Code, ProjInventoryID, PCode, Name, Unit, Amount, Price, Total, DrivePrice) values
 ('P', 1, null, '上级', '', 1, 0, 0, 0), ('P1', 1, 'P', '下级', '10m3', 2, 4, 8, 1),
 ('Q', 1, null, '引用上级', '', 1, 0, 0, 0), ('R', 1, 'Q', '引用', 'm3', 3, 0, 0, 0);
update ProjInventoryDetail set Reference = 'P1' where Code = 'R';
");
            ProjInventory inventory = pb.DbEntities.ProjInventory.Single();
            ProjInventoryDetail p1 = inventory.ProjInventoryDetail.Single(m => m.Code == "P1");
            p1.Price = 60;
            // P1 totals 60 × 2 = 120 and drives 1 × 2 = 2, and parent P follows with 120. R
            // references P1 from another branch: it converts 60 per 10m3 to 6 per m3 and totals 3
            // × 6 = 18, which Q takes. The inventory sums P and Q to 138.
            new CalculateProjInventory(pb).CalculateTree(inventory, p1);
            var d = new PBase().DbEntities.ProjInventoryDetail.ToDictionary(m => m.Code);
            Assert.Equal(120m, d["P1"].Total);
            Assert.Equal(2m, d["P1"].DriveTotal);
            Assert.Equal(120m, d["P"].Total);
            Assert.Equal(6m, d["R"].Price);
            Assert.Equal(18m, d["R"].Total);
            Assert.Equal(18m, d["Q"].Total);
            Assert.Equal(138m, new PBase().DbEntities.ProjInventory.Single().Price);

            p1.Price = 70;
            // CalculateReference alone refreshes the referencing rows: at 70 per 10m3, R becomes 7
            // and Q 3 × 7 = 21, checked on the in-memory inventory.
            new CalculateProjInventory(pb).CalculateReference(inventory);
            Assert.Equal(7m, inventory.ProjInventoryDetail.Single(m => m.Code == "R").Price);
            Assert.Equal(21m, inventory.ProjInventoryDetail.Single(m => m.Code == "Q").Total);
        }
    }
}

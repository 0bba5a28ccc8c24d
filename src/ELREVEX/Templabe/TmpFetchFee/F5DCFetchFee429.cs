/*
 * Fills one instance with the seed data for an indirect-fee template. CreateData sets the project
 * types, per-type indirect-fee ratios, base keys, two grid column layouts, fifteen fee categories
 * and, for each category, a 22-row fee-calculation tree, then returns the same instance. Fee IDs
 * 1–14 and FreeNoFree each own one block of FeeFormula rows through UID, and inside a block PID,
 * Level and the dotted Code give a parent–child tree. Row formulas are sums of other rows' Name
 * strings from the same block, so renaming a row means editing every formula that mentions it.
 * Every collection is assigned anew, so a repeated call rebuilds the data instead of appending
 * duplicates.
 */
using System;
using System.Collections.Generic;
using ELREVEX.Control;
using static ELREVEX.Unit;

namespace ELREVEX.Templabe.TmpFetchFee
{
    /// <summary>
    /// ELREVEX2.DC/水利水电工程单价概(估)算编制规定-表5.3.3-间接费.doc
    /// </summary>
    public partial class F5DCFetchFee429 : FBase, Core.Config.ConfigInterface<F5DCFetchFee429>, ITmpFetch
    {
        /// <summary>
        /// Takes no input and has no branches: every list is built from literals in a fixed order.
        /// It returns this, the instance it has just filled, rather than a new object, so a caller
        /// can use the result directly after the call.
        /// </summary>
        public F5DCFetchFee429 CreateData()
        {
            // These three strings are the only values used as ProjTyep in FRations below, and each
            // one appears in exactly 13 Ration entries, IDs 1 to 13.
            Project_Type = new List<string>() { "枢纽工程", "引水工程", "河道工程" };

            // RationName has a single entry, and every Ration below carries a one-element Ratio
            // list, so position 0 of each Ratio is the only value and pairs with this one name.
            RationName = new List<string>()
            {
                "间接费",
            };

            // The default is the first of the three project types. Its FRations values are the
            // same numbers that the FeeFormulas blocks below seed as the 间接费 rate, so the seeded
            // rows agree with this default and not with the other two types.
            DetaultProject_Type = "枢纽工程";

            #region 表头                

            // Both column lists start empty here and are filled later in CreateData with AddRange.
            // Creating new lists on each call makes a second call replace the columns instead of
            // doubling them.
            ColumnsFetchFee = new List<ColumnInfo>() ;

            // Filled in the 费用计算表头 region with 13 columns whose FileName values are FeeFormula
            // property names.
            ColumnsFeeFormula = new List<ColumnInfo>();

            // Receives fifteen blocks of 22 rows, 330 FeeFormula rows in all, appended in the same
            // order as the Fee IDs in the 取费类别 region, with the FreeNoFree block last.
            FeeFormulas = new List<FeeFormula>();
            #region 费用费率

            // FRations is a flat list whose entries are told apart by the pair ProjTyep and ID.
            // IDs 1–13 recur once per project type, so ID alone does not identify an entry. No
            // entry exists for Fee ID 14 or FreeNoFree.
            FRations = new List<Ration>();
            // ID 1 of 枢纽工程 holds 7, the same figure as the 间接费 RatioBG and Ratio in the UID 1
            // (土方工程) block. In the 枢纽工程 group every ID from 1 to 13 matches the 间接费 rate of the
            // block whose UID equals it.
            FRations.Add(new Ration()
            {
                ID = 1,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {7},
            });
            // ID 2 holds 11, the 间接费 rate of the UID 2 (石方工程) block and the highest value among
            // IDs 1–12 in this project type.
            FRations.Add(new Ration()
            {
                ID = 2,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {11},
            });
            // ID 3 holds 4, matching UID 3 (砂石备料工程(自采)). This ID has the value 4 in all three
            // project types.
            FRations.Add(new Ration()
            {
                ID = 3,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 4 holds 8, matching the 模板工程 block. Among IDs 4 and 5, only the 枢纽工程 group gives
            // both the same value.
            FRations.Add(new Ration()
            {
                ID = 4,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 5 also holds 8, matching 混凝土浇筑工程. Two IDs with equal values are still separate
            // entries, one for each fee category.
            FRations.Add(new Ration()
            {
                ID = 5,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 6 holds 5, matching the 钢筋制安工程 block. The same 5 appears for ID 11, which pairs
            // with a different category.
            FRations.Add(new Ration()
            {
                ID = 6,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 7 holds 9, matching 钻孔灌浆工程, one of the two Fee entries seeded with CanEdit true.
            FRations.Add(new Ration()
            {
                ID = 7,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {9},
            });
            // ID 8 repeats 9 for 锚固工程. IDs 7 and 8 carry equal values in all three project types.
            FRations.Add(new Ration()
            {
                ID = 8,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {9},
            });
            // ID 9 holds 6, matching 疏浚工程. 引水工程 uses the same 6, and 河道工程 drops it to 5.
            FRations.Add(new Ration()
            {
                ID = 9,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {6},
            });
            // ID 10 holds 3, the lowest value in the 枢纽工程 group, matching 掘进机施工隧道工程(1). It stays 3
            // in every project type.
            FRations.Add(new Ration()
            {
                ID = 10,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {3},
            });
            // ID 11 holds 5, matching 掘进机施工隧道工程(2). Like IDs 3 and 10, it does not vary between
            // project types.
            FRations.Add(new Ration()
            {
                ID = 11,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 12 holds 9, matching 其他工程. It falls to 7 and 6 in the other two groups.
            FRations.Add(new Ration()
            {
                ID = 12,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {9},
            });
            // ID 13 holds 75, far above the others. It matches the UID 13 installation block,
            // whose 间接费 row takes 人工费 alone as its base rather than 基本直接费, so the larger figure
            // applies to a smaller base.
            FRations.Add(new Ration()
            {
                ID = 13,
                ProjTyep = "枢纽工程",
                Ratio = new List<decimal>() {75},
            });

            // The 引水工程 group repeats IDs 1–13 with its own values. The FeeFormulas blocks are
            // seeded with the 枢纽工程 figures, not these: ID 1 is 4 here against 7 there.
            FRations.Add(new Ration()
            {
                ID = 1,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 2 is 9 here against 11 for 枢纽工程 and 7 for 河道工程. No ID is higher here than under
            // 枢纽工程, and none is higher under 河道工程 than here.
            FRations.Add(new Ration()
            {
                ID = 2,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {9},
            });
            // ID 3 keeps 4, the same as in the other groups, so switching between project types
            // leaves this category's figure unchanged.
            FRations.Add(new Ration()
            {
                ID = 3,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 4 is 6 here. The 枢纽工程 group gives IDs 4 and 5 the same 8, but this group
            // separates them.
            FRations.Add(new Ration()
            {
                ID = 4,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {6},
            });
            // ID 5 is 7 here, one above ID 4.
            FRations.Add(new Ration()
            {
                ID = 5,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {7},
            });
            // ID 6 is 4 here, the same as in 河道工程.
            FRations.Add(new Ration()
            {
                ID = 6,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 7 is 8 here, one below its 枢纽工程 value.
            FRations.Add(new Ration()
            {
                ID = 7,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 8 stays equal to ID 7 at 8, as it does in every group.
            FRations.Add(new Ration()
            {
                ID = 8,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 9 is 6, the same as in 枢纽工程.
            FRations.Add(new Ration()
            {
                ID = 9,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {6},
            });
            // ID 10 holds 3 in this group as well.
            FRations.Add(new Ration()
            {
                ID = 10,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {3},
            });
            // ID 11 holds 5 in this group as well.
            FRations.Add(new Ration()
            {
                ID = 11,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 12 is 7 here, between 9 for 枢纽工程 and 6 for 河道工程.
            FRations.Add(new Ration()
            {
                ID = 12,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {7},
            });
            // ID 13 drops to 70 here, as it does for 河道工程. With the same 人工费 base the two groups
            // therefore give the same result for this category.
            FRations.Add(new Ration()
            {
                ID = 13,
                ProjTyep = "引水工程",
                Ratio = new List<decimal>() {70},
            });

            // The 河道工程 group has the lowest ID 1 value of the three, 3. Read as a percentage of a
            // 1000 base, that gives 30, against 70 from the 7 used for 枢纽工程.
            FRations.Add(new Ration()
            {
                ID = 1,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {3},
            });
            // ID 2 is 7 here.
            FRations.Add(new Ration()
            {
                ID = 2,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {7},
            });
            // ID 3 holds 4 in all three project types.
            FRations.Add(new Ration()
            {
                ID = 3,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 4 is 5 here, the lowest of its three values.
            FRations.Add(new Ration()
            {
                ID = 4,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 5 is 6 here, again one above ID 4.
            FRations.Add(new Ration()
            {
                ID = 5,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {6},
            });
            // ID 6 is 4, equal to the 引水工程 value.
            FRations.Add(new Ration()
            {
                ID = 6,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {4},
            });
            // ID 7 is 8, equal to the 引水工程 value.
            FRations.Add(new Ration()
            {
                ID = 7,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 8 matches ID 7 at 8.
            FRations.Add(new Ration()
            {
                ID = 8,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {8},
            });
            // ID 9 is 5 here, against 6 in both other groups. This is the only ID where 引水工程 and
            // 枢纽工程 agree but 河道工程 differs.
            FRations.Add(new Ration()
            {
                ID = 9,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 10 keeps 3.
            FRations.Add(new Ration()
            {
                ID = 10,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {3},
            });
            // ID 11 keeps 5.
            FRations.Add(new Ration()
            {
                ID = 11,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {5},
            });
            // ID 12 is 6 here, against 9 and 7 in the other groups.
            FRations.Add(new Ration()
            {
                ID = 12,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {6},
            });
            // ID 13 closes the 河道工程 group at 70. As in the other groups, nothing follows for Fee
            // ID 14 or FreeNoFree, and those two blocks seed 间接费 at 0.
            FRations.Add(new Ration()
            {
                ID = 13,
                ProjTyep = "河道工程",
                Ratio = new List<decimal>() {70},
            });
           #endregion

            #region 费用基数

            // Each KeyName pairs a key string with a bracketed display name. The single-figure
            // keys 1, 2 and 4 equal the FreeBase values seeded on the 人工费, 材料费 and 机械使用费 rows of
            // every block, and 1+4 writes the pair of two of them by key. The FreeBase values 8,
            // 16, 32 and -1 used below have no key in this list.
            FQTJiShu = new List<KeyName>() {
                new KeyName(){ Key="1", Name="[人工]"},
                new KeyName(){ Key="2", Name="[材料]"},
                new KeyName(){ Key="4", Name="[机械]"},
                new KeyName(){ Key="1+4", Name="[人工]+[机械]"},
                new KeyName(){ Key="0", Name="[输入值]"},
            };

            #endregion
            #region 费用项
            // Ten columns describe the Fee grid. Each FileName is the name of a property set on
            // the Fee objects in the 取费类别 region, in the same order those initializers list them.
            // Renaming a Fee property without changing the matching FileName breaks that pairing.
            // Name is given width 200, the three modulus formulas 100 each, and the rest keep the
            // default width.
            ColumnsFetchFee.AddRange(new List<ColumnInfo>()
            {
                new ColumnInfo{
                    // ID is hidden and read-only. Each ID is the UID of a FeeFormula block, so
                    // changing it in the grid would detach the category from its rows. CanEdit and
                    // ODR are also hidden, leaving seven visible columns.
                    IsVisible=false,
                    IsReadOnly=true,
                    Type= ColType.int64,
                    DisplayName="ID",
                    FileName="ID"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="名称",
                    FileName="Name",
                    Width=200,
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="人工系数公式",
                    FileName="RGModulus",
                    Width=100,
                },new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="材料系数公式",
                    FileName="CLModulus",
                    Width=100,
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="机械系数公式",
                    FileName="JXModulus",
                    Width=100,
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Bool,
                    DisplayName="不打印",
                    FileName="Print"
                },
                new ColumnInfo{
                    IsVisible=false,
                    IsReadOnly=false,
                    Type= ColType.Bool,
                    DisplayName="可编辑",
                    FileName="CanEdit"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="备注",
                    FileName="Memo"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Category_string,
                    DisplayName="类型",
                    FileName="Type"
                },
                new ColumnInfo{
                    IsVisible=false,
                    IsReadOnly=false,
                    Type= ColType.int64,
                    DisplayName="排序",
                    FileName="ODR"
                }
            });
            #endregion

            #region 费用计算表头
            // Thirteen columns map onto FeeFormula properties. UID is not among them, so this grid
            // has no column for the block a row belongs to. Formula, FreeBase, Print and Level are
            // the four columns that set no Type.
            ColumnsFeeFormula.AddRange(new List<ColumnInfo>()
            {
                new ColumnInfo{
                    // ID and PID share the display name 标识 and are both hidden, as is Level, so
                    // the visible Code column is what shows the tree path. Only ODR sets a
                    // SortOrder, ascending; ODR equals ID in every block, so rows appear 1 to 22.
                    // Ratio is the only read-only column, while RatioBG and RatioFormula remain
                    // editable.
                    IsVisible=false,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="标识",
                    FileName="ID"
                },
                new ColumnInfo{
                    IsVisible=false,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="标识",
                    FileName="PID"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="打印编号",
                    FileName="Code"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="名称",
                    FileName="Name"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="单位",
                    FileName="Unit"
                },new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    DisplayName="计算公式",
                    FileName="Formula"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Ratio,
                    DisplayName="编规费率",
                    FileName="RatioBG"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    Type= ColType.Text,
                    DisplayName="调整费率公式",
                    FileName="RatioFormula"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=true,
                    Type= ColType.Ratio,
                    DisplayName="计算费率",
                    FileName="Ratio"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    DisplayName="费用基础",
                    FileName="FreeBase"
                },
                new ColumnInfo{
                    IsVisible=true,
                    IsReadOnly=false,
                    DisplayName="打印",
                    FileName="Print"
                },
                new ColumnInfo{
                    IsVisible=false,
                    IsReadOnly=false,
                    DisplayName="级别",
                    FileName="Level"
                },new ColumnInfo{
                    IsVisible=false,
                    IsReadOnly=false,
                    Type= ColType.int64,
                    DisplayName="排序",
                    FileName="ODR",
                    SortOrder=DevExpress.Data.ColumnSortOrder.Ascending
                }
            });
            #endregion

            #region 取费类别
            // Fifteen categories, IDs 1–14 plus FreeNoFree, with ODR 0–14 giving their order. Each
            // ID is the UID of one FeeFormula block below. CanEdit is true only for IDs 7 and 13.
            // Type is 建筑工程 for IDs 1–12, 安装工程 for 13 and - for the last two. Every modulus string
            // is *1 and every Print is false.
            Fees = new List<Fee>()
            {
                new Fee(){ ID = 1, Name = "土方工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 0 },
                new Fee(){ ID = 2, Name = "石方工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 1 },
                new Fee(){ ID = 3, Name = "砂石备料工程(自采)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 2 },
                new Fee(){ ID = 4, Name = "模板工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 3 },
                new Fee(){ ID = 5, Name = "混凝土浇筑工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 4 },
                new Fee(){ ID = 6, Name = "钢筋制安工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 5 },
                new Fee(){ ID = 7, Name = "钻孔灌浆工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = true, Memo = "", Type = "建筑工程", ODR = 6 },
                new Fee(){ ID = 8, Name = "锚固工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 7 },
                new Fee(){ ID = 9, Name = "疏浚工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 8 },
                new Fee(){ ID = 10, Name = "掘进机施工隧道工程(1)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 9 },
                new Fee(){ ID = 11, Name = "掘进机施工隧道工程(2)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 10 },
                new Fee(){ ID = 12, Name = "其他工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 11 },
                new Fee(){ ID = 13, Name = "机电、金属结构设备安装工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = true, Memo = "", Type = "安装工程", ODR = 12 },
                new Fee(){ ID = 14, Name = "只取税金", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "-", ODR = 13 },
                new Fee(){ ID = FreeNoFree, Name = "不取费不取税", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "-", ODR = 14 },
            };
            #endregion

            #region 土方工程
            // A local list holds each block while it is built and is then appended to FeeFormulas.
            // AddRange copies the row references into FeeFormulas, so pointing the local variable
            // at a fresh list for the next block leaves the rows already appended in place.
            List<FeeFormula> feeFormulas = new List<FeeFormula>();
            // Each block is a three-level tree. ID 1 直接费 is a Level 0 root with children 基本直接费 (ID
            // 2), 其他直接费 (ID 8) and 现场经费 (ID 15) at Level 1, and those children hold the Level 2
            // leaves. Code spells the same path: 1.2.3 is ID 11 under ID 8 under ID 1. The Formula
            // adds exactly the three Level 1 children.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // 基本直接费 sums the five Level 2 rows, IDs 3–7, by name. Its Unit is 元, so it is an
            // amount, not a rate. With 人工费 300, 材料费 500, 机械使用费 200 and the two optional rows at 0
            // it is 1000, the base used for the rates in this block's examples.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            // Leaf rows have an empty Formula and a non-zero FreeBase instead. 人工费 uses 1, the
            // FQTJiShu key shown as [人工]. Rows whose amount comes from a Formula carry FreeBase 0.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            // 材料费 uses FreeBase 2, the FQTJiShu key shown as [材料].
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level =2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            // 机械使用费 uses FreeBase 4, the FQTJiShu key shown as [机械]. The list's 1+4 key, shown as
            // [人工]+[机械], joins this row's key with the one on 人工费.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            // 其他费用 uses FreeBase 32, which has no FQTJiShu key. Its Print value 为0不打印 leaves the
            // row out of print when it comes to zero, unlike the three rows above, which are
            // marked 打印.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            // 中间单价 uses FreeBase 16 and is likewise printed only when non-zero. Because 基本直接费
            // names it, any amount here also raises every rate that is based on 基本直接费.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG =0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 is a percent row whose RatioBG 7.5 equals the sum of its six children: 1 + 0.5
            // + 0 + 3 + 2 + 1. Ratio is seeded equal to RatioBG under the neutral *1 RatioFormula.
            // Read as a percentage of 基本直接费, the 1000 base gives 75.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG =7.5m,
                RatioFormula = "*1",
                Ratio =7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            // The six Level 2 rows under 其他直接费 are all marked 不打印, and 直接费's Formula names only
            // their parent. They therefore break down the 7.5 rather than add to it, and changing
            // one child without changing the parent's rate leaves the two out of step.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            // 夜间施工增加费 is 0.5 in every building block. Only the installation block, UID 13, raises
            // it to 0.7.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            // 特殊地区施工增加费 is 0 in every block of this file, so it adds nothing to its parent unless
            // a rate is entered.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            // 临时设施费 is the largest share of the parent at 3. It holds 3 in every block except the
            // two that carry no fees at all.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            // 安全生产措施费 holds 2 wherever fees are charged.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase =0,
                ODR = 13,
                Print = "不打印",
            });
            // 其他 is 1 here. In the UID 3 block it is 0.5, which accounts for the whole difference
            // between that block's parent rate of 7 and the 7.5 used here.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            // 现场经费 is the third Level 1 child of 直接费. It has rate 0 in every block and is printed
            // only when non-zero, so it stays out of print until a rate is entered, although 直接费
            // names it throughout.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG =0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });
            
            // 间接费 is a Level 0 row at 7% of 基本直接费, not of 直接费, so 其他直接费 and 现场经费 do not raise it:
            // a base of 1000 gives 70. The 7 equals the 枢纽工程 FRations value for ID 1.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 takes 7% of 直接费 plus 间接费. With 直接费 at 1000 + 75 + 0 = 1075 and 间接费 at 70, it is
            // 0.07 × 1145 = 80.15.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            // 价差 has FreeBase -1, an empty Formula and Unit 元. Neither 直接费 nor 利润 names it, but
            // 税金, 其他摊销费 and 合计 do, so an amount here is taxed without earning profit.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            // 未计价装置性材料费 uses FreeBase 8 and, like 价差, sits outside 利润's base but inside 税金's. It
            // is printed only when non-zero.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 at 3.48% applies to the five Level 0 rows before it. Continuing the example with
            // 价差 and 未计价装置性材料费 at 0, the base is 1075 + 70 + 80.15 = 1225.15, and the tax is
            // 42.63522 before any rounding.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            // 其他摊销费 adds 税金 to that same base but is seeded at rate 0, so it contributes nothing
            // and stays out of print until a rate is set.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 sums all seven Level 0 rows before it: 1225.15 + 42.63522 + 0 = 1267.78522 in the
            // example. Every Level 0 row after 直接费 names only rows with a smaller ODR, so taking
            // the rows in ODR order reaches each input before it is used.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 1,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends the UID 1 (土方工程) block, 22 rows, as the first entries of FeeFormulas.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 石方工程
            // A new list for UID 2 (石方工程). Its rows repeat the UID 1 structure and rates,
            // including the 7.5 split of 其他直接费, with one exception: 间接费 is 11.
            feeFormulas = new List<FeeFormula>();
            // IDs restart at 1 in every block, so a row is identified only by UID and ID together,
            // never by ID alone.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example for this block: 人工费 800, 材料费 900 and 机械使用费 300, with the optional rows at 0,
            // give a 基本直接费 of 2000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            // Leaf FreeBase values are 1, 2, 4, 32 and 16 here as in every block, so each category
            // draws its amounts from the same sources.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // At 7.5%, the 2000 base yields 150 for 其他直接费. With 现场经费 at 0, 直接费 is 2150.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 11% of the 2000 base is 220, the highest building rate in the file. It equals
            // the 枢纽工程 FRations value for ID 2.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 11,
                RatioFormula = "*1",
                Ratio = 11,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 2150 + 220 = 2370, which is 165.9.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG =7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            // 价差 keeps FreeBase -1 and prints only when non-zero, as in UID 1.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            // 未计价装置性材料费 keeps FreeBase 8.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // With 价差 and 未计价装置性材料费 at 0, 税金's base is 2370 + 165.9 = 2535.9, and 3.48% of it is
            // 88.24932.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            // 其他摊销费 stays at 0 here too.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 2535.9 + 88.24932 = 2624.14932 in this example.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 2,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends the UID 2 block, bringing FeeFormulas to 44 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 砂石备料工程(自采)

            // UID 3 (砂石备料工程(自采)) differs from UID 1 in two places: 其他直接费 is 7, because its 其他
            // child is 0.5, and 间接费 is 4.
            feeFormulas = new List<FeeFormula>();
            // The root row keeps Code 1, Level 0 and a null PID, as in every block.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 200, 材料费 300 and 机械使用费 500 give a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            // 人工费 keeps FreeBase 1. In this block it feeds 间接费 only through 基本直接费, unlike the
            // installation block.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // The 7m rate is 1 + 0.5 + 0 + 3 + 2 + 0.5. On the 1000 base it gives 70, so 直接费 is
            // 1070.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7m,
                RatioFormula = "*1",
                Ratio = 7m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            // 其他 is 0.5 here, half the 1 used in the other building blocks, and this is the only
            // child that differs from UID 1.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            // 现场经费 stays at 0 with conditional printing.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 4% of the 1000 base is 40, matching the 枢纽工程 FRations value for ID 3.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 4,
                RatioFormula = "*1",
                Ratio = 4,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1070 + 40 = 1110, which is 77.7.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金's base is 1110 + 77.7 = 1187.7 when the two FreeBase rows are 0, and 3.48% of it
            // is 41.33196.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1187.7 + 41.33196 = 1229.03196 while 其他摊销费 stays 0.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 3,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 3, bringing FeeFormulas to 66 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 模板工程

            // UID 4 (模板工程) keeps the UID 1 rates, with 间接费 at 8 instead of 7.
            feeFormulas = new List<FeeFormula>();
            // The root again adds the three Level 1 children by name.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 200, 材料费 250 and 机械使用费 50 give a 基本直接费 of 500.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            // 其他费用 and 中间单价 stay in 基本直接费's Formula even when they are zero. Only whether they are
            // printed depends on their value.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 7.5% of the 500 base is 37.5, so 直接费 is 537.5.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            // 现场经费 remains at 0.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 8% of the 500 base is 40.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 8,
                RatioFormula = "*1",
                Ratio = 8,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 537.5 + 40 = 577.5, which is 40.425.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 577.5 + 40.425 = 617.925, which is 21.50379.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 in the example is 617.925 + 21.50379 = 639.42879.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 4,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 4, bringing FeeFormulas to 88 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 混凝土浇筑工程
            // UID 5 (混凝土浇筑工程) has exactly the same rates as UID 4; only the UID differs. The two
            // categories can be given different rates only by editing one of their blocks.
            feeFormulas = new List<FeeFormula>();
            // The root for this block, UID 5.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 100, 材料费 600 and 机械使用费 300 give a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 at 7.5% adds 75, making 直接费 1075.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 8% of 1000 is 80, the 枢纽工程 FRations value for ID 5.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 8,
                RatioFormula = "*1",
                Ratio = 8,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1075 + 80 = 1155, which is 80.85.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1155 + 80.85 = 1235.85, which is 43.00758.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 in this example is 1278.85758.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 5,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 5, bringing FeeFormulas to 110 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 钢筋制安工程
            // UID 6 (钢筋制安工程) keeps the UID 1 rates, with 间接费 at 5.
            feeFormulas = new List<FeeFormula>();
            // The root for UID 6.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example base again: a 基本直接费 of 1000 from any mix of the five leaves.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 5% of 1000 is 50.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 5,
                RatioFormula = "*1",
                Ratio = 5,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1075 + 50 = 1125, which is 78.75.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1203.75, which is 41.8905.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1203.75 + 41.8905 = 1245.6405.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 6,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 6, bringing FeeFormulas to 132 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 钻孔灌浆工程
            // UID 7 (钻孔灌浆工程) is one of the two categories whose Fee entry has CanEdit true. Its
            // rows follow UID 1 except that 间接费 is 9.
            feeFormulas = new List<FeeFormula>();
            // The root for UID 7.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 400, 材料费 400 and 机械使用费 200 give a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 adds 75, making 直接费 1075.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 9% of 1000 is 90, equal to the 枢纽工程 FRations value for ID 7.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 9,
                RatioFormula = "*1",
                Ratio = 9,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1075 + 90 = 1165, which is 81.55.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1165 + 81.55 = 1246.55, which is 43.37994.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio =3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1246.55 + 43.37994 = 1289.92994.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 7,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 7, bringing FeeFormulas to 154 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 锚固工程
            // UID 8 (锚固工程) repeats UID 7's rates, 间接费 9 included, although its Fee entry has
            // CanEdit false.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: a 基本直接费 of 800.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 7.5% of 800 is 60, so 直接费 is 860.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 9% of 800 is 72.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 9,
                RatioFormula = "*1",
                Ratio = 9,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 860 + 72 = 932, which is 65.24.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            // 价差 is named by 税金, 其他摊销费 and 合计 but not by 利润. For example, a 价差 of 100 would add
            // 3.48 of tax and no profit.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase =-1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // With 价差 at 0, 税金 is 3.48% of 932 + 65.24 = 997.24, which is 34.703952.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 997.24 + 34.703952 = 1031.943952.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 8,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 8, bringing FeeFormulas to 176 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 疏浚工程
            // UID 9 (疏浚工程) keeps the UID 1 rates, with 间接费 at 6.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 300, 材料费 200, 机械使用费 400 and 中间单价 100 give a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            // 中间单价 counts toward 基本直接费, so the 100 in the example raises every rate that is based
            // on it, including 间接费.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 adds 75, making 直接费 1075.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 6% of 1000 is 60.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 6,
                RatioFormula = "*1",
                Ratio = 6,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1075 + 60 = 1135, which is 79.45.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1214.45, which is 42.26286.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1214.45 + 42.26286 = 1256.71286.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 9,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 9, bringing FeeFormulas to 198 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 掘进机施工隧道工程(1)
            // UID 10 (掘进机施工隧道工程(1)) has the lowest 间接费 of the building blocks, 3. Every other row
            // matches UID 1.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 3% of 1000 is 30.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 1075 + 30 = 1105, which is 77.35.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1182.35, which is 41.14578.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1182.35 + 41.14578 = 1223.49578.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 10,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 10, bringing FeeFormulas to 220 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 掘进机施工隧道工程(2)
            // UID 11 (掘进机施工隧道工程(2)) uses 间接费 5, the same rate as UID 6.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: a 基本直接费 of 2000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 at 7.5% of 2000 is 150, so 直接费 is 2150.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 5% of 2000 is 100.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 5,
                RatioFormula = "*1",
                Ratio = 5,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 2150 + 100 = 2250, which is 157.5.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 2407.5, which is 83.781.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 2407.5 + 83.781 = 2491.281.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 11,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 11, bringing FeeFormulas to 242 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 其他工程
            // UID 12 (其他工程), the last 建筑工程 category, uses 间接费 9.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 300, 材料费 400, 机械使用费 250 and 其他费用 50 give a 基本直接费 of 1000.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            // 其他费用, drawn through FreeBase 32, is printed here because the example gives it 50. At
            // 0 it would be left out.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 adds 75, making 直接费 1075.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 7.5m,
                RatioFormula = "*1",
                Ratio = 7.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.5m,
                RatioFormula = "*1",
                Ratio = 0.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            // If a 现场经费 rate of 2 were entered, 20 would join 直接费 on the 1000 base and reach 利润
            // and 税金 through it. 间接费 would not change, because it names 基本直接费 only.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 at 9% of 1000 is 90.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 9,
                RatioFormula = "*1",
                Ratio = 9,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 1075 + 90 + 81.55 = 1246.55, which is 43.37994.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 12,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 12, bringing FeeFormulas to 264 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 机电、金属结构设备安装工程
            // UID 13 (机电、金属结构设备安装工程), the only 安装工程 category, differs most from the others: 其他直接费
            // is 8.2 and 间接费 is 75% of 人工费.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // Example: 人工费 200, 材料费 300 and 机械使用费 100 give a 基本直接费 of 600.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            // 人工费 is also this block's 间接费 base, so its FreeBase 1 amount feeds two separate rows.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 8.2 = 1 + 0.7 + 0 + 3 + 2 + 1.5. On 600 it gives 49.2, so 直接费 is 649.2.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 8.2m,
                RatioFormula = "*1",
                Ratio = 8.2m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 1,
                RatioFormula = "*1",
                Ratio = 1,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            // 夜间施工增加费 is 0.7 here against 0.5 in the building blocks.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0.7m,
                RatioFormula = "*1",
                Ratio = 0.7m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 3,
                RatioFormula = "*1",
                Ratio = 3,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 2,
                RatioFormula = "*1",
                Ratio = 2,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            // 其他 is 1.5 here, the other child raised above the building value.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 1.5m,
                RatioFormula = "*1",
                Ratio = 1.5m,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 is 75% of 人工费 alone: 200 gives 150, however large 材料费 and 机械使用费 are. The 75
            // matches the 枢纽工程 FRations value for ID 13.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 75,
                RatioFormula = "*1",
                Ratio = 75,
                Formula = "人工费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 7% of 649.2 + 150 = 799.2, which is 55.944.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 7,
                RatioFormula = "*1",
                Ratio = 7,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 is 3.48% of 799.2 + 55.944 = 855.144, which is 29.7590112.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 855.144 + 29.7590112 = 884.9030112.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 13,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 13, bringing FeeFormulas to 286 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 只取税金
            // UID 14 (只取税金) sets every rate to 0 except 税金 at 3.48, and its Fee Type is -.
            feeFormulas = new List<FeeFormula>();
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // 基本直接费 still sums the leaves, so source amounts pass through unchanged.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            // 其他直接费 and its six children are all 0, so 直接费 equals 基本直接费.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 is 0. FRations has no ID 14 entry to supply a rate.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            // 利润 is 0, so it adds nothing to 税金's base.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // With 直接费 1000 and the FreeBase rows at 0, 税金 is 34.8. A 价差 of 100 would raise the
            // base to 1100 and the tax to 38.28.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 3.48m,
                RatioFormula = "*1",
                Ratio = 3.48m,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 is 1000 + 34.8 = 1034.8 in the first case.
            feeFormulas.Add(new FeeFormula()
            {
                UID = 14,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+价差+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends UID 14, bringing FeeFormulas to 308 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion

            #region 不取费
            // This block's UID is the FreeNoFree constant, the ID of the last Fee entry. Every
            // rate in it is 0.
            feeFormulas = new List<FeeFormula>();
            // The root for the FreeNoFree block.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 1,
                PID = null,
                Code = "1",
                Level = 0,
                Name = "直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费+其他直接费+现场经费",
                FreeBase = 0,
                ODR = 1,
                Print = "打印",
            });
            // 基本直接费 sums the leaves as elsewhere, so 合计 starts from the raw amounts.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 2,
                PID = 1,
                Code = "1.1",
                Level = 1,
                Name = "基本直接费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "人工费+材料费+机械使用费+其他费用+中间单价",
                FreeBase = 0,
                ODR = 2,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 3,
                PID = 2,
                Code = "1.1.1",
                Level = 2,
                Name = "人工费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 1,
                ODR = 3,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 4,
                PID = 2,
                Code = "1.1.2",
                Level = 2,
                Name = "材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 2,
                ODR = 4,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 5,
                PID = 2,
                Code = "1.1.3",
                Level = 2,
                Name = "机械使用费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 4,
                ODR = 5,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 6,
                PID = 2,
                Code = "1.1.4",
                Level = 2,
                Name = "其他费用",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 32,
                ODR = 6,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 7,
                PID = 2,
                Code = "1.1.5",
                Level = 2,
                Name = "中间单价",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 16,
                ODR = 7,
                Print = "为0不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 8,
                PID = 1,
                Code = "1.2",
                Level = 1,
                Name = "其他直接费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 8,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 9,
                PID = 8,
                Code = "1.2.1",
                Level = 2,
                Name = "冬雨季施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 9,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 10,
                PID = 8,
                Code = "1.2.2",
                Level = 2,
                Name = "夜间施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 10,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 11,
                PID = 8,
                Code = "1.2.3",
                Level = 2,
                Name = "特殊地区施工增加费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 11,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 12,
                PID = 8,
                Code = "1.2.4",
                Level = 2,
                Name = "临时设施费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 12,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 13,
                PID = 8,
                Code = "1.2.5",
                Level = 2,
                Name = "安全生产措施费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 13,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 14,
                PID = 8,
                Code = "1.2.6",
                Level = 2,
                Name = "其他",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 14,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 15,
                PID = 1,
                Code = "1.3",
                Level = 1,
                Name = "现场经费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 15,
                Print = "为0不打印",
            });

            // 间接费 is 0, like every rate in this block.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 16,
                PID = null,
                Code = "2",
                Level = 0,
                Name = "间接费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "基本直接费",
                FreeBase = 0,
                ODR = 16,
                Print = "打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 17,
                PID = null,
                Code = "3",
                Level = 0,
                Name = "利润",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费",
                FreeBase = 0,
                ODR = 17,
                Print = "打印",
            });
            // 价差 is marked 不打印 here rather than 为0不打印, so it is not printed even when non-zero. It
            // still carries FreeBase -1.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 18,
                PID = null,
                Code = "4",
                Level = 0,
                Name = "价差",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = -1,
                ODR = 18,
                Print = "不打印",
            });
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 19,
                PID = null,
                Code = "5",
                Level = 0,
                Name = "未计价装置性材料费",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "",
                FreeBase = 8,
                ODR = 19,
                Print = "为0不打印",
            });
            // 税金 has rate 0, and its Formula leaves out 价差, unlike every other block.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 20,
                PID = null,
                Code = "6",
                Level = 0,
                Name = "税金",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+未计价装置性材料费",
                FreeBase = 0,
                ODR = 20,
                Print = "打印",
            });
            // 其他摊销费 also leaves out 价差.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 21,
                PID = null,
                Code = "7",
                Level = 0,
                Name = "其他摊销费",
                Unit = "%",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+未计价装置性材料费+税金",
                FreeBase = 0,
                ODR = 21,
                Print = "为0不打印",
            });
            // 合计 leaves out 价差 too. With 基本直接费 1000, 价差 50 and 未计价装置性材料费 200, it is 1200, and the
            // 50 does not appear anywhere in the total.
            feeFormulas.Add(new FeeFormula()
            {
                UID = FreeNoFree,
                ID = 22,
                PID = null,
                Code = "8",
                Level = 0,
                Name = "合计",
                Unit = "元",
                RatioBG = 0,
                RatioFormula = "*1",
                Ratio = 0,
                Formula = "直接费+间接费+利润+未计价装置性材料费+税金+其他摊销费",
                FreeBase = 0,
                ODR = 22,
                Print = "打印",
            });
            // Appends the last block, bringing FeeFormulas to 330 rows.
            FeeFormulas.AddRange(feeFormulas);
            #endregion
            #endregion

            // Returns the filled instance itself.
            return this;
        }
    }
}

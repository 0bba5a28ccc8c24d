/*
 * Builds the default configuration for one fee-fetch template in a single pass of CreateData,
 * filling the instance's own lists: project types, per-type indirect-fee rates, grid column
 * layouts, fee categories, and one 21-row fee-formula sheet per category. The pieces are tied
 * together by shared keys rather than object references. Each Fee ID reappears as the UID of a
 * FeeFormula block. FRations reuses IDs 1 to 13 under each project type. Formula strings name
 * other rows by their Name. Nothing is computed here; the lists are only populated, and the same
 * instance is handed back.
 */
using DynamicExpresso;
using Newtonsoft.Json;
using ELREVEX.Control;
using ELREVEX.Core;
using ELREVEX.Core.Config;
using ELREVEX.Templabe;
using System;
using System.Collections.Generic;
using static ELREVEX.Unit;

namespace ELREVEX.Templabe.TmpFetchFee
{
    public partial class F5DCFetchFee132 : FBase, ConfigInterface<F5DCFetchFee132>, ITmpFetch
    {
        /// <summary>
        /// Replaces rather than merges: every list field is assigned a fresh object before anything
        /// is added, so a second call discards whatever an earlier call or a caller put there. Code
        /// still holding the old list objects keeps seeing the old contents. The only ordering rule
        /// inside is that ColumnsFetchFee, ColumnsFeeFormula, FeeFormulas and FRations must exist
        /// before their AddRange or Add calls further down. Fees and FQTJiShu are built whole by
        /// collection initializers. No input is read, so every call produces the same data.
        /// </summary>
        public F5DCFetchFee132 CreateData()
        {
            // These three strings are matched as exact text by each Ration's ProjTyep below.
            // Renaming a project type therefore means renaming it in all 13 FRations entries for
            // that type too, or anything selecting rates by type would find none.
            Project_Type = new List<string> { "枢纽工程", "引水工程", "河道工程" };
            // Its single entry, 间接费, is the same text as the Name of row ID 16 in every
            // FeeFormulas block. In the default blocks, that row's RatioBG equals the 枢纽工程 rate
            // that FRations gives for the block's UID.
            RationName = new List<string> { "间接费" };
            // Set to the first of the three Project_Type entries. It agrees with the FeeFormulas
            // blocks below, whose 间接费 rows carry exactly the 枢纽工程 rates from FRations rather than
            // those of the other two types.
            DetaultProject_Type = "枢纽工程";
            // Created empty here and filled by the AddRange further down. Because a new list is
            // assigned instead of clearing the old one, anything still holding the previous list
            // object keeps it unchanged.
            ColumnsFetchFee = new List<ColumnInfo>();
            // Same pattern as ColumnsFetchFee: a new empty list that later receives the
            // fee-formula grid layout.
            ColumnsFeeFormula = new List<ColumnInfo>();
            // Starts empty, then receives fifteen blocks appended in UID order, each of 21 rows
            // with IDs 1 to 20 and 22 (there is no 21). IDs repeat in every block, so only UID
            // together with ID identifies a row. Within a block, PID and Level form a three-level
            // tree: 直接费 over 基本直接费, 其他直接费 and 现场经费, then five cost rows under 基本直接费 and six
            // surcharge rows under 其他直接费. Code spells the same shape as 1, 1.1, 1.1.1. Rows with a
            // nonzero FreeBase have an empty Formula; all others have FreeBase 0.
            FeeFormulas = new List<FeeFormula>();
            // Receives 39 Ration entries, IDs 1 to 13 once for each of the three project types. An
            // ID alone is therefore never unique and has to be paired with ProjTyep. Every Ratio
            // is a List<decimal> holding exactly one element.
            FRations = new List<Ration>();

            // The 枢纽工程 group. For every ID n from 1 to 13, the single Ratio equals the RatioBG of
            // the 间接费 row (ID 16) in FeeFormulas block UID n; for example, ID 1 gives 8.5 and
            // block UID 1 has 间接费 8.5. Changing a rate here without changing the matching block,
            // or the reverse, leaves the default sheets out of step with this table.
            FRations.Add(new Ration { ID = 1, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 8.5m } });
            FRations.Add(new Ration { ID = 2, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 12.5m } });
            // At 12.5, this is the highest rate in the group apart from ID 13, matching 间接费 in
            // block UID 2 for Fee 2 石方工程.
            FRations.Add(new Ration { ID = 3, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 5m } });
            // IDs 4 and 5 both carry 9.5 in this group, just as blocks UID 4 and UID 5 do in
            // FeeFormulas.
            FRations.Add(new Ration { ID = 4, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 9.5m } });
            FRations.Add(new Ration { ID = 5, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 9.5m } });
            // 5.5 for ID 6 matches block UID 6; it is the only half-point value below 8 in this
            // group.
            FRations.Add(new Ration { ID = 6, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 5.5m } });
            // IDs 7, 8 and 12 all carry 10.5 here, and blocks UID 7, 8 and 12 repeat that figure.
            FRations.Add(new Ration { ID = 7, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 10.5m } });
            FRations.Add(new Ration { ID = 8, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 10.5m } });
            // Quarter-point values such as 7.25 and 6.25 stay exact because Ratio holds decimal,
            // not a binary floating type.
            FRations.Add(new Ration { ID = 9, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 7.25m } });
            // 4 for ID 10 is the lowest rate in the group and matches block UID 10, the lowest
            // nonzero 间接费 among all blocks.
            FRations.Add(new Ration { ID = 10, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 4m } });
            FRations.Add(new Ration { ID = 11, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 6.25m } });
            FRations.Add(new Ration { ID = 12, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 10.5m } });
            // 75 sits far above the rest because block UID 13 applies 间接费 to 人工费 alone, not to
            // 基本直接费. Read as a percentage, 人工费 of 2000 gives 1500.
            FRations.Add(new Ration { ID = 13, ProjTyep = "枢纽工程", Ratio = new List<decimal> { 75m } });

            // The 引水工程 group reuses IDs 1 to 13. IDs 3, 8, 9, 10 and 11 are unchanged from 枢纽工程
            // (5, 9.5 versus 10.5 is an exception noted below, 7.25, 4, 6.25) and the rest are
            // lower. The FeeFormulas blocks are built from the 枢纽工程 figures, not from this group.
            FRations.Add(new Ration { ID = 1, ProjTyep = "引水工程", Ratio = new List<decimal> { 5m } });
            // 10.5 for ID 2 is two points below the 12.5 that 枢纽工程 and block UID 2 use.
            FRations.Add(new Ration { ID = 2, ProjTyep = "引水工程", Ratio = new List<decimal> { 10.5m } });
            // ID 3 is 5 in all three groups, the same value block UID 3 carries.
            FRations.Add(new Ration { ID = 3, ProjTyep = "引水工程", Ratio = new List<decimal> { 5m } });
            // ID 4 is 7 and ID 5 on the next line is 8.5, whereas 枢纽工程 gives both 9.5.
            FRations.Add(new Ration { ID = 4, ProjTyep = "引水工程", Ratio = new List<decimal> { 7m } });
            FRations.Add(new Ration { ID = 5, ProjTyep = "引水工程", Ratio = new List<decimal> { 8.5m } });
            // ID 6 drops from 5.5 to 5; 河道工程 also uses 5.
            FRations.Add(new Ration { ID = 6, ProjTyep = "引水工程", Ratio = new List<decimal> { 5m } });
            // IDs 7 and 8 move together in every group: 10.5 for 枢纽工程, 9.5 here, 9.25 for 河道工程.
            FRations.Add(new Ration { ID = 7, ProjTyep = "引水工程", Ratio = new List<decimal> { 9.5m } });
            FRations.Add(new Ration { ID = 8, ProjTyep = "引水工程", Ratio = new List<decimal> { 9.5m } });
            // ID 9 stays at 7.25, equal to 枢纽工程 and to block UID 9.
            FRations.Add(new Ration { ID = 9, ProjTyep = "引水工程", Ratio = new List<decimal> { 7.25m } });
            // ID 10 is 4 in all three groups.
            FRations.Add(new Ration { ID = 10, ProjTyep = "引水工程", Ratio = new List<decimal> { 4m } });
            FRations.Add(new Ration { ID = 11, ProjTyep = "引水工程", Ratio = new List<decimal> { 6.25m } });
            // ID 12 falls to 8.5 here, against 10.5 for 枢纽工程.
            FRations.Add(new Ration { ID = 12, ProjTyep = "引水工程", Ratio = new List<decimal> { 8.5m } });
            // ID 13 drops to 70 for both 引水工程 and 河道工程, against 75 for 枢纽工程.
            FRations.Add(new Ration { ID = 13, ProjTyep = "引水工程", Ratio = new List<decimal> { 70m } });

            // The 河道工程 group is, at each ID, never higher than either other group and lower than
            // both at most IDs. It introduces 9.25 for IDs 7 and 8 and 7.25 for ID 12, values no
            // other group uses at those IDs.
            FRations.Add(new Ration { ID = 1, ProjTyep = "河道工程", Ratio = new List<decimal> { 4m } });
            // 8.5 for ID 2 is the figure 引水工程 uses for IDs 5 and 12 and 枢纽工程 uses for ID 1.
            FRations.Add(new Ration { ID = 2, ProjTyep = "河道工程", Ratio = new List<decimal> { 8.5m } });
            FRations.Add(new Ration { ID = 3, ProjTyep = "河道工程", Ratio = new List<decimal> { 5m } });
            // IDs 4 and 5 differ again, at 6 and 7, each lower than in either other group.
            FRations.Add(new Ration { ID = 4, ProjTyep = "河道工程", Ratio = new List<decimal> { 6m } });
            FRations.Add(new Ration { ID = 5, ProjTyep = "河道工程", Ratio = new List<decimal> { 7m } });
            FRations.Add(new Ration { ID = 6, ProjTyep = "河道工程", Ratio = new List<decimal> { 5m } });
            // 9.25 for IDs 7 and 8 is the only rate in the whole table with that value.
            FRations.Add(new Ration { ID = 7, ProjTyep = "河道工程", Ratio = new List<decimal> { 9.25m } });
            FRations.Add(new Ration { ID = 8, ProjTyep = "河道工程", Ratio = new List<decimal> { 9.25m } });
            // ID 9 is 6.25 here against 7.25 in both other groups; ID 11 is 6.25 in all three.
            FRations.Add(new Ration { ID = 9, ProjTyep = "河道工程", Ratio = new List<decimal> { 6.25m } });
            FRations.Add(new Ration { ID = 10, ProjTyep = "河道工程", Ratio = new List<decimal> { 4m } });
            FRations.Add(new Ration { ID = 11, ProjTyep = "河道工程", Ratio = new List<decimal> { 6.25m } });
            // 7.25 for ID 12 is the value the other two groups use for ID 9.
            FRations.Add(new Ration { ID = 12, ProjTyep = "河道工程", Ratio = new List<decimal> { 7.25m } });
            // The table ends at ID 13 in every group. Fee 14 (只取税金) and the FreeNoFree fee have no
            // Ration entry under any project type.
            FRations.Add(new Ration { ID = 13, ProjTyep = "河道工程", Ratio = new List<decimal> { 70m } });

            // Pairs a key string with a bracketed display name. Keys 1, 2 and 4 are the numbers
            // stored as FreeBase on the 人工费, 材料费 and 机械使用费 rows of every FeeFormulas block. "1+4"
            // names the first and third together, and "0" is paired with [输入值]. The leaf FreeBase
            // values 1, 2, 4, 8, 16 and 32 are distinct powers of two, so a sum such as 1+4 = 5
            // names one combination only. Keys are strings, so "1+4" is stored as text, not as the
            // integer 5.
            FQTJiShu = new List<KeyName>
            {
                new KeyName { Key = "1", Name = "[人工]" },
                new KeyName { Key = "2", Name = "[材料]" },
                new KeyName { Key = "4", Name = "[机械]" },
                new KeyName { Key = "1+4", Name = "[人工]+[机械]" },
                new KeyName { Key = "0", Name = "[输入值]" }
            };

            // Layout for the fee-category grid. The ten FileName values spell the Fee properties
            // set below (ID, Name, RGModulus, CLModulus, JXModulus, Print, CanEdit, Memo, Type,
            // ODR), one each. ID, CanEdit and ODR are hidden, and only ID is read-only. The three
            // 系数公式 text columns, the 类型 combo box and the 不打印 checkbox stay editable. Width is set
            // only on 名称 (200) and the three 系数公式 columns (100).
            ColumnsFetchFee.AddRange(new List<ColumnInfo>
            {
                new ColumnInfo { IsVisible = false, IsReadOnly = true, Type = ColType.Integer, DisplayName = "ID", FileName = "ID" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "名称", FileName = "Name", Width = 200 },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "人工系数公式", FileName = "RGModulus", Width = 100 },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "材料系数公式", FileName = "CLModulus", Width = 100 },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "机械系数公式", FileName = "JXModulus", Width = 100 },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.CheckBox, DisplayName = "不打印", FileName = "Print" },
                new ColumnInfo { IsVisible = false, IsReadOnly = false, Type = ColType.CheckBox, DisplayName = "可编辑", FileName = "CanEdit" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "备注", FileName = "Memo" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.ComboBox, DisplayName = "类型", FileName = "Type" },
                new ColumnInfo { IsVisible = false, IsReadOnly = false, Type = ColType.Integer, DisplayName = "排序", FileName = "ODR" }
            });

            // Layout for the fee-formula grid. FileName values spell FeeFormula properties, and
            // UID has no column. The Print column here binds text such as 打印, 为0不打印 or 不打印, unlike
            // the boolean Print of Fee. The 计算公式, 费用基础, 打印 and 级别 columns set no Type and so take
            // the ColumnInfo default. Only ODR sets a SortOrder, ascending; because ODR equals ID
            // in every row, rows appear in ID order, with ID 22 after 20.
            ColumnsFeeFormula.AddRange(new List<ColumnInfo>
            {
                new ColumnInfo { IsVisible = false, IsReadOnly = false, Type = ColType.Text, DisplayName = "标识", FileName = "ID" },
                new ColumnInfo { IsVisible = false, IsReadOnly = false, Type = ColType.Text, DisplayName = "标识", FileName = "PID" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "打印编号", FileName = "Code" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "名称", FileName = "Name" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "单位", FileName = "Unit" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, DisplayName = "计算公式", FileName = "Formula" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Number, DisplayName = "编规费率", FileName = "RatioBG" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Text, DisplayName = "调整费率公式", FileName = "RatioFormula" },
                new ColumnInfo { IsVisible = true, IsReadOnly = true, Type = ColType.Number, DisplayName = "计算费率", FileName = "Ratio" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, Type = ColType.Number, DisplayName = "费率", FileName = "Ratio" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, DisplayName = "费用基础", FileName = "FreeBase" },
                new ColumnInfo { IsVisible = true, IsReadOnly = false, DisplayName = "打印", FileName = "Print" },
                new ColumnInfo { IsVisible = false, IsReadOnly = false, DisplayName = "级别", FileName = "Level" },
                new ColumnInfo { IsVisible = false, IsReadOnly = false, Type = ColType.Integer, DisplayName = "排序", FileName = "ODR", SortOrder = DevExpress.Data.ColumnSortOrder.Ascending }
            });

            // Fifteen fee categories. IDs 1 to 14 are literal and the last uses the FreeNoFree
            // constant; the same fifteen values reappear as UID on the FeeFormulas blocks, giving
            // each category its own sheet. ODR runs 0 to 14. Type is 建筑工程 for IDs 1 to 12, 安装工程
            // for 13, and "-" for 14 and FreeNoFree. CanEdit is true only for IDs 7 and 13. Every
            // RGModulus, CLModulus and JXModulus is "*1", and every Print is false.
            Fees = new List<Fee>
            {
                new Fee { ID = 1, Name = "土方工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 0 },
                new Fee { ID = 2, Name = "石方工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 1 },
                new Fee { ID = 3, Name = "砂石备料工程(自采)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 2 },
                new Fee { ID = 4, Name = "模板工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 3 },
                new Fee { ID = 5, Name = "混凝土浇筑工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 4 },
                new Fee { ID = 6, Name = "钢筋制安工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 5 },
                new Fee { ID = 7, Name = "钻孔灌浆工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = true, Memo = "", Type = "建筑工程", ODR = 6 },
                new Fee { ID = 8, Name = "锚固工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 7 },
                new Fee { ID = 9, Name = "疏浚工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 8 },
                new Fee { ID = 10, Name = "掘进机施工隧道工程(1)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 9 },
                new Fee { ID = 11, Name = "掘进机施工隧道工程(2)", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 10 },
                new Fee { ID = 12, Name = "其他工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "建筑工程", ODR = 11 },
                new Fee { ID = 13, Name = "机电、金属结构设备安装工程", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = true, Memo = "", Type = "安装工程", ODR = 12 },
                new Fee { ID = 14, Name = "只取税金", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "-", ODR = 13 },
                new Fee { ID = FreeNoFree, Name = "不取费不取税", RGModulus = "*1", CLModulus = "*1", JXModulus = "*1", Print = false, CanEdit = false, Memo = "", Type = "-", ODR = 14 }
            };

            // Block UID 1, for Fee 1 土方工程. In every row, Ratio starts equal to RatioBG and
            // RatioFormula is "*1". 其他直接费 at 7.5 equals the sum of its six children (1 + 0.5 + 0 +
            // 3 + 2 + 1), a balance every block keeps. Taking each % row as that percent of the
            // sum its Formula names, 基本直接费 10000 gives 其他直接费 750, 直接费 10750 (现场经费 is 0), 间接费 850,
            // 利润 812 (7% of 11600), 税金 1365.32 (11% of 12412) and 合计 13777.32. Renaming a row
            // means editing every Formula string that spells the old name.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 1, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 1, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 1, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 1, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 1, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 1, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 1, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 1, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 1, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 1, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 1, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 8.5m, RatioFormula = "*1", Ratio = 8.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 1, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 1, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 1, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 1, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 1, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 2, for Fee 2 石方工程, matches UID 1 except for 间接费, which is 12.5 instead of
            // 8.5, the 枢纽工程 value for ID 2 in FRations. With 基本直接费 10000 that row becomes 1250, 利润
            // is 7% of 12000 = 840, 税金 is 11% of 12840 = 1412.4, and 合计 reaches 14252.4.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 2, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 2, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 2, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 2, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 2, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 2, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 2, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 2, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 2, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 2, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 2, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 12.5m, RatioFormula = "*1", Ratio = 12.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 2, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 2, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 2, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 2, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 2, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 3, for Fee 3 砂石备料工程(自采), differs from UID 1 in three rows. The 其他
            // surcharge is 0.5, so 其他直接费 falls to 7; 间接费 is 5; and 税金 is 3, the only nonzero tax
            // rate other than 11 in any block. With 基本直接费 10000 this gives 直接费 10700, 间接费 500, 利润
            // 784 (7% of 11200), 税金 359.52 (3% of 11984) and 合计 12343.52.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 3, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 3, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 3, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 3, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 3, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 3, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 3, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 3, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 3, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 3, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 3, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 5m, RatioFormula = "*1", Ratio = 5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 3, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 3, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 3, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 3, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 3, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 4, for Fee 4 模板工程, matches UID 1 except for 间接费 at 9.5, and is
            // value-for-value identical to block UID 5. The two are separate objects, so editing
            // one leaves the other unchanged. With 基本直接费 10000: 间接费 950, 利润 819 (7% of 11700), 税金
            // 1377.09 (11% of 12519), 合计 13896.09.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 4, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 4, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 4, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 4, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 4, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 4, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 4, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 4, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 4, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 4, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 4, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 9.5m, RatioFormula = "*1", Ratio = 9.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 4, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 4, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 4, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 4, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 4, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 5, for Fee 5 混凝土浇筑工程, with 间接费 9.5 like UID 4 and like FRations ID 5 in
            // the 枢纽工程 group. The worked figures are therefore the same as for UID 4, ending at 合计
            // 13896.09 for 基本直接费 10000.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 5, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 5, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 5, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 5, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 5, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 5, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 5, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 5, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 5, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 5, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 5, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 9.5m, RatioFormula = "*1", Ratio = 9.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 5, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 5, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 5, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 5, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 5, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 6, for Fee 6 钢筋制安工程, keeps the UID 1 sheet except for 间接费 at 5.5. For
            // 基本直接费 10000 that gives 550, then 利润 791 (7% of 11300), 税金 1330.01 (11% of 12091) and
            // 合计 13421.01.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 6, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 6, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 6, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 6, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 6, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 6, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 6, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 6, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 6, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 6, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 6, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 5.5m, RatioFormula = "*1", Ratio = 5.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 6, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 6, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 6, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 6, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 6, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 7, for Fee 7 钻孔灌浆工程, one of the two fees with CanEdit true. It sets 间接费 to
            // 10.5 and otherwise keeps the UID 1 rates. For 基本直接费 10000: 间接费 1050, 利润 826 (7% of
            // 11800), 税金 1388.86 (11% of 12626), 合计 14014.86.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 7, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 7, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 7, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 7, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 7, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 7, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 7, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 7, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 7, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 7, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 7, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 10.5m, RatioFormula = "*1", Ratio = 10.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 7, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 7, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 7, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 7, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 7, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 8, for Fee 8 锚固工程, has the same values as UID 7 in every row, including
            // 间接费 10.5, so it yields the same totals.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 8, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 8, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 8, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 8, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 8, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 8, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 8, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 8, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 8, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 8, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 8, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 10.5m, RatioFormula = "*1", Ratio = 10.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 8, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 8, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 8, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 8, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 8, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 9, for Fee 9 疏浚工程, with 间接费 at 7.25. For 基本直接费 10000 that row is 725, 利润
            // is 7% of 11475 = 803.25, and 税金 is 11% of 12278.25 = 1350.6075; decimal keeps all
            // four places.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 9, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 9, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 9, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 9, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 9, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 9, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 9, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 9, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 9, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 9, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 9, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 7.25m, RatioFormula = "*1", Ratio = 7.25m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 9, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 9, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 9, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 9, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 9, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 10, for the first 掘进机施工隧道工程 fee, has the lowest nonzero 间接费 of any block,
            // 4; everything else follows UID 1. For 基本直接费 10000: 间接费 400, 利润 780.5 (7% of 11150),
            // 税金 1312.355 (11% of 11930.5).
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 10, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 10, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 10, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 10, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 10, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 10, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 10, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 10, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 10, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 10, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 10, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 4m, RatioFormula = "*1", Ratio = 4m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 10, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 10, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 10, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 10, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 10, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 11, for the second 掘进机施工隧道工程 fee, differs from UID 10 only in 间接费, 6.25
            // against 4. For 基本直接费 10000 that row reads 625, and 利润 becomes 7% of 11375 = 796.25.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 11, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 11, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 11, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 11, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 11, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 11, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 11, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 11, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 11, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 11, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 11, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 6.25m, RatioFormula = "*1", Ratio = 6.25m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 11, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 11, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 11, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 11, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 11, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 12, for Fee 12 其他工程, with 间接费 10.5. It is the third block, after UID 7 and
            // UID 8, to use that figure, so its totals match theirs.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 12, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 12, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 12, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 12, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 12, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 12, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 12, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 12, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 7.5m, RatioFormula = "*1", Ratio = 7.5m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 12, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.5m, RatioFormula = "*1", Ratio = 0.5m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 12, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 12, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 10.5m, RatioFormula = "*1", Ratio = 10.5m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 12, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 12, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 12, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 12, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 12, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 13, for Fee 13 机电、金属结构设备安装工程, is the only sheet whose 间接费 Formula is 人工费
            // rather than 基本直接费, at 75. Its surcharges also differ: 夜间施工增加费 0.7 and 其他 1.5, which
            // with 1, 0, 3 and 2 sum to the 8.2 on 其他直接费. With 人工费 2000 inside 基本直接费 10000: 直接费
            // 10820, 间接费 1500, 利润 862.4 (7% of 12320), 税金 1450.064, 合计 14632.464.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 13, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 13, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 13, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 13, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 13, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 13, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 13, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 13, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 8.2m, RatioFormula = "*1", Ratio = 8.2m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 13, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 1m, RatioFormula = "*1", Ratio = 1m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0.7m, RatioFormula = "*1", Ratio = 0.7m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 3m, RatioFormula = "*1", Ratio = 3m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 2m, RatioFormula = "*1", Ratio = 2m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 1.5m, RatioFormula = "*1", Ratio = 1.5m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 13, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 13, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 75m, RatioFormula = "*1", Ratio = 75m, Formula = "人工费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 13, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 7m, RatioFormula = "*1", Ratio = 7m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 13, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 13, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 13, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 13, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Block UID 14, for Fee 14 只取税金: every rate is 0 except 税金 at 11, so 直接费 equals 基本直接费.
            // With 材料补差 and 未计价装置性材料费 at zero, 基本直接费 10000 gives 税金 1100 and 合计 11100. Print
            // settings match UID 1, so zero-rate rows marked 打印 keep that mark.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = 14, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = 14, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = 14, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = 14, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = 14, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = 14, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = 14, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = 14, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = 14, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = 14, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = 14, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = 14, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = 14, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "为0不打印" },
                new FeeFormula { UID = 14, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = 14, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 11m, RatioFormula = "*1", Ratio = 11m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = 14, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+材料补差+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // The block keyed by FreeNoFree, matching the Fee with that ID, differs from UID 14 in
            // three ways. 税金 is also 0. The 税金 and 合计 Formulas leave out 材料补差. 材料补差 is marked 不打印
            // instead of 为0不打印. With every rate zero, 合计 reduces to 直接费 plus 未计价装置性材料费, so 10000
            // and 500 total 10500.
            FeeFormulas.AddRange(new List<FeeFormula>
            {
                new FeeFormula { UID = FreeNoFree, ID = 1, PID = null, Code = "1", Level = 0, Name = "直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费+其他直接费+现场经费", FreeBase = 0, ODR = 1, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 2, PID = 1, Code = "1.1", Level = 1, Name = "基本直接费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "人工费+材料费+机械使用费+其他费用+中间单价", FreeBase = 0, ODR = 2, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 3, PID = 2, Code = "1.1.1", Level = 2, Name = "人工费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 1, ODR = 3, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 4, PID = 2, Code = "1.1.2", Level = 2, Name = "材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 2, ODR = 4, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 5, PID = 2, Code = "1.1.3", Level = 2, Name = "机械使用费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 4, ODR = 5, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 6, PID = 2, Code = "1.1.4", Level = 2, Name = "其他费用", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 32, ODR = 6, Print = "为0不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 7, PID = 2, Code = "1.1.5", Level = 2, Name = "中间单价", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 16, ODR = 7, Print = "为0不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 8, PID = 1, Code = "1.2", Level = 1, Name = "其他直接费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 8, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 9, PID = 8, Code = "1.2.1", Level = 2, Name = "冬雨季施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 9, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 10, PID = 8, Code = "1.2.2", Level = 2, Name = "夜间施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 10, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 11, PID = 8, Code = "1.2.3", Level = 2, Name = "特殊地区施工增加费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 11, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 12, PID = 8, Code = "1.2.4", Level = 2, Name = "临时设施费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 12, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 13, PID = 8, Code = "1.2.5", Level = 2, Name = "安全生产措施费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 13, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 14, PID = 8, Code = "1.2.6", Level = 2, Name = "其他", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 14, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 15, PID = 1, Code = "1.3", Level = 1, Name = "现场经费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 15, Print = "为0不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 16, PID = null, Code = "2", Level = 0, Name = "间接费", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "基本直接费", FreeBase = 0, ODR = 16, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 17, PID = null, Code = "3", Level = 0, Name = "利润", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费", FreeBase = 0, ODR = 17, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 18, PID = null, Code = "4", Level = 0, Name = "材料补差", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = -1, ODR = 18, Print = "不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 19, PID = null, Code = "5", Level = 0, Name = "未计价装置性材料费", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "", FreeBase = 8, ODR = 19, Print = "为0不打印" },
                new FeeFormula { UID = FreeNoFree, ID = 20, PID = null, Code = "6", Level = 0, Name = "税金", Unit = "%", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+未计价装置性材料费", FreeBase = 0, ODR = 20, Print = "打印" },
                new FeeFormula { UID = FreeNoFree, ID = 22, PID = null, Code = "7", Level = 0, Name = "合计", Unit = "元", RatioBG = 0m, RatioFormula = "*1", Ratio = 0m, Formula = "直接费+间接费+利润+未计价装置性材料费+税金", FreeBase = 0, ODR = 22, Print = "打印" }
            });

            // Returns the instance itself, not a copy, so the caller receives the same object
            // whose fields were just replaced and can chain further calls on it.
            return this;
        }
    }
}

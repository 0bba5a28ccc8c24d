/*
 * Builds the unit-price analysis of one inventory detail. CopyFoundAndDetail must run first, since
 * it fills GroupAndRCJs, which both views read. GetSplitView prices each quota item's fee rows
 * through CalculateFee, keeps them in FeeFormulas by item code and returns one total row per item.
 * GetUnionView merges the resources of all items by code.
 */
using AutoMapper;
using DynamicExpresso;
using ELREVEX.Calculate.Ancillary;
using ELREVEX.DB.WandH;
using ELREVEX.Templabe.TmpFetchFee;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ELREVEX.Calculate
{
    /// <summary>
    /// 清单单价分析：各定额的人材机、取费计算结果与汇总
    /// </summary>
    public class CalculateView
    {
        [JsonIgnore]
        public PBase PBase { get; set; }

        [JsonIgnore]
        public QueryJC QueryJC { get; set; }

        [JsonIgnore]
        public QueryFQT QueryFQT { get; set; }

        public List<FoundFQT> FoundFQTs { get; set; } = new List<FoundFQT>();

        /// <summary>
        /// 定额与其人材机
        /// </summary>
        public List<GroupAndRCJ> GroupAndRCJs { get; set; }

        /// <summary>
        /// 各定额（按定额编码）的取费行
        /// </summary>
        public Dictionary<string, List<FeeFormula>> FeeFormulas { get; set; } = new Dictionary<string, List<FeeFormula>>();

        public List<FeeFormula> SplitView { get; set; }

        public List<FeeFormula> UnionView { get; set; }

        public void CopyFoundAndDetail(ProjInventoryDetail detail)
        {
            GroupAndRCJs = GroupAndRCJ.Create(detail);
        }

        /// <summary>
        /// 每条定额一行：ID 为定额编码，Price 为其合计，SubPrice = Price × 定额数量
        /// </summary>
        public List<FeeFormula> GetSplitView()
        {
            SplitView = GroupAndRCJs.Select(g =>
            {
                List<FeeFormula> rows = CalculateFee(g);
                // A repeated item code overwrites the earlier entry.
                FeeFormulas[g.Group.Code] = rows;
                FeeFormula split = Mapper.Map<FeeFormula>(g.Group);
                // The item total is the Price of the last top-level row (empty PID) by ODR; Last
                // throws when there is none.
                split.Price = rows.Where(r => string.IsNullOrEmpty(r.PID)).OrderBy(r => r.ODR).Last().Price;
                split.SubPrice = split.Price * split.Amount;
                return split;
            }).ToList();
            return SplitView;
        }

        /// <summary>
        /// 所有定额的人材机按编码合并，消耗量与合价乘以定额数量
        /// </summary>
        public List<FeeFormula> GetUnionView()
        {
            // Rows with FreeBase −1, the limit-price differences, are left out. Example: code X
            // with SubPrice 10 in an item of Amount 2 and SubPrice 5 in one of Amount 3 gives
            // SubPrice 35, and the other fields come from the first occurrence.
            UnionView = GroupAndRCJs.SelectMany(g => g.RCJ.Where(r => r.FreeBase != -1).Select(r => new { g.Group, RCJ = r }))
                .GroupBy(m => m.RCJ.Code)
                .Select(m =>
                {
                    FeeFormula union = Mapper.Map<FeeFormula>(m.First().RCJ);
                    union.SubAmount = m.Sum(x => x.RCJ.SubAmount * x.Group.Amount);
                    union.SubPrice = m.Sum(x => x.RCJ.SubPrice * x.Group.Amount);
                    return union;
                }).ToList();
            return UnionView;
        }

        /// <summary>
        /// 一条定额的取费：公式为空的行取其费用基础的人材机合价（人工、材料、机械先接取费类别的系数公式），
        /// 其余行按公式计算（以行名称引用同一取费类别的其他行），单位为 % 时乘以费率 / 100
        /// </summary>
        private List<FeeFormula> CalculateFee(GroupAndRCJ g)
        {
            // FetchFeeID must be set and must name a loaded fee, or Value and First throw.
            int feeID = g.Group.FetchFeeID.Value;
            Fee fee = FFactory.IT.Fees.First(m => m.ID == feeID);
            List<FeeFormula> rows = Mapper.Map<List<FeeFormula>>(FFactory.IT.GetFeeFormulas(feeID));
            Dictionary<string, decimal> values = new Dictionary<string, decimal>();
            // Memoized by row name and recursive: identifiers in a formula resolve to rows of that
            // name and are computed on demand, so row order does not matter. Every name must match
            // a row, or First throws, and formulas must not refer back to themselves, because a
            // value is cached only after it is computed.
            decimal Value(FeeFormula row)
            {
                decimal value;
                if (values.TryGetValue(row.Name, out value)) return value;
                // Example: RatioBG 5 with RatioFormula "*1.2" gives Ratio 6. The invariant culture
                // keeps a decimal point the parser can read.
                row.Ratio = Instance.Eval(row.RatioBG.ToString(CultureInfo.InvariantCulture) + row.RatioFormula);
                if (string.IsNullOrEmpty(row.FormulaRes))
                {
                    decimal sum = g.RCJ.Where(m => m.FreeBase == row.FreeBase).Sum(m => m.SubPrice);
                    // A base row sums the item's resources of its FreeBase and appends the
                    // modulus, so 100 with a modulus such as "*1.1" gives 110; no percentage is
                    // applied here.
                    value = Instance.Eval(sum.ToString(CultureInfo.InvariantCulture) + Modulus(fee, row.FreeBase));
                }
                else
                {
                    IEnumerable<string> names = new Interpreter().DetectIdentifiers(row.FormulaRes).UnknownIdentifiers;
                    value = Instance.Eval(row.FormulaRes, names.Select(n => new Parameter(n, Value(rows.First(r => r.Name == n)))).ToList());
                    // Example: "A+B" with A 100, B 50, unit % and Ratio 6 gives 150 × 6 / 100 = 9.
                    if (row.Unit == "%") value = value * row.Ratio / 100;
                }
                row.Price = value;
                values[row.Name] = value;
                return value;
            }
            rows.ForEach(r => Value(r));
            return rows;
        }

        private static string Modulus(Fee fee, int FreeBase)
        {
            switch (FreeBase)
            {
                case 1: return fee.RGModulus;
                case 2: return fee.CLModulus;
                case 4: return fee.JXModulus;
                default: return "";
            }
        }
    }
}

/*
 * Shared helpers for the pricing code: expression evaluation, consumption and total calculation,
 * limit-price splitting, unit scaling and the tool-amortization lookups. Amounts are turned into
 * expression text with the invariant culture so the decimal point survives any system locale.
 */
using ELREVEX.DB.WandH;
using DynamicExpresso;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ELREVEX.Calculate
{
    /// <summary>
    /// 计算公用方法
    /// </summary>
    public static class Instance
    {
        /// <summary>
        /// 表达式求值，数字均按 decimal
        /// </summary>
        public static decimal Eval(string Expression, IEnumerable<Parameter> Parameters = null)
        {
            // Literals are read as decimal, so "1/3" yields 0.333… rather than integer 0.
            Interpreter interpreter = new Interpreter().SetDefaultNumberType(DefaultNumberType.Decimal);
            return interpreter.Eval<decimal>(Expression, (Parameters ?? new Parameter[0]).ToArray());
        }

        /// <summary>
        /// 消耗量：FAmount 后接换算公式（"*1" 不变）
        /// </summary>
        public static decimal GetSubAmount(string ChangeFormula, decimal FAmount)
        {
            // Example: FAmount 2.5 with "*1.2" evaluates "2.5*1.2" to 3.0.
            return Eval(FAmount.ToString(CultureInfo.InvariantCulture) + ChangeFormula);
        }

        /// <summary>
        /// 合价：单价 × 消耗量，单位为 % 时再除以 100
        /// </summary>
        public static decimal GetSubPrice(decimal Price, decimal SubAmount, string Unit)
        {
            // Example: price 200 and amount 3 give 600, or 6 with unit %.
            return Unit == "%" ? Price * SubAmount / 100 : Price * SubAmount;
        }

        /// <summary>
        /// 限价：单价高于限价的人材机按限价计，差额 × 消耗量进入 limit（FreeBase −1，材料补差）
        /// </summary>
        public static void SplitLimitPirce(List<FeeFormula> rcj, List<FeeFormula> limit)
        {
            // A LimitPrice of 0 leaves the row unlimited. Example: Price 120, LimitPrice 100 and
            // SubAmount 3 add a difference row with Price 20 and SubPrice 60, and leave the row at
            // Price 100 and SubPrice 300.
            rcj.Where(m => m.LimitPrice > 0 && m.LimitPrice < m.Price).ToList().ForEach(m =>
            {
                FeeFormula diff = AutoMapper.Mapper.Map<FeeFormula>(m);
                diff.FreeBase = -1;
                diff.Price = m.Price - m.LimitPrice;
                diff.SubPrice = diff.Price * m.SubAmount;
                limit.Add(diff);
                m.Price = m.LimitPrice;
                m.SubPrice = GetSubPrice(m.Price, m.SubAmount, m.Unit);
            });
        }

        /// <summary>
        /// 单位换算：price × N(unit) / N(punit)，N 为单位前的数字（"100m3" 为 100，"m3" 为 1）
        /// </summary>
        public static decimal CalculatePUnit(ProjInventoryDetail detail, decimal price, string unit, string punit)
        {
            // Example: price 50 from "100m3" to "m3" gives 50 × 100 / 1 = 5000.
            return price * UnitNumber(unit) / UnitNumber(punit);
        }

        public static decimal CalculatePUnit(decimal price, string unit)
        {
            return price / UnitNumber(unit);
        }

        private static decimal UnitNumber(string unit)
        {
            // Only leading digits and dots count, so "m3" and a null unit both give 1.
            string number = new string((unit ?? "").TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            return number == "" ? 1 : decimal.Parse(number, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 是否工器具摊销：编码在打开工程的 FQT 表中
        /// </summary>
        public static bool IsFQT(string DetailCode)
        {
            return new QueryFQT(ELREVEX.WandH.Instance.I.WH).IsFQT(DetailCode);
        }

        /// <summary>
        /// 工器具摊销的计算基数，其余编码为空串
        /// </summary>
        public static string GetFqtJiShu(string DetailCode)
        {
            FQT fqt = PBase.DBEntities.FQT.FirstOrDefault(m => m.UCode == DetailCode);
            // Unlike QueryFQT.GetFqtJiShu, an unknown code yields an empty string instead of an
            // exception.
            return fqt == null ? "" : fqt.JiShu;
        }
    }
}

/*
 * Formats an amount with the yuan unit. GetPrice returns the amount unchanged, so 12.5 becomes
 * "12.5元" under a culture that uses a decimal point.
 */
namespace ELREVEX.Core.Convert
{
    /// <summary>
    /// 金额及其货币单位
    /// </summary>
    public class MoneyUnit
    {
        public const string Unit = "元";

        public static decimal GetPrice(decimal price)
        {
            return price;
        }

        public static string GetPirceAndUnionUnit(decimal price)
        {
            return GetPrice(price) + Unit;
        }
    }
}

/*
 * Rounds values to the configured number of decimals, for prices or for totals, with midpoints
 * rounded away from zero: 2.345 at two places gives 2.35, not 2.34.
 */
using System;

namespace ELREVEX.Calculate
{
    /// <summary>
    /// 小数位数：单价与合价分别取位
    /// </summary>
    public class DecimalFormat
    {
        public enum UsedDecimals
        {
            PriceDecimals,
            TotalDecimals
        }

        public int PriceDecimals { get; set; }

        public int TotalDecimals { get; set; }

        public decimal Convert(decimal value, UsedDecimals used = UsedDecimals.PriceDecimals)
        {
            return Math.Round(value, used == UsedDecimals.TotalDecimals ? TotalDecimals : PriceDecimals, MidpointRounding.AwayFromZero);
        }
    }
}

/*
 * Spells an amount in Chinese capital numerals as yuan, jiao and fen. The yuan part is split into
 * four-digit groups, each spelled by GroupString and followed by its unit (万, 亿, 万亿). A 零 marks
 * zeros skipped between spelled digits.
 */
using System;
using System.Globalization;

namespace ELREVEX.Core
{
    /// <summary>
    /// 金额大写
    /// </summary>
    public class MoneyToString
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] SmallUnits = { "", "拾", "佰", "仟" };
        private static readonly string[] BigUnits = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 例如 "12343.52" 得 "壹万贰仟叁佰肆拾叁元伍角贰分"；不是数字时为空
        /// </summary>
        public static string GetCnString(string money)
        {
            decimal value;
            // Thousands separators are accepted, so "1,234.5" parses. The amount is rounded to
            // cents first, so 0.125 gives 壹角叁分.
            if (!decimal.TryParse(money, NumberStyles.Number, CultureInfo.InvariantCulture, out value)) return "";
            value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            string sign = value < 0 ? "负" : "";
            value = Math.Abs(value);
            long yuan = (long)Math.Truncate(value);
            int cents = (int)((value - yuan) * 100);
            int jiao = cents / 10, fen = cents % 10;
            if (yuan == 0 && cents == 0) return "零元整";

            string res = "";
            bool zero = false;
            for (int g = 3; g >= 0; g--)
            {
                // The four groups cover yuan values below 10^16. Example: 10005 gives 壹万, then 零
                // before the group 5 because it is below 1000, so the result is 壹万零伍元整.
                long group = yuan / (long)Math.Pow(10000, g) % 10000;
                if (group == 0)
                {
                    zero = res != "";
                    continue;
                }
                if (zero || (res != "" && group < 1000)) res += "零";
                res += GroupString((int)group) + BigUnits[g];
                zero = false;
            }
            if (yuan > 0) res += "元";

            if (cents == 0) return sign + res + "整";
            // When jiao is zero and yuan is not, 零 takes its place: 1.05 gives 壹元零伍分.
            if (jiao > 0) res += Digits[jiao] + "角";
            else if (yuan > 0) res += "零";
            if (fen > 0) res += Digits[fen] + "分";
            return sign + res;
        }

        private static string GroupString(int group)
        {
            string res = "";
            bool zero = false;
            for (int i = 3; i >= 0; i--)
            {
                // Example: 1010 gives 壹仟, then a skipped hundreds digit, then 零壹拾, so the result
                // is 壹仟零壹拾.
                int d = group / (int)Math.Pow(10, i) % 10;
                if (d == 0)
                {
                    zero = res != "";
                    continue;
                }
                if (zero) res += "零";
                res += Digits[d] + SmallUnits[i];
                zero = false;
            }
            return res;
        }
    }
}

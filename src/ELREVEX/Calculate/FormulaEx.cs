using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Calculate
{
    /// <summary>
    /// 公式
    /// </summary>
    public class FormulaEx
    {
        /// <summary>
        /// 公式中的名称与数字，例如 "A+x" 得 A、x
        /// </summary>
        public static List<string> SplitF(string Formula)
        {
            return Formula.Split('+', '-', '*', '/', '(', ')', ' ').Where(m => m != "").ToList();
        }
    }
}

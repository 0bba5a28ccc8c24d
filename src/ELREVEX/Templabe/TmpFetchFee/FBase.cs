/*
 * Holds the lists a fee-rate template supplies: project types, rate names, grid column setups, fee
 * categories, formula rows, rates and cost bases, plus the row classes for them. GetFeeFormulas
 * picks the formula rows of one fee category by matching FeeFormula.UID to Fee.ID.
 */
using ELREVEX.Control;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Templabe.TmpFetchFee
{
    /// <summary>
    /// 取费模板基类
    /// </summary>
    public class FBase
    {
        /// <summary>
        /// 不取费不取税的取费标识
        /// </summary>
        public const int FreeNoFree = 99;

        public List<string> Project_Type { get; set; }//工程类别

        public List<string> RationName { get; set; }//费率名称

        public string DetaultProject_Type { get; set; }

        public List<ColumnInfo> ColumnsFetchFee { get; set; }

        public List<ColumnInfo> ColumnsFeeFormula { get; set; }

        public List<Fee> Fees { get; set; }//取费类别

        public List<FeeFormula> FeeFormulas { get; set; }//取费公式

        public List<Ration> FRations { get; set; }//费率

        public List<KeyName> FQTJiShu { get; set; }//费用基数

        /// <summary>
        /// 该取费类别的公式行；没有时为 null
        /// </summary>
        public List<FeeFormula> GetFeeFormulas(int ID)
        {
            // Where on a null FeeFormulas throws ArgumentNullException, so the list must be loaded
            // first. Rows keep their list order; for example, with UID values 2, 3, 3 and ID 3,
            // the last two rows come back.
            List<FeeFormula> ls = FeeFormulas.Where(m => m.UID == ID).ToList();
            // An empty match becomes null, so callers test for null rather than for an empty list.
            return ls.Count == 0 ? null : ls;
        }
    }

    /// <summary>
    /// 取费类别
    /// </summary>
    public class Fee
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string RGModulus { get; set; }//人工系数公式
        public string CLModulus { get; set; }//材料系数公式
        public string JXModulus { get; set; }//机械系数公式
        public bool Print { get; set; }
        public bool CanEdit { get; set; }
        public string Memo { get; set; }
        public string Type { get; set; }
        public int ODR { get; set; }
    }

    /// <summary>
    /// 取费公式行
    /// </summary>
    public class FeeFormula
    {
        /// <summary>
        /// Ties the row to a Fee by that fee's ID; GetFeeFormulas filters on it.
        /// </summary>
        public int UID { get; set; }//取费类别
        public int ID { get; set; }
        public int? PID { get; set; }
        public string Code { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal RatioBG { get; set; }//编规费率
        public string RatioFormula { get; set; }//调整费率公式
        public decimal Ratio { get; set; }
        public string Formula { get; set; }
        public int FreeBase { get; set; }//费用基础
        public int ODR { get; set; }
        public string Print { get; set; }
    }

    /// <summary>
    /// 工程类别费率
    /// </summary>
    public class Ration
    {
        public int ID { get; set; }
        public string ProjTyep { get; set; }
        public List<decimal> Ratio { get; set; }
    }

    public class KeyName
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }
}

/*
 * One row of the calculation views, used for quota items, resources and fee lines alike;
 * CalculateView and Instance fill only the fields each case needs.
 */
namespace ELREVEX.Calculate
{
    /// <summary>
    /// 计算行：定额、人材机或取费公式行
    /// </summary>
    public class FeeFormula
    {
        public string ID { get; set; }
        public string PID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public int Level { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        public decimal Amount { get; set; }
        public decimal SubAmount { get; set; }
        public decimal LimitPrice { get; set; }//限价
        public decimal SubLimitPrice { get; set; }
        public string ChangeFormula { get; set; }//换算公式
        public string Formula { get; set; }
        public string FormulaRes { get; set; }//模板公式
        public decimal RatioBG { get; set; }
        public string RatioFormula { get; set; }
        public decimal Ratio { get; set; }
        /// <summary>
        /// 1, 2 and 4 select the labor, material and machinery modulus in CalculateView; −1 marks a
        /// limit-price difference row, which the union view leaves out.
        /// </summary>
        public int FreeBase { get; set; }//费用基础
        public int ODR { get; set; }
        public string Print { get; set; }
        public int? FetchFeeID { get; set; }
        public bool IsFeeFormula { get; set; }
        public bool isFQT { get; set; }
    }
}

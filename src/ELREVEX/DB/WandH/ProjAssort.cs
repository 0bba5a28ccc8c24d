/*
 * Plain row classes for assemblies and their parts; a part points at its assembly through
 * AssortCode holding the assembly's UCode.
 */
namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程构件
    /// </summary>
    public class ProjAssort
    {
        public string UCode { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>
    /// 工程构件部件
    /// </summary>
    public class ProjAssortDetail
    {
        /// <summary>
        /// 所属构件 UCode
        /// </summary>
        public string AssortCode { get; set; }
        /// <summary>
        /// Price, LimitPrice and FAmount each come with a Sub counterpart, and ChangeFormula sits
        /// beside them.
        /// </summary>
        public string DetailCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        public decimal LimitPrice { get; set; }
        public decimal SubLimitPrice { get; set; }
        public decimal FAmount { get; set; }
        public decimal SubAmount { get; set; }
        public string ChangeFormula { get; set; }
    }
}

/*
 * Plain data for standard assemblies and their parts. Each UAssortDetail points to its assembly
 * through FAssortUCode, which holds that assembly's UCode, and carries its own price and amount.
 */
namespace ELREVEX.DB.FoundU
{
    /// <summary>
    /// 标准构件
    /// </summary>
    public class UAssort
    {
        public string UCode { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>
    /// 标准构件部件
    /// </summary>
    public class UAssortDetail
    {
        /// <summary>
        /// 所属构件 UCode
        /// </summary>
        public string FAssortUCode { get; set; }
        public string UDetailCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
    }
}

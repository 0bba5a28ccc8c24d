namespace ELREVEX.Core
{
    /// <summary>
    /// 公式计算行
    /// </summary>
    public class FormulaDTO
    {
        /// <summary>
        /// 公式原文
        /// </summary>
        public string FormulaRes { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// 是否已计算
        /// </summary>
        public bool isCal { get; set; }
    }
}

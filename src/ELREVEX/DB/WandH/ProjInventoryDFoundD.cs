namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 定额的人材机组成
    /// </summary>
    public class ProjInventoryDFoundD
    {
        public int ID { get; set; }
        /// <summary>
        /// 所属定额 Code
        /// </summary>
        public string PCode { get; set; }
        /// <summary>
        /// 人材机编号
        /// </summary>
        public string DetailCode { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// 限价
        /// </summary>
        public decimal LimitPrice { get; set; }
        /// <summary>
        /// 定额含量
        /// </summary>
        public decimal FAmount { get; set; }
        /// <summary>
        /// 换算后含量
        /// </summary>
        public decimal SubAmount { get; set; }
        public decimal SubPrice { get; set; }
        /// <summary>
        /// 换算公式（如 "*1"）
        /// </summary>
        public string ChangeFormula { get; set; }
        /// <summary>
        /// 费用基数：1 人工，2 材料，4 机械，8 未计价装置性材料，16 中间单价，32 其他
        /// </summary>
        public int GljType { get; set; }
    }
}

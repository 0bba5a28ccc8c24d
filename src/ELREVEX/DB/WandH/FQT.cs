namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工器具摊销
    /// </summary>
    public class FQT
    {
        public string UCode { get; set; }
        /// <summary>
        /// 计算基数（"1"、"2"、"4"、"1+4"、"0"）
        /// </summary>
        public string JiShu { get; set; }
        public bool AllowDelete { get; set; }
    }
}

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 当前工程
    /// </summary>
    public class PCore
    {
        /// <summary>
        /// 当前工程项目（属于 Instance.I.WH 的上下文）
        /// </summary>
        public static ProProject CurrentProProject { get; set; }
    }
}

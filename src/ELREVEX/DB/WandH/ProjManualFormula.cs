namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程人工公式
    /// </summary>
    public class ProjManualFormula
    {
        /// <summary>
        /// 公式
        /// </summary>
        public string Formula { get; set; }
    }
}

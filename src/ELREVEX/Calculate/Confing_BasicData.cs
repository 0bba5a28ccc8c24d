namespace ELREVEX.Calculate
{
    /// <summary>
    /// 基础数据
    /// </summary>
    public class Confing_BasicData
    {
        /// <summary>
        /// 清单类别（ProjInventory.Type）
        /// </summary>
        public enum ProjInventoryType
        {
            建筑工程,
            安装工程,
            独立费
        }
    }
}

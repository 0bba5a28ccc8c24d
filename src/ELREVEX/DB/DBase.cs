using ELREVEX.DB.WandH;

namespace ELREVEX.DB
{
    /// <summary>
    /// 数据库基类：持有工程数据库上下文
    /// </summary>
    public class DBase
    {
        /// <summary>
        /// 工程数据库上下文
        /// </summary>
        public WandHEntities dbEntities { get; protected set; }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            dbEntities.SaveChanges();
        }
    }
}

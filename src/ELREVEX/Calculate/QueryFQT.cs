/*
 * Query helpers bound to one PBase: QueryFQT checks and reads tool-amortization rows by code, and
 * QueryJC only keeps the database reference.
 */
using ELREVEX.DB.WandH;
using System.Linq;

namespace ELREVEX.Calculate
{
    /// <summary>
    /// 工器具摊销（FQT）查询
    /// </summary>
    public class QueryFQT
    {
        PBase PBase { get; set; }

        public QueryFQT(PBase PBase)
        {
            this.PBase = PBase;
        }

        public bool IsFQT(string DetailCode)
        {
            return PBase.DbEntities.FQT.Any(m => m.UCode == DetailCode);
        }

        /// <summary>
        /// 计算基数，FQTJiShu 的键
        /// </summary>
        public string GetFqtJiShu(string DetailCode)
        {
            // First throws when no row has this code, so check IsFQT beforehand.
            return PBase.DbEntities.FQT.Where(m => m.UCode == DetailCode).First().JiShu;
        }
    }

    /// <summary>
    /// 基础价格查询
    /// </summary>
    public class QueryJC
    {
        PBase PBase { get; set; }

        public QueryJC(PBase PBase)
        {
            this.PBase = PBase;
        }
    }
}

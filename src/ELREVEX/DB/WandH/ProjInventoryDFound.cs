using System.Collections.Generic;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 清单项的定额
    /// </summary>
    public class ProjInventoryDFound
    {
        public ProjInventoryDFound()
        {
            this.ProjInventoryDFoundD = new List<ProjInventoryDFoundD>();
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 所属清单项 Code
        /// </summary>
        public string PCode { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Amount { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        /// <summary>
        /// 取费标识
        /// </summary>
        public int? FetchFeeID { get; set; }
        /// <summary>
        /// 工器具摊销计算结果（JSON）
        /// </summary>
        public string Expand { get; set; }
        public int ODR { get; set; }

        /// <summary>
        /// 人材机组成（按 PCode = Code）
        /// </summary>
        public ICollection<ProjInventoryDFoundD> ProjInventoryDFoundD { get; set; }
    }
}

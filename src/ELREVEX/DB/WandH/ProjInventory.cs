using System.Collections.Generic;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程清单
    /// </summary>
    public class ProjInventory
    {
        public ProjInventory()
        {
            this.ProjInventoryDetail = new List<ProjInventoryDetail>();
        }

        public int ID { get; set; }
        /// <summary>
        /// 清单名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 清单类型（如 独立费）
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 由其他清单计算的公式
        /// </summary>
        public string Formula { get; set; }
        /// <summary>
        /// 建安价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 设备价
        /// </summary>
        public decimal DrivePrice { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal SubPrice { get; set; }

        /// <summary>
        /// 清单项（按 ProjInventoryID）
        /// </summary>
        public ICollection<ProjInventoryDetail> ProjInventoryDetail { get; set; }
    }
}

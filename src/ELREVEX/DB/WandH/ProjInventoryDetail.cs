using System.Collections.Generic;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 清单项
    /// </summary>
    public class ProjInventoryDetail
    {
        public ProjInventoryDetail()
        {
            this.ProjInventoryDFound = new List<ProjInventoryDFound>();
        }

        /// <summary>
        /// 标识
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 所属清单
        /// </summary>
        public int ProjInventoryID { get; set; }
        /// <summary>
        /// 父项 Code
        /// </summary>
        public string PCode { get; set; }
        /// <summary>
        /// 引用项 Code
        /// </summary>
        public string Reference { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Amount { get; set; }
        public decimal Price { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// 设备单价
        /// </summary>
        public decimal DrivePrice { get; set; }
        /// <summary>
        /// 设备合价
        /// </summary>
        public decimal DriveTotal { get; set; }
        /// <summary>
        /// 取费标识，null 为未设置取费
        /// </summary>
        public int? FetchFeeID { get; set; }
        /// <summary>
        /// 计算结果（JSON）
        /// </summary>
        public string CalculateView { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 技术条款
        /// </summary>
        public string MainTechCode { get; set; }
        /// <summary>
        /// 工作内容
        /// </summary>
        public string WorkContent { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 清单级别
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 清单排序
        /// </summary>
        public int ODR { get; set; }

        /// <summary>
        /// 定额（按 PCode = Code）
        /// </summary>
        public ICollection<ProjInventoryDFound> ProjInventoryDFound { get; set; }
    }
}

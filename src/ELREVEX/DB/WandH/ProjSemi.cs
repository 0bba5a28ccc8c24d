/*
 * Three-level tree for semi-finished items: a ProjSemi holds foundations, and each foundation
 * holds its labour, material and machine detail rows. Each constructor that owns a collection
 * starts it as an empty list, so items can be added to a new object without a null check. Fee ids
 * appear at both the item and the foundation level, and each is nullable.
 */
using System.Collections.Generic;

namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程半成品（内定额）
    /// </summary>
    public class ProjSemi
    {
        public ProjSemi()
        {
            this.ProjSemiFoundation = new List<ProjSemiFoundation>();
        }

        /// <summary>
        /// 取费标识
        /// </summary>
        public int? FetchFeeID { get; set; }

        public ICollection<ProjSemiFoundation> ProjSemiFoundation { get; set; }
    }

    /// <summary>
    /// 半成品的定额
    /// </summary>
    public class ProjSemiFoundation
    {
        public ProjSemiFoundation()
        {
            this.ProjSemiFoundationDetail = new List<ProjSemiFoundationDetail>();
        }

        public string UCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Separate from ProjSemi.FetchFeeID; the two can differ or be null independently.
        /// </summary>
        public int? FetchFeeID { get; set; }

        public ICollection<ProjSemiFoundationDetail> ProjSemiFoundationDetail { get; set; }
    }

    /// <summary>
    /// 半成品定额的人材机组成
    /// </summary>
    public class ProjSemiFoundationDetail
    {
        public int ID { get; set; }
        public string DetailCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        public decimal LimitPrice { get; set; }
        public decimal SubLimitPrice { get; set; }
        public decimal FAmount { get; set; }
        public decimal SubAmount { get; set; }
        public string ChangeFormula { get; set; }
        public int GljType { get; set; }
    }
}

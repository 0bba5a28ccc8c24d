/*
 * Holds the tool-amortization rows of one quota item and prices each one from the item's other
 * resource rows. Add stamps a row with its JiShu base before storing it, and CalculateFQTPrice
 * reads that base later, so rows have to come in through Add.
 */
using ELREVEX.DB.WandH;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Calculate.Ancillary
{
    /// <summary>
    /// 一条定额中的工器具摊销（FQT）人材机及其计算
    /// </summary>
    public class FoundFQT
    {
        public List<FQTDetail> FQTDetails { get; set; } = new List<FQTDetail>();

        public void Add(FQTDetail detail, string JiShu)
        {
            detail.JiShu = JiShu;
            FQTDetails.Add(detail);
        }

        /// <summary>
        /// FQT 单价 = 其余人材机中 GljType 属于其基数（如 "1+4" 为人工加机械）的合价之和；基数 "0" 为输入值，保留原单价
        /// </summary>
        public void CalculateFQTPrice(List<ProjInventoryDFoundD> FoundDs)
        {
            FQTDetails.ForEach(fqt =>
            {
                if (fqt.JiShu == "0") return;
                // A base such as "1+4" becomes [1, 4]; the price is then the sum of SubPrice over
                // the rows whose GljType is 1 or 4, excluding the row's own ID so it does not
                // count itself.
                List<int> bases = fqt.JiShu.Split('+').Select(int.Parse).ToList();
                fqt.Price = FoundDs.Where(m => m.ID != fqt.ID && bases.Contains(m.GljType)).Sum(m => m.SubPrice);
            });
        }
    }

    /// <summary>
    /// 工器具摊销人材机
    /// </summary>
    public class FQTDetail
    {
        public int ID { get; set; }
        public string DetailCode { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// 计算基数（由 FoundFQT.Add 给出，不从人材机映射）
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        internal string JiShu { get; set; }
    }
}

/*
 * Code, name and amount, the same three fields as ProjReport.
 */
namespace ELREVEX.Report
{
    /// <summary>
    /// 报表中间数据：两种报表实体经它互相转换
    /// </summary>
    public class MidReport
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
    }
}

/*
 * Summary row for reports: a code, a name and a decimal amount.
 */
namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程报表汇总行（计量汇总、材料汇总）
    /// </summary>
    public class ProjReport
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
    }
}

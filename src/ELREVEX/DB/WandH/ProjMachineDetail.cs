/*
 * Row class for a part of a machine, linked by MachineCode to the machine's UCode; its columns
 * match ProjAssortDetail's, with MachineCode in place of AssortCode.
 */
namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程主机部件
    /// </summary>
    public class ProjMachineDetail
    {
        /// <summary>
        /// 所属主机 UCode
        /// </summary>
        public string MachineCode { get; set; }
        public string DetailCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal SubPrice { get; set; }
        public decimal LimitPrice { get; set; }
        public decimal SubLimitPrice { get; set; }
        public decimal FAmount { get; set; }
        public decimal SubAmount { get; set; }
        public string ChangeFormula { get; set; }
    }
}

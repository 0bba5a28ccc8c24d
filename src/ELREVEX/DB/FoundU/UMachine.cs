/*
 * Plain data for standard machines and their parts. Each UMachineDetail names its machine through
 * FMachineUCode, the machine's UCode, and carries its own price and amount.
 */
namespace ELREVEX.DB.FoundU
{
    /// <summary>
    /// 标准主机
    /// </summary>
    public class UMachine
    {
        public string UCode { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 标准主机部件
    /// </summary>
    public class UMachineDetail
    {
        /// <summary>
        /// 所属主机 UCode
        /// </summary>
        public string FMachineUCode { get; set; }
        public string UDetailCode { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
    }
}

/*
 * Row class for a day-work item: code, name, unit, and two decimal prices, Price and FormatPrice.
 */
namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 计日工
    /// </summary>
    public class ProjDayWork
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public decimal FormatPrice { get; set; }
    }
}

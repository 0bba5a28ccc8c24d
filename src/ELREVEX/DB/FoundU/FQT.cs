/*
 * Standard tool-amortization row: a UCode with its JiShu, as Instance and QueryFQT look it up.
 */
namespace ELREVEX.DB.FoundU
{
    /// <summary>
    /// 标准工器具摊销
    /// </summary>
    public class FQT
    {
        public string UCode { get; set; }
        public string JiShu { get; set; }
    }
}

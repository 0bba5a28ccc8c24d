/*
 * Read side of a fee-rate template: fee categories and the formula rows for each category.
 */
using System.Collections.Generic;

namespace ELREVEX.Templabe.TmpFetchFee
{
    /// <summary>
    /// 取费模板
    /// </summary>
    public interface ITmpFetch
    {
        List<Fee> Fees { get; }

        List<FeeFormula> GetFeeFormulas(int ID);
    }
}

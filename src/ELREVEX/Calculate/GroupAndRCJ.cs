/*
 * Builds fee-calculation groups from either an edited inventory row or a semi-finished row,
 * pairing each sub-item's mapped fee formula with the mapped formulas of its labour, material and
 * machine details. Rows of any other type yield an empty list. Sub-items without a usable
 * fee-fetch id are logged and skipped.
 */
using AutoMapper;
using ELREVEX.DB.WandH;
using System.Collections.Generic;
using System.Linq;

namespace ELREVEX.Calculate
{
    public class GroupAndRCJ
    {
        /// <summary>
        /// 分部分项
        /// </summary>
        public FeeFormula Group { get; set; }
        /// <summary>
        /// 人材机列表
        /// </summary>
        public List<FeeFormula> RCJ { get; set; }

        /// <summary>
        /// 装换row
        /// </summary>
        /// <param name="row">dataModel</param>
        /// <returns>GroupAndRCJ</returns>
        public static List<GroupAndRCJ> Create(object row)
        {
            List<GroupAndRCJ> ls = new List<GroupAndRCJ>();
            FeeFormula group = new FeeFormula();
            List<FeeFormula> rcjLs = new List<FeeFormula>();
            //计算编辑定额行
            if (row is ProjInventoryDetail)
            {
                // Sub-items are taken in ODR order, so the returned groups follow that order.
                foreach (var item in (row as ProjInventoryDetail).ProjInventoryDFound.OrderBy(m => m.ODR))
                {
                    if (!item.FetchFeeID.HasValue || Templabe.TmpFetchFee.FFactory.IT.GetFeeFormulas((int)item.FetchFeeID) == null)
                    {
                        ELREVEX.Core.LogHelper.WriteInfo(item.Name + "未设置取费");
                        continue;
                    }
                    rcjLs = Mapper.Map<List<FeeFormula>>(item.ProjInventoryDFoundD.ToList());
                    group = Mapper.Map<FeeFormula>(item);
                    List<FeeFormula> limitLs = new List<FeeFormula>();
                    // SplitLimitPirce receives the detail list and an empty list to fill; the
                    // Union below merges both, dropping items that FeeFormula's default equality
                    // treats as duplicates.
                    Instance.SplitLimitPirce(rcjLs, limitLs);
                    ls.Add(new GroupAndRCJ { Group = group, RCJ = rcjLs.Union(limitLs).ToList() });
                }
            }
            //计算内定额
            else if (row is ProjSemi)
            {
                ProjSemi rowProjSemi = row as ProjSemi;
                foreach (var item in rowProjSemi.ProjSemiFoundation)
                {
                    // The check reads the parent row's FetchFeeID, not the sub-item's, so when it
                    // fails every sub-item is logged and skipped.
                    if (!rowProjSemi.FetchFeeID.HasValue || Templabe.TmpFetchFee.FFactory.IT.GetFeeFormulas((int)rowProjSemi.FetchFeeID) == null)
                    {
                        ELREVEX.Core.LogHelper.WriteInfo(item.Name + "未设置取费");
                        continue;
                    }
                    // The parent's fee id is copied onto the sub-item before mapping, so the
                    // mapped group carries it.
                    item.FetchFeeID = rowProjSemi.FetchFeeID;
                    rcjLs = Mapper.Map<List<FeeFormula>>(item.ProjSemiFoundationDetail.ToList());
                    group = Mapper.Map<FeeFormula>(item);
                    List<FeeFormula> limitLs = new List<FeeFormula>();
                    Instance.SplitLimitPirce(rcjLs, limitLs);
                    ls.Add(new GroupAndRCJ { Group = group, RCJ = rcjLs.Union(limitLs).ToList() });
                }
            }
            return ls;
        }
    }
}

/*
 * Prices a project's bill of quantities. Each leaf detail of each inventory is priced from its
 * found rows and their sub-rows. Totals are then rolled up through the PCode parent chain, and
 * items whose Reference names another item's Code copy that item's unit-converted price. Finally
 * every inventory's SubPrice and the project's total price are recomputed. CALL drives a full pass
 * with the summary deferred to one final step, while Calculate and CalculateTree recompute a
 * single detail and its dependents. All work shares one PBase, whose DbEntities hold the data and
 * whose Save persists it.
 */
using ELREVEX.Core;
using ELREVEX.Core.Config;
using ELREVEX.DB.WandH;
using ELREVEX.Templabe.TmpFetchFee;
using System;
using System.Collections.Generic;
using System.Linq;
using ELREVEX.Calculate.Ancillary;
using WaterHydropower;


namespace ELREVEX.Calculate
{
    public class CalculateProjInventory
    {
        /// <summary>
        /// Shared with QueryJC and QueryFQT and handed to every CalculateView, so all of them read
        /// and write one set of DbEntities.
        /// </summary>
        PBase PBase { get; set; }

        /// <summary>
        /// Raised once for each detail that goes through the full decomposition in Calculate, after
        /// its price and totals are set; details handled by the other branches raise nothing.
        /// </summary>
        public event EventHandler<CalculateView> OnCalculateEnd;
        public QueryJC QueryJC { get; set; }
        public QueryFQT QueryFQT { get; set; }
        /// <summary>
        /// Static, so a handler added here receives the summary text from every instance's
        /// GetProjInventorySubPrice.
        /// </summary>
        public static event EventHandler<string> OnUpdatePojectPrice;
        public CalculateProjInventory(PBase PBase = null)
        {
            // A caller-supplied PBase is reused so its pending changes are seen; otherwise a fresh
            // one is created.
            this.PBase = PBase == null ? new PBase() : PBase;
            this.QueryJC = new QueryJC(this.PBase);
            this.QueryFQT = new QueryFQT(this.PBase);
        }
        public void CALL()
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            // The bar's range is the detail count across all inventories.
            ELREVEX.Control.OProgressBar.IniProgressBar(this.PBase.DbEntities.ProjInventoryDetail.Count());
            stopwatch.Start();
            this.PBase.DbEntities.ProjInventory.ToList().ForEach(m =>
            {
                m.ProjInventoryDetail.ToList().ForEach(d =>
                {
                    // NeedSub is false so the inventory and project totals are recomputed once
                    // after the loop rather than after each detail.
                    this.Calculate(m, d, false);
                    // The step value is the detail's position within its own inventory's list,
                    // found by IndexOf on a freshly built list.
                    ELREVEX.Control.OProgressBar.AddStep(m.ProjInventoryDetail.ToList().IndexOf(d));
                });
            });
            GetProjInventorySubPrice();
            //所有计算结束之后重新统计造价
            LogHelper.WriteInfo("所有清单计算完成" + stopwatch.Elapsed.ToString());
            // Nothing is persisted until every detail and the totals are computed; a detail that
            // throws is only logged inside Calculate, so the save still happens.
            PBase.Save();
            stopwatch.Stop();
        }

        /// <summary>
        /// Details that get no computed view keep their existing Price and Total; only the view
        /// text is cleared. Whatever branch is taken, the parent chain and referencing items are
        /// refreshed afterwards, and the inventory totals too when NeedSub is true.
        /// </summary>
        public void Calculate(ProjInventory ProjInventory, ProjInventoryDetail pProjInventoryDetail, bool NeedSub = true)
        {
            try
            {
                // A missing fee ID, or one no longer present in FFactory.IT.Fees, also clears the
                // stored ID.
                if (pProjInventoryDetail.FetchFeeID == null || FFactory.IT.Fees.FirstOrDefault(m => m.ID == pProjInventoryDetail.FetchFeeID) == null)
                {
                    pProjInventoryDetail.CalculateView = "";
                    pProjInventoryDetail.FetchFeeID = null;
                }
                else if (pProjInventoryDetail.ProjInventoryDFound.Count == 0)
                {
                    pProjInventoryDetail.CalculateView = "";
                }
                else if (!string.IsNullOrEmpty(pProjInventoryDetail.Reference))
                {
                    // An item with a Reference is priced by CalculateReference when the referenced
                    // item is calculated, so it gets no view here.
                    pProjInventoryDetail.CalculateView = "";
                }
                else if (ProjInventory.ProjInventoryDetail.ToList().Exists(m => m.PCode == pProjInventoryDetail.Code))
                {
                    // An item that is some detail's PCode is a parent; its Total is the sum
                    // written by CalculateParent.
                    pProjInventoryDetail.CalculateView = "";
                }
                else
                {
                    CalculateView v = new CalculateView();
                    v.QueryFQT = this.QueryFQT;
                    v.QueryJC = this.QueryJC;
                    v.PBase = this.PBase;
                    // Sub-row prices must be filled before the view copies the found rows and the
                    // detail.
                    this.CalculatteFoundDetail(pProjInventoryDetail, v);
                    v.CopyFoundAndDetail(pProjInventoryDetail);
                    var Decompositions = v.GetSplitView();
                    v.GetUnionView();
                    pProjInventoryDetail.CalculateView = ELREVEX.Core.JSON.Convert(v);
                    Decompositions.ForEach(view =>
                    {
                        // Each decomposition's SubPrice is stored on the found row whose Code
                        // equals its ID; a decomposition with no such row throws and the detail is
                        // logged as failed.
                        pProjInventoryDetail.ProjInventoryDFound.Where(p => p.Code == view.ID).First().Price = view.SubPrice;
                    });
                    // The lowest-ODR found row supplies the unit that the summed price is
                    // expressed in.
                    ProjInventoryDFound projInventoryDFound = pProjInventoryDetail.ProjInventoryDFound.OrderBy(mm => mm.ODR).First();
                    decimal _price = ObjProjectInfoEx.I.DecimalFormat.Convert(Decompositions.Sum(m => m.SubPrice));
                    // The summed, rounded price is converted from that found row's unit to the
                    // detail's own Unit.
                    decimal price = Instance.CalculatePUnit(pProjInventoryDetail, _price,pProjInventoryDetail.Unit, projInventoryDFound.Unit);
                    pProjInventoryDetail.Price = ObjProjectInfoEx.I.DecimalFormat.Convert(price);
                    // Total is rounded to the total-decimals setting, while DriveTotal is kept
                    // unrounded.
                    pProjInventoryDetail.Total = ObjProjectInfoEx.I.DecimalFormat.Convert(pProjInventoryDetail.Price * pProjInventoryDetail.Amount, DecimalFormat.UsedDecimals.TotalDecimals);
                    pProjInventoryDetail.DriveTotal = pProjInventoryDetail.DrivePrice * pProjInventoryDetail.Amount;
                    if (OnCalculateEnd != null) OnCalculateEnd(this, v);
                }
                CalculateParent(ProjInventory, pProjInventoryDetail);
                CalculateReference(ProjInventory, pProjInventoryDetail);
                if (NeedSub) GetProjInventorySubPrice();
            }
            catch (Exception ex)
            {
                // Errors are logged with the item name and not rethrown, so changes made before
                // the failure stay on the entities.
                LogHelper.WriteError(pProjInventoryDetail.Name + "无法被正确计算", ex);
            }
        }

        /// <summary>
        /// Recomputes totals from the detail's current Price without touching its found rows, then
        /// saves immediately, whereas Calculate leaves saving to the caller.
        /// </summary>
        public void CalculateTree(ProjInventory ProjInventory, ProjInventoryDetail pProjInventoryDetail, bool NeedSub = true)
        {
            try
            {
                pProjInventoryDetail.Total = ObjProjectInfoEx.I.DecimalFormat.Convert(pProjInventoryDetail.Price * pProjInventoryDetail.Amount, DecimalFormat.UsedDecimals.TotalDecimals);
                pProjInventoryDetail.DriveTotal = pProjInventoryDetail.DrivePrice * pProjInventoryDetail.Amount;
                CalculateParent(ProjInventory, pProjInventoryDetail);
                CalculateReference(ProjInventory, pProjInventoryDetail);
                if (NeedSub) GetProjInventorySubPrice();
                PBase.Save();
            }
            catch (Exception ex)
            {
                LogHelper.WriteError(pProjInventoryDetail.Name + "无法被正确计算", ex);
            }
        }

        /// <summary>
        /// Found rows are priced one at a time, each with a fresh FoundFQT. The results are added
        /// to the view and serialized onto the found row.
        /// </summary>
        private void CalculatteFoundDetail(ProjInventoryDetail pProjInventoryDetail, CalculateView v)
        {
            pProjInventoryDetail.ProjInventoryDFound.ToList().ForEach(found =>
                        {
                            Ancillary.FoundFQT foundFQT = new Ancillary.FoundFQT();
                            List<ProjInventoryDFoundD> childlist = found.ProjInventoryDFoundD.ToList();
                            childlist.ForEach(foundd =>
                            {
                                // Sub-rows recognised as FQT start at zero and are priced later by
                                // FoundFQT; the return only moves on to the next sub-row.
                                if (v.QueryFQT.IsFQT(foundd.DetailCode))
                                {
                                    foundd.SubPrice = 0;
                                    foundFQT.Add(AutoMapper.Mapper.Map<Ancillary.FQTDetail>(foundd), v.QueryFQT.GetFqtJiShu(foundd.DetailCode));
                                    return;
                                }
                                else
                                {
                                    foundd.SubAmount = Instance.GetSubAmount(foundd.ChangeFormula, foundd.FAmount);
                                    foundd.SubPrice = Instance.GetSubPrice(foundd.Price, foundd.SubAmount, foundd.Unit);
                                }
                            });
                            // Runs after the loop, so the ordinary sub-rows already carry their
                            // SubPrice when the FQT prices are derived from the list.
                            foundFQT.CalculateFQTPrice(childlist);
                            v.FoundFQTs.Add(foundFQT);                            
                            // Expand is written before the FQT prices are copied back, holding the
                            // FoundFQT state as computed.
                            found.Expand = ELREVEX.Core.JSON.Convert(foundFQT);
                            foundFQT.FQTDetails.ForEach(fqt =>
                            {
                                // Single throws unless exactly one sub-row has the FQT detail's
                                // ID.
                                var fd = childlist.Single(c => c.ID == fqt.ID);
                                fd.Price = fqt.Price;
                                // Amount and price are recomputed the same way as for ordinary
                                // sub-rows, now using the FQT price.
                                fd.SubAmount = Instance.GetSubAmount(fd.ChangeFormula, fd.FAmount);
                                fd.SubPrice = Instance.GetSubPrice(fd.Price, fd.SubAmount, fd.Unit);
                            });
                        });
        }

        /// <summary>
        /// Walks up the PCode chain. Each parent's Total and DriveTotal become the sum over all its
        /// children, not just the changed one. For example, children with totals 10 and 5.5 give
        /// the parent 15.5, and then the grandparent is re-summed. A PCode with no matching Code
        /// ends the walk.
        /// </summary>
        public void CalculateParent(ProjInventory ProjInventory, ProjInventoryDetail projDetail)
        {
            if (string.IsNullOrEmpty(projDetail.PCode)) return;
            ProjInventoryDetail parent = ProjInventory.ProjInventoryDetail.Where(m => m.Code == projDetail.PCode).FirstOrDefault();
            if (parent == null) return;
            List<ProjInventoryDetail> childlist = ProjInventory.ProjInventoryDetail.Where(m => m.PCode == parent.Code).ToList();
            parent.Total = ObjProjectInfoEx.I.DecimalFormat.Convert(childlist.Sum(m => m.Total), DecimalFormat.UsedDecimals.TotalDecimals);
            parent.DriveTotal = childlist.Sum(m => m.DriveTotal);
            CalculateParent(ProjInventory, parent);
        }

        /// <summary>
        /// All three values are zeroed first so the overload's Price == 0 test treats every
        /// inventory as unpriced in this pass.
        /// </summary>
        public string GetProjInventorySubPrice()
        {
            List<ProjInventory> Inventorys = PBase.DbEntities.ProjInventory.ToList();
            Inventorys.ForEach(Inventory => Inventory.SubPrice = Inventory.Price = Inventory.DrivePrice = 0);
            Inventorys.ForEach(Inventory => this.GetProjInventorySubPrice(Inventory));
            string msg = "";
            msg += "建安价合计：";
            // These summaries leave out inventories of type 独立费, whereas the project price below
            // sums every inventory's SubPrice. Formula inventories keep Price and DrivePrice at
            // zero, so only their SubPrice counts anywhere.
            msg += ELREVEX.Core.Convert.MoneyUnit.GetPirceAndUnionUnit(Inventorys.Where(m => m.Type != Confing_BasicData.ProjInventoryType.独立费.ToString()).Sum(m => m.Price));
            msg += "  设备价合计：";
            msg += ELREVEX.Core.Convert.MoneyUnit.GetPirceAndUnionUnit(Inventorys.Where(m => m.Type != Confing_BasicData.ProjInventoryType.独立费.ToString()).Sum(m => m.DrivePrice));
            msg += "  工程总价合计：";
            msg += ELREVEX.Core.Convert.MoneyUnit.GetPirceAndUnionUnit(Inventorys.Where(m => m.Type != Confing_BasicData.ProjInventoryType.独立费.ToString()).Sum(m => m.SubPrice));
            decimal price = ELREVEX.Core.Convert.MoneyUnit.GetPrice(Inventorys.Sum(m => m.SubPrice));
            // The project price is stored on the first ProProject record.
            PBase.DbEntities.ProProject.First().XiangMuZhongJia = price;
            if (OnUpdatePojectPrice != null) OnUpdatePojectPrice(this, msg);
            LogHelper.WriteInfo(msg);
            return msg;
        }

        /// <summary>
        /// Returns the SubPrice as text so it can be substituted into another inventory's formula.
        /// </summary>
        public string GetProjInventorySubPrice(ProjInventory Inventory = null)
        {
            if (!string.IsNullOrEmpty(Inventory.Formula))
            {
                string str = Inventory.Formula;
                foreach (var item in FormulaEx.SplitF(str).OrderByDescending(m => m.Length))
                {
                    var subinventory = this.PBase.DbEntities.ProjInventory.Where(m => m.Name == item).FirstOrDefault();
                    // A referenced inventory is priced recursively and its SubPrice text is
                    // substituted into the formula. The same inventory may be evaluated more than
                    // once per pass. Longer tokens are replaced first, so a name that is a
                    // substring of another token does not rewrite part of it.
                    if (subinventory != null) str = str.Replace(item, GetProjInventorySubPrice(subinventory));
                    else
                    {
                        decimal d;
                        // A token that neither names an inventory nor parses as a number becomes
                        // 0, since TryParse leaves d at zero.
                        decimal.TryParse(item, out d);
                        str = str.Replace(item, d.ToString());
                    }
                }
                // For example, if SplitF yields A, B and 2 from A+B*2, and A has SubPrice 100 and
                // B has 50, the text becomes 100+50*2 and evaluates to 200.
                Inventory.SubPrice = new DynamicExpresso.Interpreter().Eval<decimal>(str);
            }
            else if (Inventory.Price == 0)
            {
                // Only root details (no PCode) are summed, because parents already hold their
                // children's totals. The Price == 0 guard means an inventory already priced in
                // this pass, for example through another formula, is not summed again.
                Inventory.Price = Inventory.ProjInventoryDetail.Where(d => string.IsNullOrEmpty(d.PCode)).ToList().Sum(s => s.Total);
                Inventory.DrivePrice = Inventory.ProjInventoryDetail.Where(d => string.IsNullOrEmpty(d.PCode)).ToList().Sum(s => s.DriveTotal);
                Inventory.SubPrice = Inventory.Price + Inventory.DrivePrice;
            }

            return Inventory.SubPrice.ToString();
        }

        /// <summary>
        /// Whole-inventory counterpart of the two-argument overload: every detail named by some
        /// Reference passes its price to all items referencing it.
        /// </summary>
        public void CalculateReference(ProjInventory ProjInventory)
        {
            string[] refcode = ProjInventory.ProjInventoryDetail.Where(m => !string.IsNullOrEmpty(m.Reference)).Select(m => m.Reference).Distinct().ToArray();
            ProjInventory.ProjInventoryDetail.Where(m => refcode.Contains(m.Code)).ToList().ForEach(detail =>
            {
                ProjInventory.ProjInventoryDetail.Where(m => m.Reference == detail.Code).ToList().ForEach(refs =>
                {
                    // The price comes from the referenced item's Price and Unit; the referencing
                    // item's DrivePrice is used as it stands.
                    refs.Price = ObjProjectInfoEx.I.DecimalFormat.Convert(Instance.CalculatePUnit(detail.Price,detail.Unit));
                    refs.Total = ObjProjectInfoEx.I.DecimalFormat.Convert(refs.Price * refs.Amount, DecimalFormat.UsedDecimals.TotalDecimals);
                    refs.DriveTotal = refs.DrivePrice * refs.Amount;
                    CalculateParent(ProjInventory, refs);
                });
            });
        }

        /// <summary>
        /// Referencing items are updated one level deep; an item that is itself referenced by
        /// others is not followed further here.
        /// </summary>
        public void CalculateReference(ProjInventory ProjInventory, ProjInventoryDetail detail)
        {
            // Only items that reference this item's Code are updated, and their parents re-summed.
            ProjInventory.ProjInventoryDetail.Where(m => m.Reference == detail.Code).ToList().ForEach(refs =>
            {
                refs.Price = ObjProjectInfoEx.I.DecimalFormat.Convert(Instance.CalculatePUnit(detail.Price,detail.Unit));
                refs.Total = ObjProjectInfoEx.I.DecimalFormat.Convert(refs.Price * refs.Amount, DecimalFormat.UsedDecimals.TotalDecimals);
                refs.DriveTotal = refs.DrivePrice * refs.Amount;
                CalculateParent(ProjInventory, refs);
            });
        }
    }
}

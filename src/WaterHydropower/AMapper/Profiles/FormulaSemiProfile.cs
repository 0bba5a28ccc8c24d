/*
 * Registers AutoMapper maps that turn several kinds of project rows (foundation headers and
 * details, inventory headers and details, machine and assort details, day-work rows) and template
 * fee formulas into the single ELREVEX.Calculate.FeeFormula type, so they can be handled as one
 * uniform list. Database rows get IsFeeFormula false and template formulas get true, which is the
 * flag that tells the two apart after mapping. The foundation and inventory detail maps call
 * ELREVEX.Calculate.Instance for each mapped row to fill Formula and isFQT from DetailCode. Two
 * public helpers classify a detail code through ELREVEX.Unit.GetRowMMMSA and look up its JiShu in
 * the FQT table.
 */
using System.Linq;
using AutoMapper;

namespace WaterHydropower.AMapper.Profiles
{
    public class FormulaSemiProfile : Profile
    {
        /// <summary>
        /// All maps are registered in this constructor. Destination members not named in a
        /// ForMember are filled by AutoMapper's same-name convention or left at their defaults.
        /// </summary>
        public FormulaSemiProfile()
        {
            // The identity map lets an existing FeeFormula be copied into a new or existing
            // instance member by member.
            CreateMap<ELREVEX.Calculate.FeeFormula, ELREVEX.Calculate.FeeFormula>();

            // ID and Code both come from UCode, so a header row's identifier equals its code.
            // SubAmount is taken from Amount rather than a separate field, so both amounts start
            // equal. Print is always the fixed literal.
            CreateMap<ELREVEX.DB.WandH.ProjSemiFoundation, ELREVEX.Calculate.FeeFormula>()
               .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.UCode.ToString()))
               .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.UCode.ToString()))
               .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
               .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
               .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
               .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.Amount))
               .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.Amount))
               .ForMember(dest => dest.Print, opt => opt.MapFrom(src => "打印"))
               .ForMember(dest => dest.FetchFeeID, opt => opt.MapFrom(src => src.FetchFeeID))
               .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false));

            // Detail rows take ID from the row's own ID and Code from DetailCode, so unlike
            // headers the two differ. Amount comes from FAmount, and FreeBase from GljType.
            CreateMap<ELREVEX.DB.WandH.ProjSemiFoundationDetail, ELREVEX.Calculate.FeeFormula>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ID.ToString()))
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.DetailCode.ToString()))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
                .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
                .ForMember(dest => dest.LimitPrice, opt => opt.MapFrom(src => src.LimitPrice))
                .ForMember(dest => dest.SubLimitPrice, opt => opt.MapFrom(src => src.SubLimitPrice))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.FAmount))
                .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.SubAmount))
                .ForMember(dest => dest.ChangeFormula, opt => opt.MapFrom(src => src.ChangeFormula))
                .ForMember(dest => dest.Formula, opt => opt.MapFrom(src => ELREVEX.Calculate.Instance.GetFqtJiShu(src.DetailCode)))
                .ForMember(dest => dest.isFQT, opt => opt.MapFrom(src => ELREVEX.Calculate.Instance.IsFQT(src.DetailCode)))
                .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.Print, opt => opt.MapFrom(src => "打印"))
                .ForMember(dest => dest.FreeBase, opt => opt.MapFrom(src => src.GljType));

            // Only ID, PID, FormulaRes and IsFeeFormula are set explicitly. The source Formula is
            // copied into FormulaRes, and IsFeeFormula true marks the result as a template formula
            // rather than a database row.
            CreateMap<ELREVEX.Templabe.TmpFetchFee.FeeFormula, ELREVEX.Calculate.FeeFormula>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ID.ToString()))
                .ForMember(dest => dest.PID, opt => opt.MapFrom(src => src.PID.ToString()))
                .ForMember(dest => dest.FormulaRes, opt => opt.MapFrom(src => src.Formula))
                .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => true));


            // ID and Code both take Code directly, with no ToString conversion, and SubAmount
            // again copies Amount.
            CreateMap<ELREVEX.DB.WandH.ProjInventoryDFound, ELREVEX.Calculate.FeeFormula>()
              .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.Code))
              .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.Code))
              .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
              .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
              .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
              .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.Amount))
              .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.Amount))
              .ForMember(dest => dest.FetchFeeID, opt => opt.MapFrom(src => src.FetchFeeID))
                .ForMember(dest => dest.Print, opt => opt.MapFrom(src => "打印"))
               .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false));

            // This repeats the foundation detail map. LimitPrice and SubLimitPrice are not listed,
            // so they are filled only if the name convention matches them.
            CreateMap<ELREVEX.DB.WandH.ProjInventoryDFoundD, ELREVEX.Calculate.FeeFormula>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ID.ToString()))
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.DetailCode.ToString()))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
                .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
                .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.FAmount))
                .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.SubAmount))
                .ForMember(dest => dest.ChangeFormula, opt => opt.MapFrom(src => src.ChangeFormula))
                .ForMember(dest => dest.Formula, opt => opt.MapFrom(src => ELREVEX.Calculate.Instance.GetFqtJiShu(src.DetailCode)))
                .ForMember(dest => dest.isFQT, opt => opt.MapFrom(src => ELREVEX.Calculate.Instance.IsFQT(src.DetailCode)))
                .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false))
                 .ForMember(dest => dest.Print, opt => opt.MapFrom(src => "打印"))
                .ForMember(dest => dest.FreeBase, opt => opt.MapFrom(src => src.GljType));

            // No ID, Formula, isFQT, Print or FreeBase mapping is given here. Those members depend
            // on the name convention or keep their defaults.
            CreateMap<ELREVEX.DB.WandH.ProjMachineDetail, ELREVEX.Calculate.FeeFormula>()
              .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.DetailCode.ToString()))
              .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
              .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
              .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
              .ForMember(dest => dest.LimitPrice, opt => opt.MapFrom(src => src.LimitPrice))
              .ForMember(dest => dest.SubLimitPrice, opt => opt.MapFrom(src => src.SubLimitPrice))
              .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.FAmount))
              .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.SubAmount))
              .ForMember(dest => dest.ChangeFormula, opt => opt.MapFrom(src => src.ChangeFormula))
              .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false));

            // This has the same shape as the machine detail map, with Amount from FAmount and
            // SubAmount from SubAmount.
            CreateMap<ELREVEX.DB.WandH.ProjAssortDetail, ELREVEX.Calculate.FeeFormula>()
               .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.DetailCode.ToString()))
               .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
               .ForMember(dest => dest.Price, opt => opt.MapFrom(src => src.Price))
               .ForMember(dest => dest.SubPrice, opt => opt.MapFrom(src => src.SubPrice))
               .ForMember(dest => dest.LimitPrice, opt => opt.MapFrom(src => src.LimitPrice))
               .ForMember(dest => dest.SubLimitPrice, opt => opt.MapFrom(src => src.SubLimitPrice))
               .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.FAmount))
               .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.SubAmount))
               .ForMember(dest => dest.ChangeFormula, opt => opt.MapFrom(src => src.ChangeFormula))
               .ForMember(dest => dest.IsFeeFormula, opt => opt.MapFrom(src => false));

            // Amount comes from Price and SubAmount from FormatPrice. Every other member is left
            // to the name convention.
            CreateMap<ELREVEX.DB.WandH.ProjDayWork, ELREVEX.Calculate.FeeFormula>()
              .ForMember(dest => dest.Amount, opt => opt.MapFrom(src => src.Price))
              .ForMember(dest => dest.SubAmount, opt => opt.MapFrom(src => src.FormatPrice));

            // The self-maps for the template FeeFormula and Fee types allow them to be copied
            // member by member, like the map above.
            CreateMap<ELREVEX.Templabe.TmpFetchFee.FeeFormula, ELREVEX.Templabe.TmpFetchFee.FeeFormula>();

            CreateMap<ELREVEX.Templabe.TmpFetchFee.Fee, ELREVEX.Templabe.TmpFetchFee.Fee>();

        }

        /// <summary>
        /// This repeats the lookup that the maps reach through ELREVEX.Calculate.Instance, and the
        /// profile itself never calls it.
        /// </summary>
        public string GetFqtJiShu(string DetailCode)
        {
            // The JiShu lookup happens only for codes that GetRowMMMSA puts in this category.
            if (ELREVEX.Unit.GetRowMMMSA(DetailCode) == ELREVEX.Unit.MMMSA.工器具摊销)
            {
                // First throws InvalidOperationException when no FQT row has a matching UCode.
                // When several rows match, the JiShu of the first one is returned.
                return ELREVEX.DB.WandH.PBase.DBEntities.FQT.Where(m => m.UCode == DetailCode).First().JiShu;
            }
            // Any code outside the category yields an empty string, so callers cannot tell this
            // result apart from an FQT row whose JiShu is empty.
            return "";
        }

        /// <summary>
        /// This returns true for exactly the codes for which GetFqtJiShu attempts the FQT lookup. A
        /// true result therefore means GetFqtJiShu will either return a JiShu or throw.
        /// </summary>
        public bool IsFQT(string DetailCode)
        {
            if (ELREVEX.Unit.GetRowMMMSA(DetailCode) == ELREVEX.Unit.MMMSA.工器具摊销)
            {
                return true;
            }
            return false;
        }

    }
}

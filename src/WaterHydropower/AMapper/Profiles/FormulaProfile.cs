/*
 * Defines how a ProjManualFormula becomes a FormulaDTO: the stored Formula text is copied into
 * FormulaRes.
 */
using AutoMapper;
using ELREVEX.DB;
using ELREVEX.DB.WandH;

namespace WaterHydropower.AMapper.Profiles
{
    public class FormulaProfile : Profile
    {
        public FormulaProfile()
        {
            CreateMap<ProjManualFormula, ELREVEX.Core.FormulaDTO>()
            .ForMember(dest => dest.FormulaRes, opt =>
            {
                opt.MapFrom(src => src.Formula);
            })
            .ForMember(dest => dest.Price, opt =>
            {
                // Price and isCal ignore the source, so every mapped DTO starts with zero and
                // false.
                opt.MapFrom(src => 0m);
            })
            .ForMember(dest => dest.isCal, opt =>
            {
                opt.MapFrom(src => false);
            });
        }
    }
}

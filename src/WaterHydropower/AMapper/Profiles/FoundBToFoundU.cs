/*
 * Defines AutoMapper maps that copy foundation records (FQT, machines, assorts, their detail rows
 * and report rows) into the WandH project types. Members with the same name are copied as they
 * are. Detail rows are renamed where the two types differ: UDetailCode becomes DetailCode, and
 * FMachineUCode or FAssortUCode supplies the parent's MachineCode or AssortCode.
 */
using AutoMapper;
using ELREVEX.DB.FoundU;
using ELREVEX.DB.Report;
using ELREVEX.DB.WandH;

namespace WaterHydropower.AMapper.Profiles
{
    public class FoundBToFoundU : Profile
    {

        public FoundBToFoundU()
        {

            //标准主机表
            CreateMap<ELREVEX.DB.FoundU.FQT, ELREVEX.DB.WandH.FQT>()
                .ForMember(dest => dest.AllowDelete, opt =>
                {
                    // Every copied FQT row gets AllowDelete false, whatever the source holds.
                    opt.MapFrom(src => false);
                });
            CreateMap<UMachine, ProjMachine>();
            //标准主机部件表
            CreateMap<UMachineDetail, ProjMachineDetail>()
                .ForMember(dest => dest.DetailCode, opt =>
                {
                    opt.MapFrom(src => src.UDetailCode);
                })
                .ForMember(dest => dest.MachineCode, opt =>
                {
                    opt.MapFrom(src => src.FMachineUCode);
                })
                .ForMember(dest => dest.FAmount, opt =>
                {
                    opt.MapFrom(src => src.Amount);
                })
                .ForMember(dest => dest.SubAmount, opt =>
                {
                    // SubAmount starts equal to Amount, so Amount 3 gives FAmount 3 and SubAmount
                    // 3. This matches the unit factor written into ChangeFormula as "*1".
                    opt.MapFrom(src => src.Amount * 1);
                })
                .ForMember(dest => dest.ChangeFormula, opt =>
                {
                    opt.MapFrom(src => "*1");
                });
            //标准构件表
            CreateMap<UAssort, ProjAssort>();

            //标准构件部件表
            CreateMap<UAssortDetail, ProjAssortDetail>()
                .ForMember(dest => dest.DetailCode, opt =>
                {
                    // Assort details use the same renaming and unit-factor defaults as machine
                    // details; only the parent code comes from FAssortUCode.
                    opt.MapFrom(src => src.UDetailCode);
                })
               .ForMember(dest => dest.FAmount, opt =>
               {
                   opt.MapFrom(src => src.Amount);
               })
               .ForMember(dest => dest.SubAmount, opt =>
               {
                   opt.MapFrom(src => src.Amount * 1);
               })
               .ForMember(dest => dest.ChangeFormula, opt =>
               {
                   opt.MapFrom(src => "*1");
               })
               .ForMember(dest => dest.AssortCode, opt =>
               {
                   opt.MapFrom(src => src.FAssortUCode);
               });
            //计量汇总 材料汇总
            CreateMap<ELREVEX.DB.Report.ProjReport, ELREVEX.DB.WandH.ProjReport>();
        }
    }
}

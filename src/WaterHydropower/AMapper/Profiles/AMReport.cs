/*
 * Registers AutoMapper maps in both directions between MidReport and each of the two ProjReport
 * entity types.
 */
using AutoMapper;
using ELREVEX.Report;
using ELREVEX.DB.WandH;

namespace WaterHydropower.AMapper.Profiles
{
    public class AMReport : Profile
    {
        public AMReport()
        {
            CreateMap<ELREVEX.DB.WandH.ProjReport, MidReport>();
            // Both ProjReport types map into and out of MidReport, so a row can be converted from
            // one type to the other by way of MidReport.
            CreateMap<ELREVEX.DB.Report.ProjReport, MidReport>();
            CreateMap<MidReport, ELREVEX.DB.WandH.ProjReport>();
            CreateMap<MidReport, ELREVEX.DB.Report.ProjReport>();
        }

    }
}

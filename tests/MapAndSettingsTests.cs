/*
 * These tests cover the AutoMapper profiles set up by AMapperConfig.Register and the per-project
 * settings singleton ObjProjectInfoEx. The first test maps a standard machine part, an FQT row, a
 * manual formula and a report row into their project-side types. It also sends the report row back
 * through MidReport. The second test opens an empty test project and clears the singleton by
 * reflection. It then checks the default settings, saves them with Update into
 * ProProject.ObjProjectInfo, and reads them back after another clear.
 */
using AutoMapper;
using ELREVEX.DB.FoundU;
using ELREVEX.DB.WandH;
using ELREVEX.Report;
using System.Linq;
using System.Reflection;
using WaterHydropower;
using Xunit;

namespace ELREVEX.Tests
{
    public class MapAndSettingsTests
    {
        [Fact]
        public void ProfilesMapStandardPartsFormulasAndReports()
        {
            WaterHydropower.AMapper.AMapperConfig.Register();
            // UDetailCode becomes DetailCode, FMachineUCode becomes MachineCode, and Amount fills
            // both FAmount and SubAmount.
            ProjMachineDetail part = Mapper.Map<ProjMachineDetail>(new UMachineDetail { FMachineUCode = "JX001", UDetailCode = "RG001", Name = "机上人工", Price = 10, Amount = 3 });
            Assert.Equal("RG001", part.DetailCode);
            Assert.Equal("JX001", part.MachineCode);
            Assert.Equal(3m, part.FAmount);
            Assert.Equal(3m, part.SubAmount);
            Assert.Equal("*1", part.ChangeFormula);
            // A mapped FQT comes out with AllowDelete false.
            Assert.False(Mapper.Map<ELREVEX.DB.WandH.FQT>(new ELREVEX.DB.FoundU.FQT { UCode = "JX999", JiShu = "1+4" }).AllowDelete);

            var formula = Mapper.Map<ELREVEX.Core.FormulaDTO>(new ProjManualFormula { Formula = "基本工资*1.068" });
            Assert.Equal("基本工资*1.068", formula.FormulaRes);
            // Only the formula text is carried over; the mapped DTO starts with a zero Price and
            // isCal false.
            Assert.Equal(0m, formula.Price);
            Assert.False(formula.isCal);

            MidReport mid = Mapper.Map<MidReport>(new ELREVEX.DB.WandH.ProjReport { Code = "CL001", Name = "水泥", Amount = 2.5m });
            // The round trip through MidReport keeps Name and Amount.
            var back = Mapper.Map<ELREVEX.DB.Report.ProjReport>(mid);
            Assert.Equal("水泥", back.Name);
            Assert.Equal(2.5m, back.Amount);
        }

        private static void ForgetSettings()
        {
            // Clearing the static _Instince field makes the next read of ObjProjectInfoEx.I build
            // the settings again from the open project.
            typeof(ObjProjectInfoEx).GetField("_Instince", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        [Fact]
        public void ProjectSettingsStartFromDefaultsAndAreStoredWithTheProject()
        {
            TestProject.Open("");
            ForgetSettings();
            try
            {
                Assert.Equal("1.0.0.1", ObjProjectInfoEx.I.DBVesion);
                Assert.Equal(2, ObjProjectInfoEx.I.DecimalFormat.TotalDecimals);
                ObjProjectInfoEx.I.FoundationDBName = "水利定额";
                ObjProjectInfoEx.I.DecimalFormat.PriceDecimals = 3;
                // Update(null) writes the settings as text into the single project row.
                ObjProjectInfoEx.Update(null);
                Assert.Contains("水利定额", new PBase().DbEntities.ProProject.Single().ObjProjectInfo);
                ForgetSettings();
                Assert.Equal("水利定额", ObjProjectInfoEx.I.FoundationDBName);
                Assert.Equal(3, ObjProjectInfoEx.I.DecimalFormat.PriceDecimals);
            }
            finally
            {
                // The singleton is cleared again so later tests don't get this project's settings.
                ForgetSettings();
            }
        }
    }
}

/*
 * These tests cover two factories. The labour-template FFactory creates, loads and chooses
 * templates by file name; the fee-template FFactory builds fee lists and formula blocks. Labour
 * template files live under WorkDirectory.Config. They are deleted first, so that
 * ApplicationCreateFile has to write them again. Each name passed to Create gives its own template
 * type, which then prices labour by project type, grade and region class. Load chooses the type
 * from the name stored in the template text.
 */
using ELREVEX.Core.Config;
using ELREVEX.Templabe.TmpManual;
using System.IO;
using Xunit;
using Fee = ELREVEX.Templabe.TmpFetchFee;

namespace ELREVEX.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void LabourTemplatesAreCreatedLoadedAndPriced()
        {
            File.Delete(WorkDirectory.Config + "人工费用_水电04.ma");
            File.Delete(WorkDirectory.Config + "人工费用_水总429.ma");
            FFactory.ApplicationCreateFile();
            Assert.True(File.Exists(WorkDirectory.Config + "人工费用_水电04.ma"));
            Assert.True(File.Exists(WorkDirectory.Config + "人工费用_水总429.ma"));

            ITmpManual sd = FFactory.Create("人工费用_水电04.ma");
            Assert.IsType<TMPManual04水电>(sd);
            // The 04 template is priced for 枢纽工程; the 429 template is priced for 引水工程.
            Assert.Equal(7.38m, sd.GetManualPrice("枢纽工程", "中级工", "二类区"));

            ITmpManual sz = FFactory.Create("人工费用_水总429.ma");
            Assert.IsType<TMPManual水总429>(sz);
            Assert.Equal(6.96m, sz.GetManualPrice("引水工程", "中级工", "二类区"));
            // Only the 429 template is checked for a visible project-type choice.
            Assert.True(((TMPManual水总429)sz).Project_TypeVisible);

            // An unknown name keeps the last template.
            Assert.Same(sz, FFactory.Create("无此模板"));
        }

        [Fact]
        public void LoadChoosesTheTemplateByItsStoredNameAndFallsBackTo429()
        {
            FFactory.Create("人工费用_水电04.ma");
            string text = File.ReadAllText(new TMPManual04水电().Path);
            // Text read from the 04 template's Path loads as the 04 type. Empty text, or a TName
            // that no template has, gives the 429 template.
            Assert.IsType<TMPManual04水电>(FFactory.Load(text));
            Assert.IsType<TMPManual水总429>(FFactory.Load(""));
            Assert.IsType<TMPManual水总429>(FFactory.Load("{\"TName\":\"别的.ma\"}"));
        }

        [Fact]
        public void FeeTemplatesGiveTheirFeesAndFormulaBlocks()
        {
            Fee.ITmpFetch t132 = Fee.FFactory.Create("取费费率_132.fe");
            Assert.IsType<Fee.F5DCFetchFee132>(t132);
            // Create also sets FFactory.IT to the template it returns.
            Assert.Same(t132, Fee.FFactory.IT);
            Assert.Equal(15, t132.Fees.Count);
            Assert.All(t132.GetFeeFormulas(2), m => Assert.Equal(2, m.UID));
            Assert.Equal(12.5m, t132.GetFeeFormulas(2).Find(m => m.Name == "间接费").Ratio);
            // Every formula in the block for UID 2 carries that UID, and an unknown UID returns
            // null rather than an empty list.
            Assert.Null(t132.GetFeeFormulas(1000));

            Fee.ITmpFetch t429 = Fee.FFactory.Create("取费费率_水总429.fe");
            Assert.IsType<Fee.F5DCFetchFee429>(t429);
            Assert.Equal(22, t429.GetFeeFormulas(1).Count);
            // The 429 fee list has an entry with ID FreeNoFree, and that ID also selects a block
            // of 22 formulas.
            Assert.Contains(t429.Fees, m => m.ID == Fee.FBase.FreeNoFree);
            // Read back from the file written on first use.
            Assert.Equal(22, Fee.FFactory.Create("取费费率_水总429.fe").GetFeeFormulas(Fee.FBase.FreeNoFree).Count);
        }
    }
}

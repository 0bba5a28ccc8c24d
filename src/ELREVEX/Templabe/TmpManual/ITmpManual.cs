/*
 * Labour template: a file name, plus a price by project type, grade and area.
 */
namespace ELREVEX.Templabe.TmpManual
{
    /// <summary>
    /// 人工模板
    /// </summary>
    public interface ITmpManual
    {
        string TName { get; }

        decimal GetManualPrice(string ProjectType, string ManualGrade, string ManualArea);
    }
}

// Stand-in for DevExpress written for this project (not DevExpress code): only what the
// project's code calls, over plain .NET.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public class CurrencyDataController
    {
        // Held only: the stand-in's grid has no threading checks to switch off.
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

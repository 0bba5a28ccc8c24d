/*
 * Labour, material and machine rows of one shape; WandHEntities keys each by UCode, and
 * Unit.GetRowMMMSA classifies a code by which of these tables holds it.
 */
namespace ELREVEX.DB.WandH
{
    /// <summary>
    /// 工程人工
    /// </summary>
    public class ProjManual
    {
        public string UCode { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 工程材料
    /// </summary>
    public class ProjMaterial
    {
        public string UCode { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 工程机械
    /// </summary>
    public class ProjMachine
    {
        public string UCode { get; set; }
        public string Name { get; set; }
    }
}

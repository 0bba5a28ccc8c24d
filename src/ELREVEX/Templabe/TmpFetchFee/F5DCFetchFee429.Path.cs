/*
 * Names the file behind the 水总429 fee-rate template. TName equals the label that FFactory.Create
 * switches on for this class. Path appends TName to WorkDirectory.Config by plain string
 * concatenation and is kept out of JSON.
 */
using ELREVEX.Core.Config;
using Newtonsoft.Json;

namespace ELREVEX.Templabe.TmpFetchFee
{
    public partial class F5DCFetchFee429
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string TName
        {
            get
            {
                return "取费费率_水总429.fe";
            }
        }

        /// <summary>
        /// 文件来源路径
        /// </summary>
        [JsonIgnore]
        public string Path
        {
            get
            {
                return WorkDirectory.Config + TName;
            }
        }
    }
}

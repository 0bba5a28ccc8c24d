/*
 * Gives process-wide access to the configuration. The single ConfigInstince holds WHConfig, whose
 * Config is read from WHConfig.json on first access and created with default values when the file
 * is missing.
 */
using Newtonsoft.Json;

namespace ELREVEX.Core.Config
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class ConfigInstince
    {
        public static ConfigInstince I { get; } = new ConfigInstince();

        public WHConfig WHConfig { get; } = new WHConfig();
    }

    /// <summary>
    /// 水利水电配置文件，首次读取时载入
    /// </summary>
    public class WHConfig
    {
        private WHConfigData config;

        public WHConfigData Config
        {
            // Later calls return the cached object, so changes made to the file after the first
            // read are not seen.
            get { return config ?? (config = JsonConfigOperate.CreateRead(new WHConfigData())); }
        }
    }

    public class WHConfigData : ConfigInterface<WHConfigData>
    {
        /// <summary>
        /// 小数显示格式
        /// </summary>
        public string FormatString { get; set; }

        [JsonIgnore]
        public string Path { get { return WorkDirectory.Config + "WHConfig.json"; } }

        public WHConfigData CreateData()
        {
            FormatString = "#,##0.00";
            return this;
        }
    }
}

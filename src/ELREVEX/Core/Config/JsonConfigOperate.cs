/*
 * Loads JSON configuration files, writing a default file first when none exists.
 */
using System.IO;

namespace ELREVEX.Core.Config
{
    /// <summary>
    /// JSON 配置文件读写
    /// </summary>
    public class JsonConfigOperate
    {
        /// <summary>
        /// 读取配置文件；文件不存在时先以 CreateData 的结果创建
        /// </summary>
        public static T CreateRead<T>(T config) where T : ConfigInterface<T>
        {
            if (!File.Exists(config.Path))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(config.Path));
                File.WriteAllText(config.Path, JSON.Convert(config.CreateData()));
            }
            // The object returned is always read back from the file, not the instance passed in.
            return Read<T>(File.ReadAllText(config.Path));
        }

        public static T Read<T>(string text)
        {
            return JSON.Convert<T>(text);
        }
    }
}

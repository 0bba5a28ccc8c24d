/*
 * Config directory under the application base directory, ending in a separator so a file name can
 * be appended directly.
 */
using System;
using System.IO;

namespace ELREVEX.Core.Config
{
    /// <summary>
    /// 工作目录
    /// </summary>
    public class WorkDirectory
    {
        /// <summary>
        /// 配置文件目录（以分隔符结尾）
        /// </summary>
        public static string Config
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config") + Path.DirectorySeparatorChar; }
        }
    }
}

/*
 * Sets up log4net for this assembly and exposes info and error logging. The assembly-level
 * FileConfigurator lets log4net configure the repository itself. It attaches one file appender
 * that appends to Log/ELREVEX.log under the application base directory, using a date, level,
 * logger and message pattern.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository;
using System;
using System.IO;
using System.Reflection;

[assembly: ELREVEX.Core.LogHelper.FileConfigurator]

namespace ELREVEX.Core
{
    /// <summary>
    /// 日志：写入工作目录下 Log/ELREVEX.log
    /// </summary>
    public class LogHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogHelper));

        /// <summary>
        /// 本程序集的日志配置：log4net 在本程序集首次取日志器时应用
        /// </summary>
        [AttributeUsage(AttributeTargets.Assembly)]
        public class FileConfigurator : ConfiguratorAttribute
        {
            public FileConfigurator() : base(0)
            {
            }

            public override void Configure(Assembly sourceAssembly, ILoggerRepository targetRepository)
            {
                // log4net needs ActivateOptions after the properties are set and before the layout
                // or appender is used; BasicConfigurator then attaches the appender to the root
                // logger.
                var layout = new PatternLayout("%date %-5level %logger - %message%newline%exception");
                layout.ActivateOptions();
                var appender = new FileAppender
                {
                    File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ELREVEX.log"),
                    AppendToFile = true,
                    Layout = layout
                };
                appender.ActivateOptions();
                BasicConfigurator.Configure(targetRepository, appender);
            }
        }

        public static void WriteInfo(string info)
        {
            log.Info(info);
        }

        public static void WriteError(string info, Exception ex)
        {
            log.Error(info, ex);
        }
    }
}

using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using System;
using System.IO;

namespace ELREVEX.Core
{
    /// <summary>
    /// 日志：写入工作目录下 Log/ELREVEX.log
    /// </summary>
    public class LogHelper
    {
        private static readonly ILog log;

        static LogHelper()
        {
            if (!LogManager.GetRepository().Configured)
            {
                var layout = new PatternLayout("%date %-5level %logger - %message%newline%exception");
                layout.ActivateOptions();
                var appender = new FileAppender
                {
                    File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ELREVEX.log"),
                    AppendToFile = true,
                    Layout = layout
                };
                appender.ActivateOptions();
                BasicConfigurator.Configure(appender);
            }
            log = LogManager.GetLogger(typeof(LogHelper));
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

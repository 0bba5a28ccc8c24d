/*
 * These tests check two things. First, EventBase.ShowMessageM and ShowMessageE raise the static
 * ShowMessage event, keep some messages in EventMessage.Source and write log lines. Second,
 * MoneyToString writes an amount in Chinese capital numerals. The message test makes the same
 * three calls twice: once in the current domain, to watch the event and the kept list, and once in
 * a new AppDomain, so that the log file is started from nothing. The assembly attribute turns off
 * parallel runs because the tests share static state: the event, the Source list, the log file
 * and, elsewhere, the settings singleton.
 */
using ELREVEX.Core;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELREVEX.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// The calls give one Message and two Errors, in that order; the second has a null sender
        /// and the third carries an exception.
        /// </summary>
        private static void ShowThreeMessages()
        {
            EventBase.ShowMessageM(new CoreTests(), "提示一");
            EventBase.ShowMessageE(null, "错误二");
            EventBase.ShowMessageE(new CoreTests(), "异常一", new InvalidOperationException("爆"));
        }

        [Fact]
        public void ShownMessagesAreRaisedLoggedAndKept()
        {
            var raised = new List<EventMessage>();
            EventHandler<EventMessage> handler = (s, e) => raised.Add(e);
            EventBase.ShowMessage += handler;
            try
            {
                ShowThreeMessages();
            }
            finally
            {
                // The handler is removed even if a call throws, so later tests raise no events
                // into this list.
                EventBase.ShowMessage -= handler;
            }
            Assert.Equal(new[] { MessageType.Message, MessageType.Error, MessageType.Error }, raised.Select(m => m.Type).ToArray());
            Assert.Contains(EventMessage.Source, m => m.Message == "提示一");
            Assert.Contains(EventMessage.Source, m => m.Message == "错误二");
            // The message that carries an exception is raised but is not kept in Source, while the
            // other two are.
            Assert.DoesNotContain(EventMessage.Source, m => m.Message == "异常一");

            // In a fresh domain EventBase is the first to log; this domain lets go of the file first.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ELREVEX.log");
            LogManager.GetRepository(typeof(LogHelper).Assembly).ResetConfiguration();
            File.Delete(file);
            // The new domain gets the current setup information, so it logs under the same base
            // directory; it is unloaded before the file is read.
            AppDomain domain = AppDomain.CreateDomain("log", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(ShowThreeMessages);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.EndsWith(" FATAL ELREVEX.Tests.CoreTests - 提示一"));
            // With a null sender the logger name is empty, so two spaces come before the dash.
            Assert.Contains(lines, l => l.EndsWith(" FATAL  - 错误二"));
            int error = Array.FindIndex(lines, l => l.EndsWith(" ERROR ELREVEX.Tests.CoreTests - 异常一"));
            // The exception's type and text go on the line right after its ERROR entry.
            Assert.StartsWith("System.InvalidOperationException: 爆", lines[error + 1]);
        }

        [Fact]
        public void MoneyIsWrittenInCapitalNumerals()
        {
            Assert.Equal("壹万贰仟叁佰肆拾叁元伍角贰分", MoneyToString.GetCnString("12343.52"));
            // For 100500, the gap between 万 and 佰 gives one 零, and a whole amount ends in 整; for
            // 100000001.05, both the gap and the zero 角 give a 零.
            Assert.Equal("壹拾万零伍佰元整", MoneyToString.GetCnString("100500"));
            Assert.Equal("壹亿零壹元零伍分", MoneyToString.GetCnString("100000001.05"));
            Assert.Equal("零元整", MoneyToString.GetCnString("0"));
            Assert.Equal("", MoneyToString.GetCnString(""));
        }
    }
}

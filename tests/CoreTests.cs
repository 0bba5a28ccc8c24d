using ELREVEX.Core;
using log4net;
using log4net.Appender;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELREVEX.Tests
{
    public class CoreTests
    {
        private static MemoryAppender Capture()
        {
            LogHelper.WriteInfo("测试开始");
            var mem = new MemoryAppender();
            ((log4net.Repository.Hierarchy.Hierarchy)LogManager.GetRepository()).Root.AddAppender(mem);
            return mem;
        }

        [Fact]
        public void ShownMessagesAreRaisedLoggedAndKept()
        {
            MemoryAppender mem = Capture();
            var raised = new List<EventMessage>();
            EventHandler<EventMessage> handler = (s, e) => raised.Add(e);
            EventBase.ShowMessage += handler;
            try
            {
                EventBase.ShowMessageM(this, "完成");
                EventBase.ShowMessageE(null, "失败");
                EventBase.ShowMessageE(this, "异常", new InvalidOperationException("x"));
            }
            finally
            {
                EventBase.ShowMessage -= handler;
            }
            Assert.Equal(new[] { MessageType.Message, MessageType.Error, MessageType.Error }, raised.Select(m => m.Type).ToArray());
            Assert.Contains(EventMessage.Source, m => m.Message == "完成");
            Assert.Contains(EventMessage.Source, m => m.Message == "失败");
            Assert.DoesNotContain(EventMessage.Source, m => m.Message == "异常");
            LoggingEvent[] events = mem.GetEvents();
            Assert.Equal(Level.Fatal, events.Single(m => m.RenderedMessage == "完成").Level);
            LoggingEvent error = events.Single(m => m.RenderedMessage == "异常");
            Assert.Equal(Level.Error, error.Level);
            Assert.IsType<InvalidOperationException>(error.ExceptionObject);
        }

        [Fact]
        public void MoneyIsWrittenInCapitalNumerals()
        {
            Assert.Equal("壹万贰仟叁佰肆拾叁元伍角贰分", MoneyToString.GetCnString("12343.52"));
            Assert.Equal("壹拾万零伍佰元整", MoneyToString.GetCnString("100500"));
            Assert.Equal("壹亿零壹元零伍分", MoneyToString.GetCnString("100000001.05"));
            Assert.Equal("零元整", MoneyToString.GetCnString("0"));
            Assert.Equal("", MoneyToString.GetCnString(""));
        }
    }
}

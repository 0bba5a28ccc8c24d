/*
 * Event arguments carrying a message type and text. Source is one static list shared across the
 * process, and the constructor does not add to it.
 */
using System;
using System.Collections.Generic;

namespace ELREVEX.Core
{
    /// <summary>
    /// 消息参数：EventBase 发出的每条消息
    /// </summary>
    public class EventMessage : EventArgs
    {
        /// <summary>
        /// 已显示的消息
        /// </summary>
        public static List<EventMessage> Source { get; } = new List<EventMessage>();

        public EventMessage(MessageType Type, string Message)
        {
            this.Type = Type;
            this.Message = Message;
        }

        public MessageType Type { get; set; }

        public string Message { get; set; }
    }
}

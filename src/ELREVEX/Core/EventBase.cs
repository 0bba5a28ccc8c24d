/*
 * Routes user-facing messages and errors through one static point. The ShowMessageM and
 * ShowMessageE helpers wrap text in an EventMessage tagged with a MessageType, then hand it to
 * DoShowMessage. DoShowMessage logs it through log4net, named after the sender's type or the root
 * logger when sender is null, and raises the shared static ShowMessage event.
 */
using DevExpress.Data;
using log4net;
using System;

namespace ELREVEX.Core
{
    #region EventBase
    public static class EventBase
    {
        /// <summary>
        /// Raised when Did Show Message
        /// </summary>
        public static event EventHandler<EventMessage> ShowMessage;

        /// <summary>
        /// 事件触发对象；赋值时追加订阅
        /// </summary>
        public static EventHandler<EventMessage> OnShowMessage
        {
            get { return ShowMessage; }
            set { ShowMessage += value; }
        }

        public static void ShowMessageM(object sender, string Message)
        {
            EventMessage e = new EventMessage(MessageType.Message, Message);

            DoShowMessage(sender, e);
        }

        public static void ShowMessageE(object sender, string Message)
        {
            EventMessage e = new EventMessage(MessageType.Error, Message);

            DoShowMessage(sender, e);
        }

        public static void ShowMessageE(object sender, string Message, Exception ex)
        {
            EventMessage e = new EventMessage(MessageType.Error, Message);
            
            DoShowMessage(sender, e, ex);
        }
        

        public static void DoShowMessage(object sender, EventMessage e)
        {
            // Turns off DevExpress's detection of cross-thread data access before subscribers run,
            // so handlers may update bound controls from the calling thread.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            if (sender == null)
            {
                LogManager.GetLogger("").Fatal(e.Message);
            }
            else
            {
                LogManager.GetLogger(sender.GetType()).Fatal(e.Message);
            }

            // Every message through this overload is also kept in the static EventMessage.Source
            // collection.
            EventMessage.Source.Add(e);

            // With no subscribers the event is null, and invoking it would throw.
            if (ShowMessage!=null)
            {
                ShowMessage(sender, e);
            }
        }

        /// <summary>
        /// Unlike the overload above, this logs at Error level with the exception attached, and it
        /// adds nothing to EventMessage.Source.
        /// </summary>
        public static void DoShowMessage(object sender, EventMessage e, Exception ex)
        {
            if (sender == null)
            {
                LogManager.GetLogger("").Error(e.Message, ex);
            }
            else
            {
                LogManager.GetLogger(sender.GetType()).Error(e.Message, ex);
            }
            if (ShowMessage != null)
            {
                ShowMessage(sender, e);
            }
        }
        #endregion
    }
}

/*
 * Provides a separate singleton event bus for each message type. Every closed MessageBus<T> lazily
 * creates its own instance under a lock. SendMessage wraps the message in MessageBusEventArgs<T>
 * and calls the MessageReceiver subscribers on the sending thread before it returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace QuareTix.MeteoSynModul
{
    public class MessageBus<T>
    {
        static MessageBus<T> _instance = null;
        private static readonly object _lock = new object();

        public static MessageBus<T> Instance
        {
            get
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new MessageBus<T>();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Protected so code outside the class hierarchy must go through Instance.
        /// </summary>
        protected MessageBus() { }

        public event EventHandler<MessageBusEventArgs<T>> MessageReceiver;

        public void SendMessage(Object sender, T Message)
        {
            // With no subscribers, the message is dropped silently.
            if (MessageReceiver != null)
            {
                MessageReceiver(sender, new MessageBusEventArgs<T>(Message));
            }
        }
    }

    public class MessageBusEventArgs<T>: EventArgs
    {
        public MessageBusEventArgs(T Message)
        {
            this.Message  = Message;
        }

        public T Message{private set;get;}
    }
}

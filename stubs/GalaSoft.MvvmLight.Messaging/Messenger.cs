// Stand-in for MVVM Light's GalaSoft.MvvmLight.Messaging.Messenger (the package is not served here).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalaSoft.MvvmLight.Messaging
{
    /// <summary>
    /// Delivers messages to the recipients registered for their type (the exact type of the message).
    /// </summary>
    public class Messenger : IMessenger
    {
        private static readonly object DefaultLock = new object();
        private static Messenger _default;
        private readonly object _lock = new object();
        private readonly List<(object Recipient, Type MessageType, Delegate Action)> _registrations = new List<(object Recipient, Type MessageType, Delegate Action)>();

        /// <summary>
        /// The messenger shared by the whole application.
        /// </summary>
        public static Messenger Default
        {
            get
            {
                lock (DefaultLock)
                {
                    return _default ?? (_default = new Messenger());
                }
            }
        }

        /// <summary>
        /// Registers a recipient's action for the messages of a type.
        /// </summary>
        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            lock (_lock)
            {
                _registrations.Add((recipient, typeof(TMessage), action));
            }
        }

        /// <summary>
        /// Delivers a message to every action registered for its type, in the order of registration.
        /// </summary>
        public void Send<TMessage>(TMessage message)
        {
            List<(object Recipient, Type MessageType, Delegate Action)> receivers;
            lock (_lock)
            {
                receivers = _registrations.Where(registration => registration.MessageType == typeof(TMessage)).ToList();
            }

            foreach (var receiver in receivers)
            {
                ((Action<TMessage>)receiver.Action)(message);
            }
        }

        /// <summary>
        /// Removes every registration of a recipient.
        /// </summary>
        public void Unregister(object recipient)
        {
            lock (_lock)
            {
                _registrations.RemoveAll(registration => ReferenceEquals(registration.Recipient, recipient));
            }
        }
    }
}

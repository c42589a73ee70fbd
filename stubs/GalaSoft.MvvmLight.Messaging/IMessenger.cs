// Stand-in for MVVM Light's GalaSoft.MvvmLight.Messaging.IMessenger (the package is not served here).
using System;

namespace GalaSoft.MvvmLight.Messaging
{
    /// <summary>
    /// Delivers messages to the recipients registered for their type.
    /// </summary>
    public interface IMessenger
    {
        /// <summary>
        /// Registers a recipient's action for the messages of a type.
        /// </summary>
        void Register<TMessage>(object recipient, Action<TMessage> action);

        /// <summary>
        /// Delivers a message to every action registered for its type.
        /// </summary>
        void Send<TMessage>(TMessage message);
    }
}

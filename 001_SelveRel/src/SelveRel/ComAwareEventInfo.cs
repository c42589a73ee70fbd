using System;
using System.Runtime.InteropServices;

namespace SelveRel
{
    /// <summary>
    /// Adds and removes handlers of an event of a COM events interface. On a COM object it hands on to
    /// <see cref="System.Runtime.InteropServices.ComAwareEventInfo"/>; on a managed object it uses the event of the
    /// interface that the object implements.
    /// </summary>
    internal class ComAwareEventInfo
    {
        private readonly Type _type;
        private readonly string _eventName;

        /// <summary>
        /// Constructs an instance of the <see cref="ComAwareEventInfo"/> class.
        /// </summary>
        /// <param name="type">The events interface.</param>
        /// <param name="eventName">The name of the event.</param>
        public ComAwareEventInfo(Type type, string eventName)
        {
            _type = type;
            _eventName = eventName;
        }

        /// <summary>
        /// Adds a handler to the event of the object.
        /// </summary>
        /// <param name="target">The object that raises the event.</param>
        /// <param name="handler">The handler.</param>
        public void AddEventHandler(object target, Delegate handler)
        {
            if (Marshal.IsComObject(target))
            {
                new System.Runtime.InteropServices.ComAwareEventInfo(_type, _eventName).AddEventHandler(target, handler);
                return;
            }

            _type.GetEvent(_eventName).AddEventHandler(target, handler);
        }

        /// <summary>
        /// Removes a handler from the event of the object.
        /// </summary>
        /// <param name="target">The object that raises the event.</param>
        /// <param name="handler">The handler.</param>
        public void RemoveEventHandler(object target, Delegate handler)
        {
            if (Marshal.IsComObject(target))
            {
                new System.Runtime.InteropServices.ComAwareEventInfo(_type, _eventName).RemoveEventHandler(target, handler);
                return;
            }

            _type.GetEvent(_eventName).RemoveEventHandler(target, handler);
        }
    }
}

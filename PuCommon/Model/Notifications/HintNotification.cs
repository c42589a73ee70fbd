using System;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A hint: a tip about Office or Power-user, with the image of the control and the action it talks about, if any.
    /// </summary>
    public class HintNotification : NotificationImpl
    {
        /// <summary>
        /// Creates a hint with only a text.
        /// </summary>
        /// <param name="text">The text.</param>
        public HintNotification(string text)
            : this(text, null, null)
        {
        }

        /// <summary>
        /// Creates a hint about a control.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="imageName">The name of the image of the control; null for none.</param>
        /// <param name="onClick">What a click on the hint does (usually the control's action); null for nothing.</param>
        public HintNotification(string text, string imageName, Action onClick)
            : base(text, string.Empty, NotificationType.Information)
        {
        }
    }
}

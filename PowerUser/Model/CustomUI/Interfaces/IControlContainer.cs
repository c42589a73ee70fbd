using System.Collections.Generic;

namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// A custom UI control that holds other controls.
    /// </summary>
    public interface IControlContainer
    {
        /// <summary>
        /// Adds a control at the end of the children.
        /// </summary>
        /// <param name="control">The control.</param>
        void AddChild(ControlBase control);
    }
}

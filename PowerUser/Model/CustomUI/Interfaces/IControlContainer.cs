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

        /// <summary>
        /// Adds a container (with its own children) at the end of the children.
        /// </summary>
        /// <param name="container">The container.</param>
        void AddChildren(IControlContainer container);

        /// <summary>
        /// Adds controls at the end of the children, in their order.
        /// </summary>
        /// <param name="controls">The controls.</param>
        void AddChildren(IEnumerable<ControlBase> controls);

        /// <summary>
        /// Adds containers at the end of the children, in their order.
        /// </summary>
        /// <param name="containers">The containers.</param>
        void AddChildren(IEnumerable<IControlContainer> containers);
    }
}

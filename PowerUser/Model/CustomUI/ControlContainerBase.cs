using System.Collections.Generic;
using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// A custom UI control that holds other controls (ribbon, tab, group, menu, context menu, backstage, ...).
    /// </summary>
    public abstract class ControlContainerBase : ControlBase, IControlContainer
    {
        /// <inheritdoc />
        public void AddChild(ControlBase control)
        {
            Children.Add(control);
        }

        /// <inheritdoc />
        public void AddChildren(IControlContainer container)
        {
            Children.Add((ControlBase)container);
        }

        /// <inheritdoc />
        public void AddChildren(IEnumerable<ControlBase> controls)
        {
            Children.AddRange(controls);
        }

        /// <inheritdoc />
        public void AddChildren(IEnumerable<IControlContainer> containers)
        {
            foreach (var container in containers)
            {
                AddChildren(container);
            }
        }
    }
}

using PuCommon.Model.Actions;

namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// A custom UI control that runs a registered action.
    /// </summary>
    public interface IControlAction
    {
        /// <summary>
        /// Gets the action run by the control.
        /// </summary>
        IPuAction PuAction { get; }
    }
}

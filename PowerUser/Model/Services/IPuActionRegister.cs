using System.Collections.Generic;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Services
{
    /// <summary>
    /// The register of the actions of the add-in, by identifier (e.g. "help.find"): ribbon controls, context menus and keyboard shortcuts run them.
    /// </summary>
    public interface IPuActionRegister
    {
        /// <summary>
        /// Registers an action under its identifier (a later registration replaces an earlier one).
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <param name="action">The action.</param>
        void RegisterAction(string actionId, IPuAction action);

        /// <summary>
        /// Gets the action registered under an identifier.
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <returns>The action, or null if none is registered.</returns>
        IPuAction GetAction(string actionId);

        /// <summary>
        /// Gets all the registered actions.
        /// </summary>
        /// <returns>The actions.</returns>
        IReadOnlyCollection<IPuAction> GetActions();
    }
}

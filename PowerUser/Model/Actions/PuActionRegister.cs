/*
 * Keeps one action per identifier in a dictionary, read by lookups and by the keyboard
 * dispatcher's scan.
 */
using System.Collections.Generic;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// Keeps the actions of the add-in by identifier.
    /// </summary>
    public sealed class PuActionRegister : IPuActionRegister
    {
        private readonly Dictionary<string, IPuAction> _actions = new Dictionary<string, IPuAction>();

        /// <inheritdoc />
        public void RegisterAction(string actionId, IPuAction action)
        {
            // Registering an identifier again replaces its earlier action instead of throwing.
            _actions[actionId] = action;
        }

        /// <inheritdoc />
        public IPuAction GetAction(string actionId)
        {
            // A null or unknown identifier gives null; the null check avoids TryGetValue throwing.
            return actionId != null && _actions.TryGetValue(actionId, out IPuAction action) ? action : null;
        }

        /// <inheritdoc />
        public IReadOnlyCollection<IPuAction> GetActions()
        {
            // A copy, so later registrations don't disturb callers enumerating it.
            return new List<IPuAction>(_actions.Values);
        }
    }
}

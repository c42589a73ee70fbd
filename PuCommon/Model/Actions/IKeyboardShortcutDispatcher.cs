namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Runs the action whose keyboard shortcut the user pressed.
    /// </summary>
    public interface IKeyboardShortcutDispatcher
    {
        /// <summary>
        /// Runs the action of a keyboard shortcut, if an action has it.
        /// </summary>
        /// <param name="keys">The keys pressed.</param>
        /// <returns>True when an action ran: the keys go no further (Office does not get them).</returns>
        bool TryDispatch(PuKeys keys);
    }
}

using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// An action of Power-user or Office that the user runs from a control or a keyboard shortcut.
    /// </summary>
    public interface IPuAction
    {
        /// <summary>
        /// The identifier of the action, e.g. "row_styles.change".
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Tells whether a key pressed with modifiers is the keyboard shortcut of the action.
        /// </summary>
        /// <param name="keyModifier">The modifiers pressed.</param>
        /// <param name="key">The key pressed.</param>
        /// <returns>True when the keys run the action.</returns>
        bool AcceptKeys(ModifierKeys keyModifier, Key key);

        /// <summary>
        /// Runs the action.
        /// </summary>
        /// <param name="argument">The argument of the control that runs it (the index of a gallery item, ...); null for none.</param>
        void Execute(object argument);

        /// <summary>
        /// The keyboard shortcut of the action, as the user reads it.
        /// </summary>
        /// <returns>The shortcut; empty for none.</returns>
        string GetKeyboardShortcut();
    }
}

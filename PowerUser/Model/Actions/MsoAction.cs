using System.Windows.Input;
using Microsoft.Office.Core;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// The base of the actions that run an Office command (by its idMso) from a keyboard shortcut of the user.
    /// </summary>
    public abstract class MsoAction : IPuAction
    {
        private readonly PuKeys _defaultKeys;
        private readonly PuKeys _keys;

        /// <summary>
        /// Initializes a new instance of the <see cref="MsoAction"/> class.
        /// </summary>
        /// <param name="msoId">The idMso of the Office command.</param>
        /// <param name="puKeys">The keys of the command (those of the user, else those of Office).</param>
        /// <param name="defaultKeys">The keys Office gives the command (null if none).</param>
        /// <param name="isKeysEditable">Whether the user may change the keys.</param>
        protected MsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, bool isKeysEditable)
        {
            Name = msoId;
            _keys = puKeys;
            _defaultKeys = defaultKeys;
        }

        /// <inheritdoc />
        public string Name { get; }

        /// <summary>
        /// Tells whether the action takes keys: the keys of the user, when they are not the keys Office handles itself.
        /// </summary>
        /// <param name="keyModifier">The modifiers pressed.</param>
        /// <param name="key">The key pressed.</param>
        /// <returns>True if the action runs for these keys.</returns>
        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            PuKeys pressed = new PuKeys(keyModifier, key);
            return pressed.Equals(_keys) && !pressed.Equals(_defaultKeys);
        }

        /// <summary>
        /// Runs the Office command.
        /// </summary>
        /// <param name="argument">The argument of the control that runs it.</param>
        public void Execute(object argument)
        {
            GetCommandBars().ExecuteMso(Name);
        }

        /// <inheritdoc />
        public string GetKeyboardShortcut()
        {
            return _keys?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Gets the command bars that run the command (those of the active document).
        /// </summary>
        /// <returns>The command bars.</returns>
        protected abstract CommandBars GetCommandBars();
    }
}

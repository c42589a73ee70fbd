using System.Collections.Generic;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The base of the providers of the keys of Office commands for a language of Office: the keys the user or the
    /// company gave a command, else the keys Office gives it in that language.
    /// </summary>
    public abstract class MsoKeysProvider : KeysProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MsoKeysProvider"/> class.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The keys the user and the company gave.</param>
        protected MsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        /// <summary>
        /// Gets the keys Office gives the commands in the language, by idMso (e.g. "Ctrl+H").
        /// </summary>
        protected abstract IReadOnlyDictionary<string, string> OfficeKeys { get; }

        /// <summary>
        /// Gets the keys of a command: those the user or the company gave it, else those of Office.
        /// </summary>
        /// <param name="actionId">The idMso.</param>
        /// <returns>The keys, or null.</returns>
        public override PuKeys GetDefaultKeys(string actionId)
        {
            return base.GetDefaultKeys(actionId) ?? GetOfficeKeys(actionId);
        }

        /// <summary>
        /// Gets the keys Office gives a command in the language.
        /// </summary>
        /// <param name="msoId">The idMso.</param>
        /// <returns>The keys, or null if Office gives none.</returns>
        public PuKeys GetOfficeKeys(string msoId)
        {
            return OfficeKeys.TryGetValue(msoId, out string keys) ? PuKeysFactory.CreateFromStringInvariant(keys) : null;
        }
    }
}

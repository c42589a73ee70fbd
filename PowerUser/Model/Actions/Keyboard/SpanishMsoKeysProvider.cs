using System.Collections.Generic;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The keys of Office commands in the Spanish versions of Office.
    /// </summary>
    public class SpanishMsoKeysProvider : MsoKeysProvider
    {
        /// <summary>
        /// Maps each Office command name to the key that Spanish Office gives it. Here
        /// ReplaceDialog is Ctrl+L and InsertLinkGallery is Ctrl+Alt+K, not Ctrl+H and Ctrl+K; GoTo
        /// stays F5.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> _officeKeys = new Dictionary<string, string>
        {
            { "ReplaceDialog", "Ctrl+L" },
            { "GoTo", "F5" },
            { "InsertLinkGallery", "Ctrl+Alt+K" }
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="SpanishMsoKeysProvider"/> class.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The keys the user and the company gave.</param>
        public SpanishMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        /// <inheritdoc />
        protected override IReadOnlyDictionary<string, string> OfficeKeys => _officeKeys;
    }
}

using System.Collections.Generic;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The keys of Office commands in the German versions of Office.
    /// </summary>
    public class GermanMsoKeysProvider : MsoKeysProvider
    {
        private static readonly IReadOnlyDictionary<string, string> _officeKeys = new Dictionary<string, string>
        {
            { "ReplaceDialog", "Ctrl+H" },
            { "GoTo", "F5" },
            { "InsertLinkGallery", "Ctrl+K" }
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="GermanMsoKeysProvider"/> class.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The keys the user and the company gave.</param>
        public GermanMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        /// <inheritdoc />
        protected override IReadOnlyDictionary<string, string> OfficeKeys => _officeKeys;
    }
}

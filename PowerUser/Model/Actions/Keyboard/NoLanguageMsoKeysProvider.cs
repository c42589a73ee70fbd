using System.Collections.Generic;
using PuCommon.Model.Actions;

namespace PowerUser.Model.Actions.Keyboard
{
    /// <summary>
    /// The keys of Office commands in a language of Office that Power-user does not know: only the keys every language shares.
    /// </summary>
    public class NoLanguageMsoKeysProvider : MsoKeysProvider
    {
        private static readonly IReadOnlyDictionary<string, string> _officeKeys = new Dictionary<string, string>
        {
            { "GoTo", "F5" }
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="NoLanguageMsoKeysProvider"/> class.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The keys the user and the company gave.</param>
        public NoLanguageMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        /// <inheritdoc />
        protected override IReadOnlyDictionary<string, string> OfficeKeys => _officeKeys;
    }
}

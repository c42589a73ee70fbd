using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Actions
{
    /// <summary>
    /// Reads the keyboard shortcuts the user gave the actions, in the shortcuts file of the user, over the shortcuts the
    /// company gives in the shared shortcuts file. Identifiers are prefixed by the application ("excel.", "word.") so that
    /// the applications share the files.
    /// </summary>
    public sealed class ShortcutSettingsRegister : IShortcutSettingsRegister
    {
        private const string SHORTCUT_NODE = "Shortcut";
        private const string ID_ATTRIBUTE = "Id";
        private const string KEYS_ATTRIBUTE = "Keys";

        private readonly string _prefix;
        private readonly Dictionary<string, string> _userKeys;
        private readonly Dictionary<string, string> _sharedKeys;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutSettingsRegister"/> class and reads both files.
        /// </summary>
        /// <param name="prefix">The prefix of the identifiers of the application (e.g. "excel.").</param>
        /// <param name="shortcutSettingsFile">The shortcuts file of the user.</param>
        /// <param name="sharedShortcutSettingsFile">The shortcuts file of the company (read only).</param>
        /// <param name="actionRegister">The actions.</param>
        public ShortcutSettingsRegister(string prefix, string shortcutSettingsFile, string sharedShortcutSettingsFile, IPuActionRegister actionRegister)
        {
            _prefix = prefix;
            _userKeys = Read(shortcutSettingsFile);
            _sharedKeys = Read(sharedShortcutSettingsFile);
        }

        /// <summary>
        /// Gets the keys of an action: those the user gave it, else those of the company.
        /// </summary>
        /// <param name="actionId">The action identifier.</param>
        /// <returns>The keys, or null if the action has none (or the user removed them).</returns>
        public PuKeys GetDefaultKeys(string actionId)
        {
            string id = _prefix + actionId;
            if (_userKeys.TryGetValue(id, out string keys) || _sharedKeys.TryGetValue(id, out keys))
            {
                return PuKeysFactory.CreateFromStringInvariant(keys);
            }

            return null;
        }

        private static Dictionary<string, string> Read(string file)
        {
            Dictionary<string, string> keys = new Dictionary<string, string>();
            try
            {
                if (!File.Exists(file))
                {
                    return keys;
                }

                foreach (XElement shortcut in XDocument.Load(file).Root?.Elements(SHORTCUT_NODE) ?? Enumerable.Empty<XElement>())
                {
                    string id = (string)shortcut.Attribute(ID_ATTRIBUTE);
                    if (!string.IsNullOrEmpty(id))
                    {
                        keys[id] = (string)shortcut.Attribute(KEYS_ATTRIBUTE) ?? string.Empty;
                    }
                }
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is System.Xml.XmlException)
            {
                LogHelper.Error(exception, $"The keyboard shortcuts of '{file}' can't be read", true);
            }

            return keys;
        }
    }
}

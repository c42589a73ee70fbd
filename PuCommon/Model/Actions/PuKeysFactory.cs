/*
 * Parses shortcut text into PuKeys, the reverse of PuKeys.ToString. The text is split on '+', and
 * each part is matched case-insensitively as a modifier name or else parsed as a key. A result is
 * built only when exactly one part is a key.
 */
using System;
using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Reads keyboard shortcuts.
    /// </summary>
    public static class PuKeysFactory
    {
        /// <summary>
        /// Reads a shortcut in its invariant form, e.g. "Ctrl+Shift+F" (the form <see cref="PuKeys.ToString"/> writes).
        /// </summary>
        /// <param name="keyboardShortcut">The shortcut.</param>
        /// <returns>The keys; null when the text is empty or not a shortcut.</returns>
        public static PuKeys CreateFromStringInvariant(string keyboardShortcut)
        {
            if (string.IsNullOrWhiteSpace(keyboardShortcut))
            {
                return null;
            }

            ModifierKeys modifiers = ModifierKeys.None;
            Key? key = null;
            // Empty parts, as between two '+' signs, are dropped.
            foreach (string part in keyboardShortcut.Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = part.Trim();
                switch (name.ToUpperInvariant())
                {
                    case "CTRL":
                    case "CONTROL":
                        // Modifiers are OR-ed, so a repeated one is harmless: "Ctrl+Ctrl+F" gives
                        // Ctrl+F.
                        modifiers |= ModifierKeys.Control;
                        break;
                    case "ALT":
                        modifiers |= ModifierKeys.Alt;
                        break;
                    case "SHIFT":
                        modifiers |= ModifierKeys.Shift;
                        break;
                    case "WIN":
                    case "WINDOWS":
                        modifiers |= ModifierKeys.Windows;
                        break;
                    default:
                        // A second key or an unknown name rejects the whole text, so "Ctrl+A+B"
                        // gives null.
                        if (key.HasValue || !TryParseKey(name, out Key parsed))
                        {
                            return null;
                        }

                        key = parsed;
                        break;
                }
            }

            // Text with modifiers only, such as "Ctrl+Shift", has no key and gives null.
            return key.HasValue ? new PuKeys(modifiers, key.Value) : null;
        }

        private static bool TryParseKey(string name, out Key key)
        {
            // The Key enum names digit keys D0 to D9, so "1" becomes "D1". Otherwise Enum.TryParse
            // would read "1" as the numeric value 1.
            if (name.Length == 1 && char.IsDigit(name[0]))
            {
                name = "D" + name;
            }

            // Enum.TryParse also accepts numeric text, which can give a value with no name;
            // IsDefined rejects such a value.
            return Enum.TryParse(name, true, out key) && Enum.IsDefined(typeof(Key), key);
        }
    }
}

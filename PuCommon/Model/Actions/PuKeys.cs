using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// A keyboard shortcut: a key pressed with modifiers.
    /// </summary>
    public sealed class PuKeys : IEquatable<PuKeys>
    {
        /// <summary>
        /// Creates a shortcut.
        /// </summary>
        /// <param name="modifiers">The modifiers.</param>
        /// <param name="key">The key.</param>
        public PuKeys(ModifierKeys modifiers, Key key)
        {
            Modifiers = modifiers;
            Key = key;
        }

        /// <summary>
        /// The modifiers.
        /// </summary>
        public ModifierKeys Modifiers { get; }

        /// <summary>
        /// The key.
        /// </summary>
        public Key Key { get; }

        /// <summary>
        /// Tells whether two shortcuts are the same keys.
        /// </summary>
        /// <param name="other">The other shortcut.</param>
        /// <returns>True for the same modifiers and key.</returns>
        public bool Equals(PuKeys other)
        {
            return other != null && other.Modifiers == Modifiers && other.Key == Key;
        }

        /// <summary>
        /// Tells whether an object is the same keys.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>True for a shortcut with the same modifiers and key.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as PuKeys);
        }

        /// <summary>
        /// The hash code of the keys.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return ((int)Modifiers * 397) ^ (int)Key;
        }

        /// <summary>
        /// The shortcut in its invariant form, modifiers first: "Ctrl+Shift+F".
        /// </summary>
        /// <returns>The text.</returns>
        public override string ToString()
        {
            var parts = new List<string>();
            if (Modifiers.HasFlag(ModifierKeys.Control))
            {
                parts.Add("Ctrl");
            }

            if (Modifiers.HasFlag(ModifierKeys.Alt))
            {
                parts.Add("Alt");
            }

            if (Modifiers.HasFlag(ModifierKeys.Shift))
            {
                parts.Add("Shift");
            }

            if (Modifiers.HasFlag(ModifierKeys.Windows))
            {
                parts.Add("Win");
            }

            parts.Add(Key.ToString());
            return string.Join("+", parts);
        }
    }
}

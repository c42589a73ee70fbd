using System.Collections.Generic;

namespace PowerUser.Model.Shortcuts
{
    /// <summary>
    /// A group of keyboard shortcuts shown together (file management, formatting, ...).
    /// </summary>
    public sealed class ShortcutGroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutGroup"/> class.
        /// </summary>
        /// <param name="name">The name of the group.</param>
        /// <param name="shortcuts">The shortcuts.</param>
        public ShortcutGroup(string name, List<Shortcut> shortcuts)
        {
            Name = name;
            Shortcuts = shortcuts;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutGroup"/> class with no shortcut yet.
        /// </summary>
        /// <param name="name">The name of the group.</param>
        public ShortcutGroup(string name) : this(name, new List<Shortcut>())
        {
        }

        /// <summary>
        /// Gets the name of the group.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the shortcuts.
        /// </summary>
        public List<Shortcut> Shortcuts { get; }
    }
}

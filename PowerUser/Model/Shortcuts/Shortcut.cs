namespace PowerUser.Model.Shortcuts
{
    /// <summary>
    /// A keyboard shortcut of Office shown to the user: what it does and its keys.
    /// </summary>
    public sealed class Shortcut
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Shortcut"/> class.
        /// </summary>
        /// <param name="name">What the shortcut does.</param>
        /// <param name="keys">The keys, as shown to the user.</param>
        public Shortcut(string name, string keys)
        {
            Name = name;
            Keys = keys;
        }

        /// <summary>
        /// Gets what the shortcut does.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the keys, as shown to the user.
        /// </summary>
        public string Keys { get; }
    }
}

namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// How an add-in initializes: which elements it waits for and when it runs its startup work.
    /// </summary>
    public sealed class AddInInitializationSetting
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddInInitializationSetting"/> class.
        /// </summary>
        /// <param name="elements">The elements awaited before the startup work.</param>
        /// <param name="mode">When the startup work runs.</param>
        public AddInInitializationSetting(ThirdPartyElements elements, ThirdPartyInitializationMode mode)
        {
            Elements = elements;
            Mode = mode;
        }

        /// <summary>
        /// Gets the elements awaited before the startup work.
        /// </summary>
        public ThirdPartyElements Elements { get; }

        /// <summary>
        /// Gets when the startup work runs.
        /// </summary>
        public ThirdPartyInitializationMode Mode { get; }
    }
}

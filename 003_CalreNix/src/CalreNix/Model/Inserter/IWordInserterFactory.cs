using PowerUser.Model.Services;

namespace CalreNix.Model.Inserter
{
    /// <summary>
    /// Makes the Word inserter.
    /// </summary>
    public interface IWordInserterFactory
    {
        /// <summary>
        /// Makes the inserter of the given services.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in.</param>
        IWordInserter Create(IPuServiceProvider serviceProvider);
    }
}

// Stand-in for the Power-user licence server (it can't be had): it refuses every licence key.
namespace PowerUser.Licensing
{
    /// <summary>
    /// The licence server that Power-user asks whether a licence key is valid.
    /// </summary>
    public static class LicenseServer
    {
        /// <summary>
        /// Asks the server whether a licence key is valid.
        /// </summary>
        /// <param name="licenseKey">The licence key of the user (empty when the user entered none).</param>
        /// <returns>Whether the server accepts the key: never.</returns>
        public static bool IsValid(string licenseKey)
        {
            return false;
        }
    }
}

namespace PowerUser.Model.Services
{
    /// <summary>
    /// Tells which scope of services is the current one (usually the active document).
    /// </summary>
    public interface IServiceProviderScopeIdentifier
    {
        /// <summary>
        /// Gets the identifier of the current scope.
        /// </summary>
        /// <returns>The scope identifier.</returns>
        string GetCurrentScopeIdentifier();
    }
}

namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// A creator of one part of the custom UI (ribbon, backstage, context menus).
    /// </summary>
    public interface IArtifact
    {
        /// <summary>
        /// Builds the part with its controls.
        /// </summary>
        /// <returns>The root container of the part.</returns>
        IControlContainer GetArtifact();
    }
}

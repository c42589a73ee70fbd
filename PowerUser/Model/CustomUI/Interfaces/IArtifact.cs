namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// A creator of one part of the custom UI (ribbon, backstage, context menus).
    /// </summary>
    public interface IArtifact
    {
    }
}

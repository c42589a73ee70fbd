namespace SelveRel.Ppt.Factories
{
    /// <summary>
    /// Creates the PowerPoint wrappers (slides, layouts, designs).
    /// </summary>
    public interface IPptComWrapperFactories
    {
    }
}

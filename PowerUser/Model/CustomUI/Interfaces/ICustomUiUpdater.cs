namespace PowerUser.Model.CustomUI.Interfaces
{
    /// <summary>
    /// Makes Office ask the custom UI callbacks again.
    /// </summary>
    public interface ICustomUiUpdater
    {
        /// <summary>
        /// Invalidates every control of the ribbon: Office asks again for their labels, images, visibility, ...
        /// </summary>
        void InvalidateRibbon();
    }
}

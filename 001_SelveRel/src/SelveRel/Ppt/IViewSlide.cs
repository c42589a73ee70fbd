namespace SelveRel.Ppt
{
    /// <summary>
    /// Something PowerPoint can show in a view: a slide, a layout or a master.
    /// </summary>
    public interface IViewSlide
    {
        /// <summary>
        /// Shows and selects it in the active window.
        /// </summary>
        void Select();
    }
}

namespace SelveRel.Ppt
{
    internal partial class PptApplication
    {
        /// <summary>
        /// Follows the saving and closing of presentations, so that the active presentation stays right.
        /// </summary>
        private void SubscribeEvents()
        {
            PresentationBeforeSave += ApplicationOnPresentationBeforeSave;
            PresentationSave += ApplicationOnPresentationSave;
            PresentationClose += ApplicationOnPresentationClose;
        }

        /// <summary>
        /// Stops following the presentations (see <see cref="SubscribeEvents"/>).
        /// </summary>
        private void UnsubscribeEvents()
        {
            // Removes exactly the three handlers SubscribeEvents adds; a handler added there but
            // not removed here keeps firing after unsubscribing.
            PresentationBeforeSave -= ApplicationOnPresentationBeforeSave;
            PresentationSave -= ApplicationOnPresentationSave;
            PresentationClose -= ApplicationOnPresentationClose;
        }
    }
}

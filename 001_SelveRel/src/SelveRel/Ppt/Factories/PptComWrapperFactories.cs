/*
 * Builds slide, custom layout and design wrappers around raw PowerPoint interop objects. Each
 * wrapper gets the same undo service and color manager supplied at construction, so every wrapper
 * one factory instance creates shares those two services. The factory holds no other state.
 */
using SelveRel.Office;

namespace SelveRel.Ppt.Factories
{
    public class PptComWrapperFactories : IPptComWrapperFactories
    {
        private readonly IOfficeUndoService undoService;
        private readonly IOfficeColorManager colorManager;

        public PptComWrapperFactories(IOfficeUndoService undoService,IOfficeColorManager colorManager)
        {
            this.undoService = undoService;
            this.colorManager = colorManager;
        }

        public IPptSlide CreateSlide(Microsoft.Office.Interop.PowerPoint.Slide slide)
        {
            return new PptSlide(slide, undoService, colorManager);
        }

        public IPptCustomLayout CreateCustomLayout(Microsoft.Office.Interop.PowerPoint.CustomLayout customLayout)
        {
            return new PptCustomLayout(customLayout, undoService,colorManager);
        }

        public IPptDesign CreateDesign(Microsoft.Office.Interop.PowerPoint.Design design)
        {
            return new PptDesign(design, undoService, colorManager);
        }
    }
}

using PuCommon.Model.Pattern;
using SelveRel.Office;
using SelveRel.Ppt.Exceptions;
using System.Runtime.InteropServices;
using System.Windows;

namespace SelveRel.Ppt
{
    /// <summary>
    /// Wrapper the <see cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow"/> interop class.
    /// <para>Should only be used when <see cref="Microsoft.Office.Interop.PowerPoint.PowerPointApplication"/> is started.</para>
    /// </summary>
    public class PptDocumentWindow : IPptDocumentWindow
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly Microsoft.Office.Interop.PowerPoint.DocumentWindow _documentWindow;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// Initializes an instance of <see cref="PptDocumentWindow"/>.
        /// </summary>
        /// <param name="documentWindow"><see cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow"/> instance to wrap.</param>
        /// <param name="undoService"><see cref="IOfficeUndoService"/> instance to manager the redo/undo state.</param>
        /// <param name="colorManager"><see cref="IOfficeColorManager"/> instance to manage the colors.</param>
        public PptDocumentWindow(Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow, IOfficeUndoService undoService,
            IOfficeColorManager colorManager)
        {
            _documentWindow = documentWindow;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.ActivePane"/>
        public Microsoft.Office.Interop.PowerPoint.Pane ActivePane => _documentWindow.ActivePane;

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.HWND"/>
        public int HWND => _documentWindow.HWND;

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.SplitVertical"/>
        public int SplitVertical => _documentWindow.SplitVertical;

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.SplitHorizontal"/>
        public int SplitHorizontal => _documentWindow.SplitHorizontal;

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.ActivePane"/>
        public IPptPane ActivePane2 => new PptPane(_documentWindow.ActivePane, _undoService);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.Selection"/>
        public PptSelection Selection => new PptSelection(_documentWindow.Selection, _undoService, _colorManager);

        public IPptSlideRange ActiveSlideRange
        {
            get
            {
                try
                {
                    return new PptSlideRange(Selection.SlideRange, _undoService, _colorManager);
                }
                catch (COMException)
                {
                    return new PptSlideRange(_documentWindow.Presentation.Slides.Range(ActiveSlide.SlideIndex), _undoService, _colorManager);
                }
            }
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.View.Slide"/>
        /// <exception cref="COMException">There is no slide or master currently displayed.</exception>
        /// <exception cref="PowerPointException">There is no slide or master currently displayed or
        /// the returned value could not be cast to a <see cref="Microsoft.Office.Interop.PowerPoint.Slide"/>.
        /// </exception>
        public Microsoft.Office.Interop.PowerPoint.Slide ActiveSlide
        {
            get
            {
                dynamic res;
                try
                {
                    res = _documentWindow.View.Slide;
                }
                catch (COMException e)
                {
                    throw new PowerPointException(ElroFen.Properties.Translations.THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_SLIDE, e);
                }

                if (res is null)
                {
                    throw new PowerPointException(ElroFen.Properties.Translations.THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_SLIDE);
                }

                return res is Microsoft.Office.Interop.PowerPoint.Slide slide
                    ? slide
                    : throw new PowerPointException(ElroFen.Properties.Translations.THE_ACTIVE_SLIDE_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW);
            }
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.View.Slide"/>
        /// <exception cref="COMException">There is no slide or master currently displayed.</exception>
        /// <exception cref="PowerPointException">There is no slide or master currently displayed or
        /// the returned value could not be cast to a <see cref="Microsoft.Office.Interop.PowerPoint.Slide"/>.
        /// </exception>
        public IPptSlide ActiveSlide2 => new PptSlide(ActiveSlide, _undoService, _colorManager);

        /// <summary>
        /// The active <see cref="Microsoft.Office.Interop.PowerPoint.Master"/>. In the App.
        /// </summary>
        public IPptMaster ActiveMaster
        {
            get
            {
                dynamic master;
                try
                {
                   master = _documentWindow.View.Slide;
                }
                catch (COMException e)
                {
                    throw new PowerPointException(ElroFen.Properties.Translations.THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_MASTER, e);
                }

                if (master is null)
                {
                    throw new PowerPointException(ElroFen.Properties.Translations.THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_MASTER);
                }

                return master is Microsoft.Office.Interop.PowerPoint.Master internalMaster ?
                    new PptMaster(internalMaster, _undoService, _colorManager)
                    : throw new PowerPointException(ElroFen.Properties.Translations.THE_ACTIVE_MASTER_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW);
            }
        }


        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.View.Slide"/>
        public Result<PptSlide> GetActiveSlide()
        {
            dynamic res;
            try
            {
                res = _documentWindow.View.Slide;
            }
            catch (COMException e)
            {
                return Error.FromComException(e);
            }

            return res is Microsoft.Office.Interop.PowerPoint.Slide slide
                ? Result.Success(new PptSlide(slide, _undoService, _colorManager))
                : Error.NotFound();
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.ExpandSection(int, bool)"/>
        public void ExpandSection(int sectionIndex, bool expand) => _documentWindow.ExpandSection(sectionIndex, expand);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.PointsToScreenPixelsX(float)"/>
        public int PointsToScreenPixelsX(float points) => _documentWindow.PointsToScreenPixelsX(points);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.PointsToScreenPixelsY(float)"/>
        public int PointsToScreenPixelsY(float points) => _documentWindow.PointsToScreenPixelsY(points);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.ScrollIntoView(float, float, float, float, Microsoft.Office.Core.MsoTriState)"/>
        public void ScrollIntoView(float left, float top, float width, float height, Microsoft.Office.Core.MsoTriState start) => _documentWindow.ScrollIntoView(left, top, width, height, start);

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.DocumentWindow.IsSectionExpanded(int)"/>
        public bool IsSectionExpanded(int sectionIndex) => _documentWindow.IsSectionExpanded(sectionIndex);
    }
}

/*
 * Describes a running PowerPoint application. It exposes an undo service, a color manager, version
 * and build strings, window geometry and state, the active presentation and window, the
 * presentation collection and slide show state. Through it callers open or add presentations, look
 * one up by name, run macros, mark undo entries and quit, and because it is IDisposable it can be
 * disposed. It also re-exposes PowerPoint's application events, each typed with the interop
 * EApplication_ delegate, so subscribers can attach through this interface.
 */
namespace SelveRel.Ppt
{
    using System;
    using System.Windows;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using SelveRel.Office;
    using MpPresentation = Microsoft.Office.Interop.PowerPoint.Presentation;
    
    public interface IPptApplication : IDisposable
    {
        IOfficeUndoService UndoService { get; }

        IOfficeColorManager OfficeColorManager { get; }

        string Version { get; }

        string Build { get; }

        float Width { get; }

        float Height { get; }

        float Top { get; }

        float Left { get; }

        bool IsVisible { get; }

        /// <summary>
        /// Resolves to the WPF System.Windows.WindowState enum brought in by the using directive,
        /// not to a PowerPoint window state type.
        /// </summary>
        WindowState WindowState { get; }

        int WindowHandle { get; }

        IPptPresentation ActivePresentation { get; }

        int PresentationsCount { get; }

        IPptPresentationCollection Presentations { get; }

        LanguageSettings LanguageSettings { get; }

        OfficeDocumentOpenStatus LastOpenStatus { get; }

        CommandBars CommandBars { get; }

        DocumentWindow ActiveWindow { get; }

        /// <summary>
        /// Gives the active window as the IPptDocumentWindow wrapper type, whereas ActiveWindow
        /// gives the interop DocumentWindow.
        /// </summary>
        IPptDocumentWindow ActiveWindow2 { get; }

        /// <summary>
        /// Has no setter; the related writer on this interface is SetIsInSlideShow.
        /// </summary>
        bool IsInSlideShow { get; }

        Sequence MainSequence { get; }

        IPptPresentation GetPresentation(string presentationName);

        void Quit();

        /// <summary>
        /// Only path is required; by default the presentation opens writable, not untitled, and
        /// with a window.
        /// </summary>
        IPptPresentation OpenPresentation(string path, bool isReadOnly = false, bool isUntitled = false, bool withWindow = true);

        IPptPresentation AddNewPresentation();

        /// <summary>
        /// macroName is followed by any number of arguments through params, and the macro's result
        /// comes back untyped as object.
        /// </summary>
        object Run(string macroName, params object[] runArgs);

        void StartNewUndoEntry();

        void SetUndoText(string undoEntryLabel);

        /// <summary>
        /// Takes the interop Presentation, aliased as MpPresentation, rather than the
        /// IPptPresentation wrapper.
        /// </summary>
        void SetIsInSlideShow(MpPresentation presentation, bool isInSlideShow);

        /// <summary>
        /// Each event from here down uses the PowerPoint interop EApplication_ delegate of the
        /// matching name, so handlers must have that interop delegate's signature.
        /// </summary>
        event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;

        event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;

        event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

        event EApplication_PresentationCloseEventHandler PresentationClose;

        event EApplication_PresentationSaveEventHandler PresentationSave;

        event EApplication_PresentationOpenEventHandler PresentationOpen;

        event EApplication_PresentationNewSlideEventHandler PresentationNewSlide;

        event EApplication_WindowActivateEventHandler WindowActivate;

        event EApplication_WindowDeactivateEventHandler WindowDeactivate;

        event EApplication_SlideShowBeginEventHandler SlideShowBegin;

        event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;

        event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;

        event EApplication_SlideShowEndEventHandler SlideShowEnd;

        event EApplication_PresentationPrintEventHandler PresentationPrint;

        event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;

        event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;

        event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;

        event EApplication_SlideShowNextClickEventHandler SlideShowNextClick;

        event EApplication_AfterNewPresentationEventHandler AfterNewPresentation;

        event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;

        event EApplication_PresentationSyncEventHandler PresentationSync;

        event EApplication_SlideShowOnNextEventHandler SlideShowOnNext;

        event EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;

        event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;

        event EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        event EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        event EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        event EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        event EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        event EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal;

        event EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide;

        event EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange;
    }
}

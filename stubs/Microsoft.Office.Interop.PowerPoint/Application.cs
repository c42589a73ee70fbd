// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Application (Office can't run here).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The PowerPoint application: its presentations, windows and events. It raises the events of what it does
    /// here (new, open, save and close of presentations, new slides, window activation and selection changes).
    /// </summary>
    public class Application : EApplication_Event
    {
        private DocumentWindow _activeWindow;
        private int _lastWindowHandle;

        /// <summary>
        /// Initializes a running, visible application with no presentation open.
        /// </summary>
        public Application()
        {
            Presentations = new Presentations(this);
            HWND = NextWindowHandle();
        }

        /// <summary>
        /// Raised when the selection of a window changes.
        /// </summary>
        public event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>
        /// Raised before a right click in a window.
        /// </summary>
        public event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;

        /// <summary>
        /// Raised before a double click in a window.
        /// </summary>
        public event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

        /// <summary>
        /// Raised when a presentation closes.
        /// </summary>
        public event EApplication_PresentationCloseEventHandler PresentationClose;

        /// <summary>
        /// Raised when a presentation has been saved.
        /// </summary>
        public event EApplication_PresentationSaveEventHandler PresentationSave;

        /// <summary>
        /// Raised when a presentation opens.
        /// </summary>
        public event EApplication_PresentationOpenEventHandler PresentationOpen;

        /// <summary>
        /// Raised when a slide is added.
        /// </summary>
        public event EApplication_PresentationNewSlideEventHandler PresentationNewSlide;

        /// <summary>
        /// Raised when a window becomes the active window.
        /// </summary>
        public event EApplication_WindowActivateEventHandler WindowActivate;

        /// <summary>
        /// Raised when a window stops being the active window.
        /// </summary>
        public event EApplication_WindowDeactivateEventHandler WindowDeactivate;

        /// <summary>
        /// Raised when a slide show begins.
        /// </summary>
        public event EApplication_SlideShowBeginEventHandler SlideShowBegin;

        /// <summary>
        /// Raised on the next animation build of a slide show.
        /// </summary>
        public event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;

        /// <summary>
        /// Raised on the next slide of a slide show.
        /// </summary>
        public event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;

        /// <summary>
        /// Raised when a slide show ends.
        /// </summary>
        public event EApplication_SlideShowEndEventHandler SlideShowEnd;

        /// <summary>
        /// Raised when a presentation is printed.
        /// </summary>
        public event EApplication_PresentationPrintEventHandler PresentationPrint;

        /// <summary>
        /// Raised when the slide selection changes.
        /// </summary>
        public event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;

        /// <summary>
        /// Raised when the color scheme of slides changes.
        /// </summary>
        public event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;

        /// <summary>
        /// Raised before a presentation is saved; the handler can cancel.
        /// </summary>
        public event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;

        /// <summary>
        /// Raised on the next click of a slide show.
        /// </summary>
        public event EApplication_SlideShowNextClickEventHandler SlideShowNextClick;

        /// <summary>
        /// Raised after a new presentation is created.
        /// </summary>
        public event EApplication_AfterNewPresentationEventHandler AfterNewPresentation;

        /// <summary>
        /// Raised after a presentation opened.
        /// </summary>
        public event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;

        /// <summary>
        /// Raised when a shared presentation syncs.
        /// </summary>
        public event EApplication_PresentationSyncEventHandler PresentationSync;

        /// <summary>
        /// Raised when a slide show goes forward.
        /// </summary>
        public event EApplication_SlideShowOnNextEventHandler SlideShowOnNext;

        /// <summary>
        /// Raised when a slide show goes back.
        /// </summary>
        public event EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;

        /// <summary>
        /// Raised before a presentation closes; the handler can cancel.
        /// </summary>
        public event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;

        /// <summary>
        /// Raised when a protected view window opens.
        /// </summary>
        public event EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <summary>
        /// Raised before a protected view window is edited.
        /// </summary>
        public event EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <summary>
        /// Raised before a protected view window closes.
        /// </summary>
        public event EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>
        /// Raised when a protected view window is activated.
        /// </summary>
        public event EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>
        /// Raised when a protected view window is deactivated.
        /// </summary>
        public event EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>
        /// Raised when a presentation has closed.
        /// </summary>
        public event EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal;

        /// <summary>
        /// Raised after a drag and drop onto a slide.
        /// </summary>
        public event EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide;

        /// <summary>
        /// Raised after the size of a shape changes.
        /// </summary>
        public event EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange;

        /// <summary>
        /// The version of PowerPoint.
        /// </summary>
        public string Version => "16.0";

        /// <summary>
        /// The build number of PowerPoint (the stand-in has none).
        /// </summary>
        public string Build => "0";

        /// <summary>
        /// The distance of the main window from the left edge of the screen, in points.
        /// </summary>
        public float Left { get; set; }

        /// <summary>
        /// The distance of the main window from the top edge of the screen, in points.
        /// </summary>
        public float Top { get; set; }

        /// <summary>
        /// The width of the main window, in points.
        /// </summary>
        public float Width { get; set; } = 1280;

        /// <summary>
        /// The height of the main window, in points.
        /// </summary>
        public float Height { get; set; } = 720;

        /// <summary>
        /// Whether the application is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The state of the main window.
        /// </summary>
        public PpWindowState WindowState { get; set; } = PpWindowState.ppWindowNormal;

        /// <summary>
        /// The handle of the main window.
        /// </summary>
        public int HWND { get; }

        /// <summary>
        /// The open presentations.
        /// </summary>
        public Presentations Presentations { get; }

        /// <summary>
        /// The presentation of the active window.
        /// </summary>
        public Presentation ActivePresentation => ActiveWindow.Presentation;

        /// <summary>
        /// The active document window.
        /// </summary>
        public DocumentWindow ActiveWindow => _activeWindow ?? throw new COMException("No document window is open.");

        /// <summary>
        /// The command bars (ribbon commands).
        /// </summary>
        public CommandBars CommandBars { get; } = new CommandBars();

        /// <summary>
        /// The language settings.
        /// </summary>
        public LanguageSettings LanguageSettings { get; } = new LanguageSettings();

        /// <summary>
        /// The active document window; null when no window is open.
        /// </summary>
        internal DocumentWindow ActiveWindowOrNull => _activeWindow;

        /// <summary>
        /// What was copied last: a list of shapes or a layout.
        /// </summary>
        internal object Clipboard { get; set; }

        /// <summary>
        /// The animation picked up last (see <see cref="Shape.PickupAnimation"/>).
        /// </summary>
        internal List<EffectClass> PickedUpAnimation { get; set; }

        /// <summary>
        /// Runs the macro <paramref name="MacroName"/>; no presentation here holds macros, so it is never found.
        /// </summary>
        public object Run(string MacroName, params object[] safeArrayOfParams)
        {
            throw new COMException($"Cannot run the macro '{MacroName}'. The macro may not be available.");
        }

        /// <summary>
        /// Starts a new undo entry.
        /// </summary>
        public void StartNewUndoEntry()
        {
        }

        /// <summary>
        /// Closes all presentations.
        /// </summary>
        public void Quit()
        {
            foreach (var presentation in Presentations.Items.ToList())
            {
                ClosePresentation(presentation);
            }
        }

        /// <summary>
        /// A new window handle.
        /// </summary>
        internal int NextWindowHandle()
        {
            return ++_lastWindowHandle;
        }

        /// <summary>
        /// Makes <paramref name="window"/> the active window.
        /// </summary>
        internal void Activate(DocumentWindow window)
        {
            if (window == _activeWindow)
            {
                return;
            }

            var previous = _activeWindow;
            _activeWindow = window;
            if (previous != null)
            {
                WindowDeactivate?.Invoke(previous.Presentation, previous);
            }

            WindowActivate?.Invoke(window.Presentation, window);
        }

        /// <summary>
        /// Closes <paramref name="presentation"/> and its windows, unless a handler cancels.
        /// </summary>
        internal void ClosePresentation(Presentation presentation)
        {
            var cancel = false;
            PresentationBeforeClose?.Invoke(presentation, ref cancel);
            if (cancel)
            {
                return;
            }

            PresentationClose?.Invoke(presentation);
            var wasActive = presentation.Windows.Items.Contains(_activeWindow);
            presentation.Windows.Items.Clear();
            Presentations.Items.Remove(presentation);
            if (wasActive)
            {
                _activeWindow = null;
                var next = Presentations.Items.SelectMany(open => open.Windows.Items).LastOrDefault();
                if (next != null)
                {
                    Activate(next);
                }
            }

            PresentationCloseFinal?.Invoke(presentation);
        }

        /// <summary>
        /// Raises <see cref="AfterNewPresentation"/>.
        /// </summary>
        internal void RaiseAfterNewPresentation(Presentation presentation)
        {
            AfterNewPresentation?.Invoke(presentation);
        }

        /// <summary>
        /// Raises <see cref="PresentationOpen"/> and <see cref="AfterPresentationOpen"/>.
        /// </summary>
        internal void RaisePresentationOpen(Presentation presentation)
        {
            PresentationOpen?.Invoke(presentation);
            AfterPresentationOpen?.Invoke(presentation);
        }

        /// <summary>
        /// Raises <see cref="PresentationBeforeSave"/>.
        /// </summary>
        internal void RaisePresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            PresentationBeforeSave?.Invoke(presentation, ref cancel);
        }

        /// <summary>
        /// Raises <see cref="PresentationSave"/>.
        /// </summary>
        internal void RaisePresentationSave(Presentation presentation)
        {
            PresentationSave?.Invoke(presentation);
        }

        /// <summary>
        /// Raises <see cref="PresentationNewSlide"/>.
        /// </summary>
        internal void RaisePresentationNewSlide(Slide slide)
        {
            PresentationNewSlide?.Invoke(slide);
        }

        /// <summary>
        /// Raises <see cref="WindowSelectionChange"/>.
        /// </summary>
        internal void RaiseWindowSelectionChange(Selection selection)
        {
            WindowSelectionChange?.Invoke(selection);
        }
    }
}

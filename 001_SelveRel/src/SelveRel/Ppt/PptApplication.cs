/*
 * Wraps a PowerPoint interop Application in a COM wrapper and exposes its window state,
 * presentations, undo and color services, macros and events through IPptApplication. It keeps one
 * cached wrapper for the active presentation and the full name it had when built. The
 * ActivePresentation getter rebuilds that wrapper when the cache is missing, closed, stale or its
 * COM object fails. Save and close handlers keep the remembered name current across a Save As and
 * dispose the cached wrapper when its presentation closes. Slide-show state is tracked per
 * presentation full name: SetIsInSlideShow writes it and IsInSlideShow reads it for the active
 * presentation. Every public event forwards its add and remove straight to the COM Application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using ElroFen.Properties;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SelveRel.Ppt
{
    internal partial class PptApplication : IPptApplication, IOfficeDocumentNotifiable
    {
        /// <summary>
        /// Count of retries after the first failed Quit: with 2, Quit(2) fails, then Quit(1) and
        /// Quit(0) run, so PowerPoint is asked at most three times, 50 ms apart, before the error
        /// is logged.
        /// </summary>
        private const int QUIT_APPLICATION_MAX_RETRY = 2;

        /// <summary>
        /// Holds only true entries, because SetIsInSlideShow removes the key rather than storing
        /// false. A missing key therefore reads as "not in a slide show" in IsInSlideShow.
        /// </summary>
        private readonly Dictionary<string, bool> _slideShowByPresentationsFullName = new Dictionary<string, bool>();
        private readonly ComWrapper<Application> _applicationWrapper;
        /// <summary>
        /// Cached wrapper returned by ActivePresentation; rebuilt on demand and disposed when
        /// NotifyDocumentClosed sees its presentation close.
        /// </summary>
        private IPptPresentation _activePresentation;
        /// <summary>
        /// Full name of the presentation behind _activePresentation, captured when the cache is
        /// built and updated after a save, so a close can be matched to the cache.
        /// </summary>
        private string _currentActivePresentationFullName;
        /// <summary>
        /// Name recorded just before a save, compared in ApplicationOnPresentationSave to tell
        /// whether the active presentation is the one being saved.
        /// </summary>
        private string _currentSavingPresentationFullName;
        
        public PptApplication(Application application)
        {
            // A null application fails here, before any wrapper, service or event subscription is
            // created.
            PuContract.RequiresNotNull(PuContract.CheckParam(application, "application"));

            _applicationWrapper = new ComWrapper<Application>(application);

            // Both services are created before anything else uses them, because every presentation
            // and document window wrapper built by this class receives them.
            UndoService = new PptUndoService(this);
            OfficeColorManager = new OfficeColorManagerPpt(this);
                
            SubscribeEvents();
        }

        /// <summary>
        /// Disposes the cached active wrapper only when the closed document's full name matches the
        /// remembered one; closing any other presentation leaves the cache alone. After a match,
        /// the next ActivePresentation read builds a fresh wrapper.
        /// </summary>
        public void NotifyDocumentClosed(string documentFullName)
        {
            if (_currentActivePresentationFullName == documentFullName && _activePresentation != null)
            {
                _activePresentation.Dispose();
                _activePresentation = null;
            }
        }

        public void Dispose()
        {
            // Events are unsubscribed first, so no handler runs while the presentation and
            // application wrappers are being released.
            UnsubscribeEvents();
            _activePresentation?.Dispose();
            _applicationWrapper.Dispose();
        }

        public IOfficeUndoService UndoService { get; }
        public IOfficeColorManager OfficeColorManager { get; }
        /// <summary>
        /// Each of these properties reads the live COM object on every access; nothing is cached.
        /// </summary>
        public string Version => _applicationWrapper.ComObject.Version;
        public string Build => _applicationWrapper.ComObject.Build;
        public float Width => _applicationWrapper.ComObject.Width;
        public float Height => _applicationWrapper.ComObject.Height;
        public float Top => _applicationWrapper.ComObject.Top;
        public float Left => _applicationWrapper.ComObject.Left;
        public bool IsVisible => _applicationWrapper.ComObject.Visible == MsoTriState.msoTrue;

        /// <summary>
        /// Maps PowerPoint's three window states onto WPF's WindowState. Any other value throws
        /// InvalidEnumArgumentException with a translated message instead of guessing a state.
        /// </summary>
        public WindowState WindowState
        {
            get
            {
                WindowState windowState;
                switch (_applicationWrapper.ComObject.WindowState)
                {
                    case PpWindowState.ppWindowMaximized:
                        windowState = WindowState.Maximized;
                        break;
                    case PpWindowState.ppWindowMinimized:
                        windowState = WindowState.Minimized;
                        break;
                    case PpWindowState.ppWindowNormal:
                        windowState = WindowState.Normal;
                        break;
                    default:
                        throw new InvalidEnumArgumentException(Translations.POWERPOINT_MAIN_WINDOW_STATE_IS_UNKNOWN);
                }

                return windowState;
            }
        }

        public int WindowHandle => _applicationWrapper.ComObject.HWND;

        public IPptPresentation ActivePresentation
        {
            get
            {
                // With no presentations open, null is returned before ComObject.ActivePresentation
                // is touched.
                if (_applicationWrapper.ComObject.Presentations.Count == 0)
                    return null;

                try
                {
                    // The cache is rebuilt when it is empty, closed, or names a different file.
                    // For example, a cached "A.pptx" while PowerPoint now shows "B.pptx" gives a
                    // new wrapper for B.
                    if (_activePresentation == null || _activePresentation.IsClosed ||
                        _activePresentation.FullName != _applicationWrapper.ComObject.ActivePresentation.FullName)
                    {
                        CreateActivePresentation();
                    }
                }
                catch (Exception e) when (e is COMException || e is InvalidComObjectException)
                {
                    CreateActivePresentation();
                }

                return _activePresentation;
            }
        }

        public int PresentationsCount
        {
            get
            {
                // Any failure, not only COM errors, is reported as zero presentations.
                try
                {
                    return _applicationWrapper.ComObject.Presentations.Count;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public IPptPresentationCollection Presentations
        {
            get
            {
                // Builds a new PptPresentation for each open presentation on every read, so
                // repeated reads give distinct wrapper objects.
                List<PptPresentation> pptPresentations = new List<PptPresentation>();

                foreach (Presentation p in _applicationWrapper.ComObject.Presentations)
                    pptPresentations.Add(new PptPresentation(this, this, UndoService, OfficeColorManager, p));

                return new PptPresentationCollection(pptPresentations);
            }
        }

        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;
        public DocumentWindow ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;
        /// <summary>
        /// Creates a new PptDocumentWindow wrapper on each read, sharing this application's undo
        /// service and color manager.
        /// </summary>
        public IPptDocumentWindow ActiveWindow2 => new PptDocumentWindow(_applicationWrapper.ComObject.ActiveWindow, UndoService, OfficeColorManager);
        /// <summary>
        /// Casts the active view's slide to Slide, so this works only while the active window's
        /// view is showing a slide.
        /// </summary>
        public Sequence MainSequence => ((Slide)ActiveWindow.View.Slide).TimeLine.MainSequence;
        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;
        /// <summary>
        /// Set only by OpenPresentation; callers read it to learn why that method returned null.
        /// </summary>
        public OfficeDocumentOpenStatus LastOpenStatus { get; private set; }

        /// <summary>
        /// Looks the presentation up by name in PowerPoint's collection. A COMException from an
        /// unknown name becomes an ArgumentException with a translated message.
        /// </summary>
        public IPptPresentation GetPresentation(string presentationName)
        {
            try
            {
                return new PptPresentation(this, this, UndoService, OfficeColorManager, _applicationWrapper.ComObject.Presentations[presentationName]);
            }
            catch (COMException)
            {
                throw new ArgumentException(string.Format(Translations.ERROR_PRESENTATION_X_NOT_FOUND_IN_THE_PRESENTATIONS_COLLECTION, presentationName));
            }
        }

        /// <summary>
        /// Dispose runs whether or not PowerPoint accepted the quit, so this object is unusable
        /// afterwards in both cases.
        /// </summary>
        public void Quit()
        {
            Quit(QUIT_APPLICATION_MAX_RETRY);
            Dispose();
        }

        /// <summary>
        /// Returns null on every failure and records the reason in LastOpenStatus: FileNotFound
        /// when the path does not exist, BadFormat for BadImageFormatException, Failed for any
        /// other exception.
        /// </summary>
        public IPptPresentation OpenPresentation(string path, bool isReadOnly = false, bool isUntitled = false, bool withWindow = true)
        {
            try
            {
                if (File.Exists(path))
                {
                    LogHelper.Information($@"Open presentation ({(isReadOnly ? "ReadOnly" : "Read/Write")}, is untitled = {isUntitled}, with window = {withWindow}): '{path}'");

                    // Set to Ok before the open call; if Open throws, one of the catch blocks
                    // overwrites it.
                    LastOpenStatus = OfficeDocumentOpenStatus.Ok;
                    // The three flags are turned into MsoTriState values and passed as read-only,
                    // untitled and with-window.
                    return new PptPresentation(this, this, UndoService, OfficeColorManager,
                        _applicationWrapper.ComObject.Presentations.Open(path, InteropTypeHelper.ConvertBoolToMsoTriState(isReadOnly),
                            InteropTypeHelper.ConvertBoolToMsoTriState(isUntitled),
                            InteropTypeHelper.ConvertBoolToMsoTriState(withWindow)));
                }

                LastOpenStatus = OfficeDocumentOpenStatus.FileNotFound;
                LogHelper.Error("There is no presentation at: '" + path + "'");
                return null;
            }
            catch (BadImageFormatException e)
            {
                LastOpenStatus = OfficeDocumentOpenStatus.BadFormat;
                LogHelper.Error(e);
            }
            catch (Exception e)
            {
                LastOpenStatus = OfficeDocumentOpenStatus.Failed;
                LogHelper.Error(e);
            }

            return null;
        }

        public IPptPresentation AddNewPresentation()
        {
            LogHelper.Information($@"Add new presentation");

            // msoTrue opens the new presentation with a window. Exceptions from Add are not caught
            // here.
            return new PptPresentation(this, this, UndoService, OfficeColorManager,
                _applicationWrapper.ComObject.Presentations.Add(MsoTriState.msoTrue));
        }

        /// <summary>
        /// Forwards the macro name and arguments to PowerPoint. Failures are logged and return
        /// null, so a macro that returns null looks the same as one that failed.
        /// </summary>
        public object Run(string macroName, params object[] runArgs)
        {
            try
            {
                return _applicationWrapper.ComObject.Run(macroName, runArgs);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            return null;
        }

        public void StartNewUndoEntry()
        {
            // Acts on the application as a whole, unlike SetUndoText, which goes through the
            // active presentation.
            _applicationWrapper.ComObject.StartNewUndoEntry();
        }

        public void SetUndoText(string undoEntryLabel)
        {
            // Goes through the ActivePresentation getter, which may rebuild the cache. It needs at
            // least one open presentation, because the getter returns null when none is open.
            ActivePresentation.SetUndoText(undoEntryLabel);
        }

        public void SetIsInSlideShow(Presentation presentation, bool isInSlideShow)
        {
            // The full name is read at call time and used as the key, so later lookups must use
            // the same full name.
            var presentationFullName = presentation.FullName;
            if (isInSlideShow)
                _slideShowByPresentationsFullName[presentationFullName] = true;
            else
                _slideShowByPresentationsFullName.Remove(presentationFullName);
        }

        public bool IsInSlideShow
        {
            get
            {
                // Uses the getter, not the field, so the answer follows whichever presentation
                // PowerPoint currently has active.
                var activePresentation = ActivePresentation;
                if (activePresentation == null)
                    return false;

                // TryGetValue leaves isInSlideShow false when there is no entry.
                _slideShowByPresentationsFullName.TryGetValue(activePresentation.FullName, out bool isInSlideShow);
                return isInSlideShow;
            }
        }

        private void CreateActivePresentation()
        {
            // The wrapper and the remembered name both come from ComObject.ActivePresentation, so
            // they describe the same presentation as long as it does not change between the two
            // reads.
            _activePresentation = new PptPresentation(this, this, UndoService, OfficeColorManager, _applicationWrapper.ComObject.ActivePresentation);
            _currentActivePresentationFullName = _applicationWrapper.ComObject.ActivePresentation.FullName;
        }

        /// <summary>
        /// Recursive retry: each COMException waits 50 ms and calls again with one fewer retry.
        /// When retryNumber reaches zero, the last error is logged and the method returns without
        /// throwing.
        /// </summary>
        private void Quit(int retryNumber)
        {
            try
            {
                _applicationWrapper.ComObject.Quit();
            }
            catch (COMException e)
            {
                // System is busy
                if (retryNumber <= 0)
                {
                    LogHelper.Error(e);
                    return;
                }

                // Blocks the calling thread for each retry, so a failing Quit can stall its caller
                // for about 100 ms in total.
                Thread.Sleep(50);
                Quit(retryNumber - 1);
            }
        }

        /// <summary>
        /// After a save, adopts the saved presentation's full name when the name recorded before
        /// the save matches the active one. Example: active "C:\a.pptx" saved as "C:\b.pptx" makes
        /// the remembered name "C:\b.pptx", so a later close of b still disposes the cache.
        /// </summary>
        private void ApplicationOnPresentationSave(Presentation presentation)
        {
            if (_currentActivePresentationFullName == _currentSavingPresentationFullName)
            {
                try
                {
                    _currentActivePresentationFullName = presentation.FullName;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        private void ApplicationOnPresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            // Records the name only if an earlier handler has not already cancelled the save; a
            // cancelled save leaves the previous value in place.
            if (!cancel)
            {
                try
                {
                    _currentSavingPresentationFullName = presentation.FullName;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// Routes PowerPoint's close notification into NotifyDocumentClosed. Errors, such as an
        /// unreadable FullName, are logged rather than thrown back into PowerPoint.
        /// </summary>
        private void ApplicationOnPresentationClose(Presentation presentation)
        {
            try
            {
                NotifyDocumentClosed(presentation.FullName);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// This and every event below keep no handler list of their own: add and remove attach
        /// directly to the COM Application. A handler added before Dispose must be removed before
        /// the wrapper is released.
        /// </summary>
        public event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange
        {
            add => _applicationWrapper.ComObject.WindowSelectionChange += value;
            remove => _applicationWrapper.ComObject.WindowSelectionChange -= value;
        }

        public event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick
        {
            add => _applicationWrapper.ComObject.WindowBeforeRightClick += value;
            remove => _applicationWrapper.ComObject.WindowBeforeRightClick -= value;
        }

        public event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick
        {
            add => _applicationWrapper.ComObject.WindowBeforeDoubleClick += value;
            remove => _applicationWrapper.ComObject.WindowBeforeDoubleClick -= value;
        }

        public event EApplication_PresentationCloseEventHandler PresentationClose
        {
            add => _applicationWrapper.ComObject.PresentationClose += value;
            remove => _applicationWrapper.ComObject.PresentationClose -= value;
        }

        public event EApplication_PresentationSaveEventHandler PresentationSave
        {
            add => _applicationWrapper.ComObject.PresentationSave += value;
            remove => _applicationWrapper.ComObject.PresentationSave -= value;
        }

        public event EApplication_PresentationOpenEventHandler PresentationOpen
        {
            add => _applicationWrapper.ComObject.PresentationOpen += value;
            remove => _applicationWrapper.ComObject.PresentationOpen -= value;
        }

        public event EApplication_PresentationNewSlideEventHandler PresentationNewSlide
        {
            add => _applicationWrapper.ComObject.PresentationNewSlide += value;
            remove => _applicationWrapper.ComObject.PresentationNewSlide -= value;
        }

        public event EApplication_WindowActivateEventHandler WindowActivate
        {
            add => _applicationWrapper.ComObject.WindowActivate += value;
            remove => _applicationWrapper.ComObject.WindowActivate -= value;
        }

        public event EApplication_WindowDeactivateEventHandler WindowDeactivate
        {
            add => _applicationWrapper.ComObject.WindowDeactivate += value;
            remove => _applicationWrapper.ComObject.WindowDeactivate -= value;
        }

        public event EApplication_SlideShowBeginEventHandler SlideShowBegin
        {
            add => _applicationWrapper.ComObject.SlideShowBegin += value;
            remove => _applicationWrapper.ComObject.SlideShowBegin -= value;
        }

        public event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild
        {
            add => _applicationWrapper.ComObject.SlideShowNextBuild += value;
            remove => _applicationWrapper.ComObject.SlideShowNextBuild -= value;
        }

        public event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide
        {
            add => _applicationWrapper.ComObject.SlideShowNextSlide += value;
            remove => _applicationWrapper.ComObject.SlideShowNextSlide -= value;
        }

        public event EApplication_SlideShowEndEventHandler SlideShowEnd
        {
            add => _applicationWrapper.ComObject.SlideShowEnd += value;
            remove => _applicationWrapper.ComObject.SlideShowEnd -= value;
        }

        public event EApplication_PresentationPrintEventHandler PresentationPrint
        {
            add => _applicationWrapper.ComObject.PresentationPrint += value;
            remove => _applicationWrapper.ComObject.PresentationPrint -= value;
        }

        public event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged
        {
            add => _applicationWrapper.ComObject.SlideSelectionChanged += value;
            remove => _applicationWrapper.ComObject.SlideSelectionChanged -= value;
        }

        public event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged
        {
            add => _applicationWrapper.ComObject.ColorSchemeChanged += value;
            remove => _applicationWrapper.ComObject.ColorSchemeChanged -= value;
        }

        /// <summary>
        /// PowerPoint passes the cancel flag by reference, so a subscriber here can stop the save
        /// that ApplicationOnPresentationBeforeSave is about to record.
        /// </summary>
        public event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave
        {
            add => _applicationWrapper.ComObject.PresentationBeforeSave += value;
            remove => _applicationWrapper.ComObject.PresentationBeforeSave -= value;
        }

        public event EApplication_SlideShowNextClickEventHandler SlideShowNextClick
        {
            add => _applicationWrapper.ComObject.SlideShowNextClick += value;
            remove => _applicationWrapper.ComObject.SlideShowNextClick -= value;
        }

        public event EApplication_AfterNewPresentationEventHandler AfterNewPresentation
        {
            add => _applicationWrapper.ComObject.AfterNewPresentation += value;
            remove => _applicationWrapper.ComObject.AfterNewPresentation -= value;
        }

        public event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen
        {
            add => _applicationWrapper.ComObject.AfterPresentationOpen += value;
            remove => _applicationWrapper.ComObject.AfterPresentationOpen -= value;
        }

        public event EApplication_PresentationSyncEventHandler PresentationSync
        {
            add => _applicationWrapper.ComObject.PresentationSync += value;
            remove => _applicationWrapper.ComObject.PresentationSync -= value;
        }

        public event EApplication_SlideShowOnNextEventHandler SlideShowOnNext
        {
            add => _applicationWrapper.ComObject.SlideShowOnNext += value;
            remove => _applicationWrapper.ComObject.SlideShowOnNext -= value;
        }

        public event EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious
        {
            add => _applicationWrapper.ComObject.SlideShowOnPrevious += value;
            remove => _applicationWrapper.ComObject.SlideShowOnPrevious -= value;
        }

        public event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose
        {
            add => _applicationWrapper.ComObject.PresentationBeforeClose += value;
            remove => _applicationWrapper.ComObject.PresentationBeforeClose -= value;
        }

        public event EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen
        {
            add => _applicationWrapper.ComObject.ProtectedViewWindowOpen += value;
            remove => _applicationWrapper.ComObject.ProtectedViewWindowOpen -= value;
        }

        public event EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit
        {
            add => _applicationWrapper.ComObject.ProtectedViewWindowBeforeEdit += value;
            remove => _applicationWrapper.ComObject.ProtectedViewWindowBeforeEdit -= value;
        }

        public event EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose
        {
            add => _applicationWrapper.ComObject.ProtectedViewWindowBeforeClose += value;
            remove => _applicationWrapper.ComObject.ProtectedViewWindowBeforeClose -= value;
        }

        public event EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate
        {
            add => _applicationWrapper.ComObject.ProtectedViewWindowActivate += value;
            remove => _applicationWrapper.ComObject.ProtectedViewWindowActivate -= value;
        }

        public event EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate
        {
            add => _applicationWrapper.ComObject.ProtectedViewWindowDeactivate += value;
            remove => _applicationWrapper.ComObject.ProtectedViewWindowDeactivate -= value;
        }

        /// <summary>
        /// Passed straight through like the others; NotifyDocumentClosed is driven by the close
        /// handler, not by this event.
        /// </summary>
        public event EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal
        {
            add => _applicationWrapper.ComObject.PresentationCloseFinal += value;
            remove => _applicationWrapper.ComObject.PresentationCloseFinal -= value;
        }

        public event EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide
        {
            add => _applicationWrapper.ComObject.AfterDragDropOnSlide += value;
            remove => _applicationWrapper.ComObject.AfterDragDropOnSlide -= value;
        }

        /// <summary>
        /// The last forwarded event, handled the same way: subscribers attach to PowerPoint's own
        /// event through the wrapped COM object.
        /// </summary>
        public event EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange
        {
            add => _applicationWrapper.ComObject.AfterShapeSizeChange += value;
            remove => _applicationWrapper.ComObject.AfterShapeSizeChange -= value;
        }
    }
}

/*
 * Wraps one PowerPoint presentation COM object in a ComWrapper and exposes its properties, saving,
 * window access and closing through the IPptPresentation interface. Most getters read straight
 * through the wrapper's ComObject. Slides2, Designs2 and Tags instead return wrapper objects that
 * share the same undo service and color manager. Members that older object models may lack are
 * read through dynamic binding and fall back to fixed values when binding fails. Close tries the
 * COM close with retries, notifies the document listener with the resolved path, then disposes the
 * wrapper. After that, IsClosed reports true and equality and hashing treat the instance as
 * closed.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Vbe.Interop;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using ElroFen.Properties;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace SelveRel.Ppt
{
    internal sealed class PptPresentation : IPptPresentation
    {
        /// <summary>
        /// Counts retries after the first failed close: Close(2) leads to Close(1) and then
        /// Close(0), so the COM Close is attempted at most three times before giving up.
        /// </summary>
        private const int CLOSE_PRESENTATION_MAX_RETRY = 2;

        private readonly SelveRel.Office.IOfficeColorManager _colorManager;
        private readonly SelveRel.Office.IOfficeDocumentNotifiable _notifiable;
        /// <summary>
        /// Holds the COM reference; its IsDisposed flag is what IsClosed, Close, Equals and
        /// GetHashCode use to decide whether the presentation is closed.
        /// </summary>
        private readonly ComWrapper<Microsoft.Office.Interop.PowerPoint.Presentation> _presentationWrapper;
        private readonly SelveRel.Office.IOfficeUndoService _undoService;
        /// <summary>
        /// Filled lazily by the Tags getter so that repeated reads share one PptTags instance.
        /// </summary>
        private IPptTags _tags;

        public PptPresentation(
            IPptApplication parentPptApplication,
            SelveRel.Office.IOfficeDocumentNotifiable notifiable,
            SelveRel.Office.IOfficeUndoService undoService,
            SelveRel.Office.IOfficeColorManager colorManager,
            Microsoft.Office.Interop.PowerPoint.Presentation presentation)
        {
            _notifiable = notifiable;
            _undoService = undoService;
            _colorManager = colorManager;

            // The three services are stored before these checks, but the parent application and
            // the presentation object itself must not be null.
            PuContract.RequiresNotNull(PuContract.CheckParam(parentPptApplication, nameof(parentPptApplication)));
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, nameof(presentation)));

            Application = parentPptApplication;
            _presentationWrapper = new ComWrapper<Microsoft.Office.Interop.PowerPoint.Presentation>(presentation);
        }
        /// <summary>
        /// True only when the file recommends read-only and a trial tag write is rejected; a file
        /// that doesn't recommend read-only reports false without touching its tags.
        /// </summary>
        public bool IsReadOnlyRecommendedRespected
        {
            get
            {
                if (!ReadOnlyRecommended)
                {
                    return false;
                }
                try
                {
                    // Adds and at once removes a temporary tag, so on success the tag collection
                    // ends as it began and the result is false.
                    _presentationWrapper.ComObject.Tags.Add("zaltavan-readonly-check", "1");
                    _presentationWrapper.ComObject.Tags.Delete("zaltavan-readonly-check");
                    return false;
                }
                catch (COMException)
                {
                    // Writing a tag failed, so the presentation was opened read-only
                    return true;
                }
            }
        }


        #region Implementation of IDisposable

        public void Dispose()
        {
            // Afterwards IsClosed is true and Application is null; Close checks the disposed flag,
            // so a later call returns without touching COM.
            _presentationWrapper?.Dispose();
            Application = null;
        }

        #endregion Implementation of IDisposable

        #region Production getters

        public string FullName
        {
            get { return _presentationWrapper.ComObject.FullName; }
        }

        public string Name
        {
            get { return _presentationWrapper.ComObject.Name; }
        }

        public string Path
        {
            get { return _presentationWrapper.ComObject.Path; }
        }

        public Microsoft.Office.Interop.PowerPoint.Slides Slides
        {
            get { return _presentationWrapper.ComObject.Slides; }
        }

        public IPptSlideCollection Slides2
        {
            // Builds a new collection wrapper on every read and passes the shared undo service and
            // color manager to it.
            get { return new PptSlideCollection(_presentationWrapper.ComObject.Slides, _undoService, _colorManager); }
        }

        public float SlideWidth
        {
            get { return _presentationWrapper.ComObject.PageSetup.SlideWidth; }
            set { _presentationWrapper.ComObject.PageSetup.SlideWidth = value; }
        }

        public float SlideHeight
        {
            get { return _presentationWrapper.ComObject.PageSetup.SlideHeight; }
            set { _presentationWrapper.ComObject.PageSetup.SlideHeight = value; }
        }

        public MsoOrientation SlideOrientation
        {
            get { return _presentationWrapper.ComObject.PageSetup.SlideOrientation; }
            set { _presentationWrapper.ComObject.PageSetup.SlideOrientation = value; }
        }

        public PpSlideSizeType SlideSize
        {
            get { return _presentationWrapper.ComObject.PageSetup.SlideSize; }
            set { _presentationWrapper.ComObject.PageSetup.SlideSize = value; }
        }

        public Microsoft.Office.Interop.PowerPoint.SectionProperties SectionProperties
        {
            get { return _presentationWrapper.ComObject.SectionProperties; }
        }

        public Microsoft.Office.Interop.PowerPoint.Designs Designs
        {
            get { return _presentationWrapper.ComObject.Designs; }
        }

        public IPptDesignCollection Designs2
        {
            get
            {
                // Enumerates every design at the time of the read and wraps each one in a
                // PptDesign, so the returned collection is a list taken then.
                return new PptDesignCollection(
                    _presentationWrapper.ComObject.Designs.OfType<Microsoft.Office.Interop.PowerPoint.Design>().Select(x => new PptDesign(x, _undoService, _colorManager))
                        .ToList());
            }
        }

        public Microsoft.Office.Interop.PowerPoint.Master SlideMaster
        {
            get { return _presentationWrapper.ComObject.SlideMaster; }
        }

        public Microsoft.Office.Interop.PowerPoint.Master HandoutMaster
        {
            get { return _presentationWrapper.ComObject.HandoutMaster; }
        }

        public string Password
        {
            get { return _presentationWrapper.ComObject.Password; }
            set { _presentationWrapper.ComObject.Password = value; }
        }

        public Microsoft.Office.Interop.PowerPoint.PrintOptions PrintOptions
        {
            get { return _presentationWrapper.ComObject.PrintOptions; }
        }

        public Microsoft.Vbe.Interop.VBProject VBProject
        {
            get { return _presentationWrapper.ComObject.VBProject; }
        }

        public MsoLanguageID DefaultLanguageID
        {
            get { return _presentationWrapper.ComObject.DefaultLanguageID; }
            set { _presentationWrapper.ComObject.DefaultLanguageID = value; }
        }

        public bool ReadOnlyRecommended
        {
            get
            {
                try
                {
                    // Bound at run time through dynamic; if the COM object has no such member,
                    // binding throws and the getter reports false.
                    return ((dynamic)_presentationWrapper.ComObject).ReadOnlyRecommended;
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    return false;
                }
            }
        }

        public bool AutoSaveOn
        {
            get
            {
                try
                {
                    // Uses the same dynamic binding as ReadOnlyRecommended: an object without
                    // AutoSaveOn reads as off, and setting it on such an object is ignored.
                    return ((dynamic)_presentationWrapper.ComObject).AutoSaveOn;
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    return false;
                }
            }
            set
            {
                try
                {
                    ((dynamic)_presentationWrapper.ComObject).AutoSaveOn = value;
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    // Don't bother
                }
            }
        }

        public bool IsFullyDownloaded
        {
            get
            {
                try
                {
                    // Unlike the other dynamic reads, a failed binding here yields true, so an
                    // object without this member is treated as fully downloaded.
                    return ((dynamic)_presentationWrapper.ComObject).IsFullyDownloaded;
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    return true;
                }
            }
        }
        #endregion Production getters

        #region IOfficeAutomator Members

        public IPptApplication Application { get; private set; }

        public bool IsClosed
        {
            get { return _presentationWrapper.IsDisposed; }
        }

        #endregion IOfficeAutomator Members

        #region IPresentationAutomator Specific

        public object BuiltInDocumentProperties
        {
            get { return _presentationWrapper.ComObject.BuiltInDocumentProperties; }
        }

        public Microsoft.Office.Core.CommandBars CommandBars
        {
            // Reached through the owning Application object rather than the presentation itself.
            get { return _presentationWrapper.ComObject.Application.CommandBars; }
        }

        public void SaveCopyAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault,
            MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed)
        {
            _presentationWrapper.ComObject.SaveCopyAs(filePath, fileFormat, embedTrueTypeFont);
        }

        public void SaveAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault,
            MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed)
        {
            _presentationWrapper.ComObject.SaveAs(filePath, fileFormat, embedTrueTypeFont);
        }

        public void Save()
        {
            _presentationWrapper.ComObject.Save();
        }

        /// <summary>
        /// Dispose runs once the retry sequence returns, so the wrapper is released whether or not
        /// the COM close succeeded, as long as only COMExceptions were raised.
        /// </summary>
        public void Close()
        {
            Close(CLOSE_PRESENTATION_MAX_RETRY);
            Dispose();
        }

        public void ActivateDocumentWindow(int windowIndex = 1)
        {
            // PowerPoint window collections are 1-based, which is why the window methods default
            // to index 1, the first window.
            _presentationWrapper.ComObject.Windows[windowIndex].Activate();
        }

        public bool HasDocumentWindow()
        {
            // Lets callers check that a window exists before they use the index-based window
            // methods.
            return _presentationWrapper.ComObject.Windows.Count > 0;
        }

        public int GetDocumentWindowHandle(int windowIndex = 1)
        {
            return _presentationWrapper.ComObject.Windows[windowIndex].HWND;
        }

        public void GotoSlide(int slideIndex, int windowIndex = 1)
        {
            _presentationWrapper.ComObject.Windows[windowIndex].View.GotoSlide(slideIndex);
        }

        public IPptTags Tags
        {
            // The tags wrapper is created on first access and kept for the life of this instance.
            get { return _tags ?? (_tags = new PptTags(_presentationWrapper.ComObject.Tags, _undoService)); }
        }

        public void RemoveDocumentInformation(PpRemoveDocInfoType infoType)
        {
            // State is saved through the undo service before the document information is stripped,
            // so the saved state is the one from before the removal.
            _undoService.SaveState();
            _presentationWrapper.ComObject.RemoveDocumentInformation(infoType);
        }
        public Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows
        {
            get
            {
                return _presentationWrapper.ComObject.Windows;
            }
        }

        public void SetUndoText(string text)
        {
            _presentationWrapper.ComObject.SetUndoText(text);
        }

        #endregion IPresentationAutomator Specific

        #region Private Helpers

        /// <summary>
        ///     Closes the presentation document
        /// </summary>
        /// <param name="retryNumber">The retry number.</param>
        private void Close(int retryNumber)
        {
            // guard against being asked to close twice
            if (_presentationWrapper.IsDisposed)
            {
                // Close recurses on retries and may be called again after Dispose; once the
                // wrapper is disposed, nothing is left to close.
                return;
            }

            // Resolve the path while the COM object is still reachable, so listeners
            // can be notified even when closing fails
            string fullName = null;
            try
            {
                // A COMException here leaves fullName null, which logs as '??' and skips every
                // NotifyDocumentClosed call below.
                fullName = FullName;
            }
            catch (COMException)
            {
                // Already gone
            }

            LogHelper.Information("Close presentation: '" + (fullName ?? "??") + "'");
            try
            {
                // Close the document
                _presentationWrapper.ComObject.Close();
                // On success, listeners are notified only after the COM Close returns and only
                // when a path was resolved.
                if (fullName != null)
                {
                    _notifiable?.NotifyDocumentClosed(fullName);
                }
            }
            catch (COMException ex)
            {
                // With no retries left, the error is logged and the path is still reported as
                // closed to listeners.
                if (retryNumber <= 0)
                {
                    LogHelper.Error(ex);
                    // Keep listeners in sync even though closing failed
                    if (fullName != null)
                    {
                        _notifiable?.NotifyDocumentClosed(fullName);
                    }
                    return;
                }
                LogHelper.Information(string.Format("Close presentation failed, remaining retries={0}", retryNumber - 1));
                // Waits 50 ms before each retry, so with the default of 2 a close that keeps
                // failing sleeps about 100 ms in total before the final error log.
                Thread.Sleep(50);
                Close(retryNumber - 1);
            }
        }

        /// <summary>
        /// All closed instances hash to 0; open instances take the hash of the underlying COM
        /// object reference.
        /// </summary>
        public override int GetHashCode()
        {
            // A closed presentation lands on hash 0
            if (IsClosed)
            {
                return 0;
            }

            return _presentationWrapper.ComObject.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A closed instance is unequal to everything, including itself.
            if (IsClosed)
            {
                return false;
            }

            PptPresentation other = obj as PptPresentation;

            // Two open wrappers are equal when their presentations report the same FullName under
            // ordinal string comparison, so separate wrappers of one file compare equal.
            return other != null && _presentationWrapper.ComObject.FullName.Equals(other.FullName);
        }

        #endregion Private Helpers
    }
}

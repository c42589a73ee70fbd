/*
 * Wraps an Office TextRange2 for strikethrough, highlight and run-level access, saving undo state
 * before each change it makes. Highlight removal selects the range and runs the ribbon command by
 * its ID rather than setting a property, and it retries once if an RGB highlight remains. Runs,
 * Find and Replace return new wrappers around new COM objects, each released by its own Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using PuCommon.Model.Notifications;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    public class PptTextRange2 : IDisposable
    {
        private const string REMOVE_HIGHLIGHTS_MSO_ID = "TextHighlightColorPickerLicensed";
        private readonly TextRange2 _textRange2;
        private readonly IOfficeUndoService _undoService;

        public PptTextRange2(TextRange2 textRange2, IOfficeUndoService undoService)
        {
            _textRange2 = textRange2;
            _undoService = undoService;
        }

        public int RunsCount => _textRange2.get_Runs(-1, -1).Count;

        public string Text
        {
            get => _textRange2.Text;
            set
            {
                _undoService.SaveState();
                _textRange2.Text = value;
            }
        }

        public MsoTriState FontStrikeThrough
        {
            get => _textRange2.Font.StrikeThrough;
            set
            {
                _undoService.SaveState();
                _textRange2.Font.StrikeThrough = value;
            }
        }

        public int FontHighlightRgb
        {
            get => _textRange2.Font.Highlight.RGB;
            set
            {
                _undoService.SaveState();
                _textRange2.Font.Highlight.RGB = value;
            }
        }

        public MsoColorType FontHighlightType => _textRange2.Font.Highlight.Type;
        /// <summary>
        /// Only an RGB-type highlight counts; any other color type reads as no highlight.
        /// </summary>
        public bool HasHighlight => _textRange2.Font.Highlight.Type == MsoColorType.msoColorTypeRGB;

        public void Dispose()
        {
            // Releases this wrapper's COM reference, after which the range must not be used
            // through this wrapper.
            Marshal.ReleaseComObject(_textRange2);
        }

        /// <summary>
        /// Selects the given slide so the command acts on it, then reselects activeSlide if one was
        /// passed; a null activeSlide leaves the given slide selected.
        /// </summary>
        public void RemoveHighlight(IViewSlide slide, CommandBars commandBars, INotificationManager notificationManager, IViewSlide activeSlide)
        {
            var currentSlide = activeSlide;
            slide.Select();
            RemoveHighlight(commandBars, notificationManager);

            if (currentSlide == null)
            {
                return;
            }

            currentSlide.Select();
        }

        /// <summary>
        /// Exceptions from the command are reported through notificationManager instead of
        /// rethrown; the Select call before the try is not covered by this handling.
        /// </summary>
        public void RemoveHighlight(CommandBars commandBars, INotificationManager notificationManager)
        {
            _undoService.SaveState();
            _textRange2.Select();

            try
            {
                commandBars.ExecuteMso(REMOVE_HIGHLIGHTS_MSO_ID);

                // If the first run of the command leaves an RGB highlight, the range is selected
                // again and the command runs a second time, with no further check after it.
                if (HasHighlight)
                {
                    _textRange2.Select();
                    commandBars.ExecuteMso(REMOVE_HIGHLIGHTS_MSO_ID);
                }
            }
            catch (Exception e)
            {
                notificationManager.AddErrorNotification(e, true);
            }
        }

        public PptTextRange2 Runs(int start = -1, int length = -1) => new PptTextRange2(_textRange2.get_Runs(start, length), _undoService);

        public PptTextRange2 Find(string findWhat, int after = 0, MsoTriState matchCase = MsoTriState.msoFalse, MsoTriState wholeWords = MsoTriState.msoFalse) => new PptTextRange2(_textRange2.Find(findWhat, after, matchCase, wholeWords), _undoService);

        public void Select()
        {
            _textRange2.Select();
        }

        public PptTextRange2 Replace(string findWhat, string replaceWhat, int after = 0, MsoTriState matchCase = MsoTriState.msoFalse, MsoTriState wholeWords = MsoTriState.msoFalse)
        {
            _undoService.SaveState();
            return new PptTextRange2(_textRange2.Replace(findWhat, replaceWhat, after, matchCase, wholeWords), _undoService);
        }
    }
}

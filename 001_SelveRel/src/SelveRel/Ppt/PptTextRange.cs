/*
 * Wraps a PowerPoint TextRange and routes text, font, indent, bullet and replace changes through
 * the undo service, calling SaveState before each change reaches PowerPoint. Sub-ranges from
 * Characters, Paragraphs and Replace come back as new wrappers that share the same undo service
 * and color manager, so edits on them are recorded the same way. Reads and Select pass straight
 * through without saving state.
 */
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;
using SelveRel.Ppt.Extensions;
using PuCommon.Model.Coloring;
using Microsoft.Office.Core;

namespace SelveRel.Ppt
{
    public class PptTextRange
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly TextRange _textRange;
        private readonly IOfficeUndoService _undoService;
        private PptParagraphFormat _pptParagraphFormat;


        public PptTextRange(TextRange textRange, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _textRange = textRange;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// Builds the wrapper from the range's ParagraphFormat on first access and returns the same
        /// instance afterwards.
        /// </summary>
        public PptParagraphFormat ParagraphFormat => _pptParagraphFormat ?? (_pptParagraphFormat = new PptParagraphFormat(_textRange.ParagraphFormat, _undoService, _colorManager));

        public string Text
        {
            get => _textRange.Text;
            set
            {
                _undoService.SaveState();
                _textRange.Text = value;
            }
        }

        public PpDirection TextDirection
        {
            // Goes to the interop ParagraphFormat directly rather than through the cached wrapper,
            // and saves undo state itself in the setter.
            get => _textRange.ParagraphFormat.TextDirection;
            set
            {
                _undoService.SaveState();
                _textRange.ParagraphFormat.TextDirection = value;
            }
        }

        public MsoTriState FontBold
        {
            get => _textRange.Font.Bold;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Bold = value;
            }
        }

        public MsoTriState FontItalic
        {
            get => _textRange.Font.Italic;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Italic = value;
            }
        }

        public MsoTriState FontUnderline
        {
            get => _textRange.Font.Underline;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Underline = value;
            }
        }

        public PuColor FontColor
        {
            // Rebuilds the color from the font's RGB value together with its Brightness and
            // TintAndShade, so a tinted or shaded color keeps those adjustments when read.
            get => PuColor.CreateFromWin32(_textRange.Font.Color.RGB, _textRange.Font.Color.Brightness, _textRange.Font.Color.TintAndShade);
            set
            {
                _undoService.SaveState();
                _textRange.Font.Color.SetColor(value, _colorManager);
            }
        }

        public int IndentLevel
        {
            get => _textRange.IndentLevel;
            set
            {
                _undoService.SaveState();
                _textRange.IndentLevel = value;
            }
        }

        /// <summary>
        /// Handed out as the raw interop object, so edits made on it reach PowerPoint without a
        /// SaveState call from this class.
        /// </summary>
        public ActionSetting MouseClickActionSetting => _textRange.ActionSettings[PpMouseActivation.ppMouseClick];

        public PptTextRange Characters(int start = -1, int length = -1) => new PptTextRange(_textRange.Characters(start, length), _undoService, _colorManager);
        public PptTextRange Paragraphs(int startIndex = -1, int length = -1) => new PptTextRange(_textRange.Paragraphs(startIndex, length), _undoService, _colorManager);

        /// <summary>
        /// Always turns the bullet on. A given format sets type, character, font name and size,
        /// while null only switches the type to unnumbered and leaves character and font as they
        /// are.
        /// </summary>
        public void SetBulletFormat(PptBulletFormat format)
        {
            _undoService.SaveState();
            _textRange.ParagraphFormat.Bullet.Visible = MsoTriState.msoTrue;

            if (format != null)
            {
                _textRange.ParagraphFormat.Bullet.Type = format.Type;
                _textRange.ParagraphFormat.Bullet.Character = format.Character;
                _textRange.ParagraphFormat.Bullet.Font.Name = format.FontName;
                _textRange.ParagraphFormat.Bullet.Font.Size = format.FontSize;
                return;
            }

            _textRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletUnnumbered;
        }

        public void Select()
        {
            _textRange.Select();
        }

        /// <summary>
        /// Saves undo state before searching, even if nothing ends up replaced, and wraps the range
        /// PowerPoint returns with the same services.
        /// </summary>
        public PptTextRange Replace(string findWhat, string replaceWhat, int after = 0, MsoTriState matchCase = MsoTriState.msoFalse, MsoTriState wholeWords = MsoTriState.msoFalse)
        {
            _undoService.SaveState();
            return new PptTextRange(
                _textRange.Replace(findWhat, replaceWhat, after, matchCase, wholeWords),
                _undoService,
                _colorManager);
        }
    }
}

/*
 * Registers keyboard shortcuts for Word's built-in commands. The constructor asks
 * IMsoKeysProviderFactory for a language-specific keys provider and hands it to
 * MsoActionKeyboardMapping, and CreateMsoAction is the override through which each action is built
 * as a WordMsoAction carrying the stored service provider. RegisterKeyboardShortcuts registers a
 * fixed list of control ids, passing true for every one, then lets the base class run its own
 * registration.
 */
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    class WordMsoActionKeyboardMapping : MsoActionKeyboardMapping
    {
        /// <summary>
        /// Handed to every WordMsoAction so each can reach the Word application when it resolves
        /// command bars.
        /// </summary>
        private readonly IPuServiceProvider _puServiceProvider;

        /// <summary>
        /// The keys provider is created inside the base-constructor call, before this body runs, so
        /// the language in effect when the mapping is built decides the default keys.
        /// </summary>
        public WordMsoActionKeyboardMapping(IPuServiceProvider puServiceProvider)
            : base(puServiceProvider, puServiceProvider.GetService<IMsoKeysProviderFactory>().CreateMsoKeysProvider())
        {
            _puServiceProvider = puServiceProvider;
        }

        /// <summary>
        /// keys and defaultKeys pass through unchanged; isKeyEditable is forwarded as the
        /// isKeysEditable named argument.
        /// </summary>
        protected override IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable)
        {
            return new WordMsoAction(msoId, keys, defaultKeys, _puServiceProvider, isKeysEditable: isKeyEditable);
        }

        public override void RegisterKeyboardShortcuts()
        {
            // Ids come both from WordMsoCommandsIds and from inline literals such as
            // FormatPainter; both are plain control id strings, so the two forms register alike.
            RegisterAction(WordMsoCommandsIds.PASTE_SET_DEFAULT, true);
            RegisterAction("FormatPainter", true);
            RegisterAction("ShowClipboard", true);
            // Font group: size, Asian layout, border, underline, effect and color dialog ids.
            RegisterAction(WordMsoCommandsIds.FONT_SIZE_INCREASE_WORD, true);
            RegisterAction(WordMsoCommandsIds.FONT_SIZE_DECREASE_WORD, true);
            RegisterAction("ClearFormatting", true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_PHONETIC_GUIDE, true);
            RegisterAction(WordMsoCommandsIds.CHARACTER_BORDER, true);
            RegisterAction(WordMsoCommandsIds.UNDERLINE_MORE_UNDERLINES_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.UNDERLINE_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction("Strikethrough", true);
            RegisterAction(WordMsoCommandsIds.SUBSCRIPT, true);
            RegisterAction(WordMsoCommandsIds.SUPERSCRIPT, true);
            RegisterAction(WordMsoCommandsIds.TEXT_OUTLINE_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_OUTLINE_MORE_LINES_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_MORE_SHADOWS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_REFLECTIONS_MORE_OPTIONS, true);
            RegisterAction(WordMsoCommandsIds.TEXT_GLOW_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_EFFECTS_GLOWS_MORE_OPTIONS, true);
            RegisterAction(WordMsoCommandsIds.HIGHLIGHTING_STOP, true);
            RegisterAction(WordMsoCommandsIds.FONT_COLOR_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.TEXT_FILL_MORE_GRADIENTS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.CHARACTER_SHADING, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_CHARACTERS_ENCLOSE, true);
            RegisterAction(WordMsoCommandsIds.FONT_DIALOG, true);
            // Paragraph group: lists, indents, text direction, Asian layout, alignment, tables and
            // styles.
            RegisterAction(WordMsoCommandsIds.BULLET_DEFINE_NEW, true);
            RegisterAction(WordMsoCommandsIds.DEFINE_NEW_NUMBER_FORMAT, true);
            RegisterAction(WordMsoCommandsIds.LIST_SET_NUMBERING_VALUE, true);
            RegisterAction(WordMsoCommandsIds.LIST_DEFINE_NEW, true);
            RegisterAction(WordMsoCommandsIds.LIST_DEFINE_NEW_STYLE, true);
            RegisterAction(WordMsoCommandsIds.INDENT_DECREASE_WORD, true);
            RegisterAction(WordMsoCommandsIds.INDENT_INCREASE_WORD, true);
            // The TextDirection ids exist only as literals; WordMsoCommandsIds has no constant for
            // them.
            RegisterAction("TextDirectionLeftToRight", true);
            RegisterAction("TextDirectionRightToLeft", true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_HORIZONTAL_IN_VERTICAL, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_COMBINE_CHARACTERS, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_TWO_LINES_IN_ONE, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_FIT_TEXT, true);
            RegisterAction(WordMsoCommandsIds.ASIAN_LAYOUT_CHARACTER_SCALING, true);
            RegisterAction(WordMsoCommandsIds.SORT_DIALOG_CLASSIC, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_MARKS, true);
            RegisterAction(WordMsoCommandsIds.EAST_ASIAN_EDITING_MARKS, true);
            // The plain alignments are literals while the justify variants use constants; moving a
            // literal to a constant is harmless as long as the string stays identical.
            RegisterAction("AlignLeft", true);
            RegisterAction("AlignCenter", true);
            RegisterAction("AlignRight", true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_WITH_MIXED_LANGUAGES, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_LOW, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_MEDIUM, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_HIGH, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_DISTRIBUTED, true);
            RegisterAction(WordMsoCommandsIds.ALIGN_JUSTIFY_THAI, true);
            RegisterAction(WordMsoCommandsIds.SHADING_COLORS_MORE_COLORS_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.HORIZONTAL_LINE_INSERT, true);
            RegisterAction(WordMsoCommandsIds.TABLE_DRAW_TABLE, true);
            RegisterAction(WordMsoCommandsIds.TABLE_SHOW_GRIDLINES, true);
            RegisterAction(WordMsoCommandsIds.BORDERS_SHADING_DIALOG_WORD, true);
            RegisterAction(WordMsoCommandsIds.PARAGRAPH_DIALOG, true);
            RegisterAction(WordMsoCommandsIds.QUICK_STYLES_SAVE_SELECTION_AS_NEW, true);
            RegisterAction(WordMsoCommandsIds.APPLY_STYLES_PANE, true);
            RegisterAction(WordMsoCommandsIds.STYLES_PANE, true);
            // Find, go-to, replace and selection ids.
            RegisterAction(WordMsoCommandsIds.NAVIGATION_PANE_FIND, true);
            RegisterAction(WordMsoCommandsIds.FIND_DIALOG, true);
            RegisterAction("GoTo", true);
            RegisterAction("ReplaceDialog", true);
            RegisterAction(WordMsoCommandsIds.SELECT_ALL, true);
            RegisterAction("ObjectsSelect", true);
            RegisterAction(WordMsoCommandsIds.SELECT_TEXT_WITH_SIMILAR_FORMATTING, true);
            RegisterAction("SelectionPane", true);
            // To add another Word command, one more RegisterAction call with its control id string
            // is enough.
            RegisterAction("InsertLinkGallery", true);

            // Skipping this call would leave only the ids listed above, since the base class's own
            // registrations would never run.
            base.RegisterKeyboardShortcuts();
        }
    }
}

/*
 * String constants holding Word built-in control ids, grouped under Clipboard, Font, Paragraph and
 * Navigation. Each constant here is passed to RegisterAction in
 * WordMsoActionKeyboardMapping.RegisterKeyboardShortcuts, while some ids registered there are
 * written as literals and have no constant.
 */
namespace CalreNix.Model.Actions
{
    /// <summary>
    /// The value strings are what matter at runtime: renaming a constant only touches its
    /// references in WordMsoActionKeyboardMapping, while editing a value points the registered
    /// action at a different control.
    /// </summary>
    class WordMsoCommandsIds
    {
        // Clipboard
        public const string PASTE_SET_DEFAULT = "PasteSetDefault";

        // Font

        public const string FONT_SIZE_INCREASE_WORD = "FontSizeIncreaseWord";
        /// <summary>
        /// The Word suffix in FontSizeIncreaseWord and FontSizeDecreaseWord is part of the id value
        /// itself; dropping it changes the id.
        /// </summary>
        public const string FONT_SIZE_DECREASE_WORD = "FontSizeDecreaseWord";
        /// <summary>
        /// Asian layout ids are registered alongside the other font commands and need no special
        /// handling.
        /// </summary>
        public const string ASIAN_LAYOUT_PHONETIC_GUIDE = "AsianLayoutPhoneticGuide";
        public const string CHARACTER_BORDER = "CharacterBorder";
        public const string UNDERLINE_MORE_UNDERLINES_DIALOG = "UnderlineMoreUnderlinesDialog";
        public const string UNDERLINE_COLOR_MORE_COLORS_DIALOG = "UnderlineColorMoreColorsDialog";
        public const string SUBSCRIPT = "Subscript";
        public const string SUPERSCRIPT = "Superscript";
        public const string TEXT_OUTLINE_COLOR_MORE_COLORS_DIALOG = "TextOutlineColorMoreColorsDialog";
        public const string TEXT_OUTLINE_MORE_LINES_DIALOG = "TextOutlineMoreLinesDialog";
        public const string TEXT_EFFECTS_MORE_SHADOWS_DIALOG = "TextEffectsMoreShadowsDialog";
        public const string TEXT_EFFECTS_REFLECTIONS_MORE_OPTIONS = "TextEffectsReflectionsMoreOptions";
        public const string TEXT_GLOW_COLOR_MORE_COLORS_DIALOG = "TextGlowColorMoreColorsDialog";
        public const string TEXT_EFFECTS_GLOWS_MORE_OPTIONS = "TextEffectsGlowsMoreOptions";
        public const string HIGHLIGHTING_STOP = "HighlightingStop";
        /// <summary>
        /// Each of the dialog ids in this group gets its own registration, independent of the
        /// matching gallery id.
        /// </summary>
        public const string FONT_COLOR_MORE_COLORS_DIALOG = "FontColorMoreColorsDialog";
        public const string TEXT_FILL_MORE_GRADIENTS_DIALOG = "TextFillMoreGradientsDialog";
        public const string CHARACTER_SHADING = "CharacterShading";
        public const string ASIAN_LAYOUT_CHARACTERS_ENCLOSE = "AsianLayoutCharactersEnclose";
        public const string FONT_DIALOG = "FontDialog";

        // Paragraph

        public const string BULLET_DEFINE_NEW = "BulletDefineNew";
        /// <summary>
        /// IndentDecreaseWord and IndentIncreaseWord again carry the Word suffix inside the value.
        /// </summary>
        public const string DEFINE_NEW_NUMBER_FORMAT = "DefineNewNumberFormat";
        public const string LIST_SET_NUMBERING_VALUE = "ListSetNumberingValue";
        public const string LIST_DEFINE_NEW = "ListDefineNew";
        public const string LIST_DEFINE_NEW_STYLE = "ListDefineNewStyle";
        public const string INDENT_DECREASE_WORD = "IndentDecreaseWord";
        public const string INDENT_INCREASE_WORD = "IndentIncreaseWord";
        public const string ASIAN_LAYOUT_HORIZONTAL_IN_VERTICAL = "AsianLayoutHorizontalInVertical";
        public const string ASIAN_LAYOUT_COMBINE_CHARACTERS = "AsianLayoutCombineCharacters";
        public const string ASIAN_LAYOUT_TWO_LINES_IN_ONE = "AsianLayoutTwoLinesInOne";
        public const string ASIAN_LAYOUT_FIT_TEXT = "AsianLayoutFitText";
        public const string ASIAN_LAYOUT_CHARACTER_SCALING = "AsianLayoutCharacterScaling";
        public const string SORT_DIALOG_CLASSIC = "SortDialogClassic";
        public const string PARAGRAPH_MARKS = "ParagraphMarks";
        public const string EAST_ASIAN_EDITING_MARKS = "EastAsianEditingMarks";
        public const string ALIGN_JUSTIFY_WITH_MIXED_LANGUAGES = "AlignJustifyWithMixedLanguages";
        /// <summary>
        /// Low, medium and high justification are three separate ids, each registered on its own.
        /// </summary>
        public const string ALIGN_JUSTIFY_LOW = "AlignJustifyLow";
        public const string ALIGN_JUSTIFY_MEDIUM = "AlignJustifyMedium";
        public const string ALIGN_JUSTIFY_HIGH = "AlignJustifyHigh";
        public const string PARAGRAPH_DISTRIBUTED = "ParagraphDistributed";
        public const string ALIGN_JUSTIFY_THAI = "AlignJustifyThai";
        public const string SHADING_COLORS_MORE_COLORS_DIALOG = "ShadingColorsMoreColorsDialog";
        public const string HORIZONTAL_LINE_INSERT = "HorizontalLineInsert";
        public const string TABLE_DRAW_TABLE = "TableDrawTable";
        public const string TABLE_SHOW_GRIDLINES = "TableShowGridlines";
        /// <summary>
        /// BordersShadingDialogWord also keeps the Word suffix as part of its value.
        /// </summary>
        public const string BORDERS_SHADING_DIALOG_WORD = "BordersShadingDialogWord";
        public const string PARAGRAPH_DIALOG = "ParagraphDialog";
        public const string QUICK_STYLES_SAVE_SELECTION_AS_NEW = "QuickStylesSaveSelectionAsNew";
        /// <summary>
        /// ApplyStylesPane and StylesPane are two distinct ids, each registered separately.
        /// </summary>
        public const string APPLY_STYLES_PANE = "ApplyStylesPane";
        public const string STYLES_PANE = "StylesPane";

        //Navigation
        public const string NAVIGATION_PANE_FIND = "NavigationPaneFind";
        /// <summary>
        /// GoTo and ReplaceDialog, registered next to these, exist only as literals in the mapping.
        /// </summary>
        public const string FIND_DIALOG = "FindDialog";
        public const string SELECT_ALL = "SelectAll";
        public const string SELECT_TEXT_WITH_SIMILAR_FORMATTING = "SelectTextWithSimilarFormatting";
    }
}

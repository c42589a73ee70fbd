namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INCREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INCREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INCREASE_INDENT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INCREASE_INDENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_CELLS_ROWS_COLUMNS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_CELLS_ROWS_COLUMNS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_CURRENT_DATE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_CURRENT_DATE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_CURRENT_TIME {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_CURRENT_TIME", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_EMOJI_AND_ANIMATED_GIFS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_EMOJI_AND_ANIMATED_GIFS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_LINE_BREAK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_LINE_BREAK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_NEW_SLIDE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_NEW_SLIDE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_INSERT_PAGE_BREAK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_INSERT_PAGE_BREAK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ITALIC {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ITALIC", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_JUSTIFY_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_JUSTIFY_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LAUNCH_SCREEN_SNIPPING_TOOL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LAUNCH_SCREEN_SNIPPING_TOOL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LAUNCH_SPEECH_TO_TEXT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LAUNCH_SPEECH_TO_TEXT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LEFT_ALIGN_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LEFT_ALIGN_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_LOCK_COMPUTER {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_LOCK_COMPUTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MERGE_CELLS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MERGE_CELLS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_TO_PARENT_FOLDER {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_TO_PARENT_FOLDER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_TO_PREVIOUS_FOLDER {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_TO_PREVIOUS_FOLDER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_OPEN_CLIPBOARD_HISTORY {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_OPEN_CLIPBOARD_HISTORY", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_OPEN_COMPUTER {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_OPEN_COMPUTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_OPEN_NEW_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_OPEN_NEW_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_OPEN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_OPEN_NEW_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_OPEN_THE_FORMAT_DIALOG_BOX {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_OPEN_THE_FORMAT_DIALOG_BOX", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE_AS_FORMULA {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE_AS_FORMULA", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE_AS_VALUE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE_AS_VALUE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE_COPIED_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE_COPIED_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PASTE_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PASTE_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_CHANGE_LETTER_CASE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_CHANGE_LETTER_CASE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_COPY_SELECTION_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_COPY_SELECTION_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_DECREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_DECREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_INCREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_INCREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_PASTE_COPIED_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_PASTE_COPIED_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PPT_SUPERSCRIPT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PPT_SUPERSCRIPT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_PRINT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_PRINT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_RE_OPEN_THE_LAST_CLOSED_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_RE_OPEN_THE_LAST_CLOSED_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_REDUCE_INDENT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_REDUCE_INDENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_REMOVE_BORDERS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_REMOVE_BORDERS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_REMOVE_FILL_COLOR {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_REMOVE_FILL_COLOR", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_RENAME_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_RENAME_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_REPEAT_LAST_ACTION {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_REPEAT_LAST_ACTION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_REPLACE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_REPLACE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_RESIZE_SELECTED_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_RESIZE_SELECTED_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_RIGHT_ALIGN_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_RIGHT_ALIGN_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_RUN_A_SPELLING_AND_GRAMMAR_CHECK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_RUN_A_SPELLING_AND_GRAMMAR_CHECK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SAVE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SAVE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SAVE_AS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SAVE_AS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SELECT_ALL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SELECT_ALL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SELECT_CURRENT_COLUMN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SELECT_CURRENT_COLUMN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SELECT_CURRENT_ROW {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SELECT_CURRENT_ROW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SUM_ALL_THE_CELLS_ABOVE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SUM_ALL_THE_CELLS_ABOVE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_SUPERSCRIPT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_SUPERSCRIPT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_UNDERLINE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_UNDERLINE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_UNGROUP_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_UNGROUP_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_UNMERGE_CELLS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_UNMERGE_CELLS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_VIEW_AND_INSERT_NAMED_RANGES {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_VIEW_AND_INSERT_NAMED_RANGES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_TICK_OR_UN_TICK_A_BOX_IN_A_FILTER_S_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_ADD_A_LINE_BREAK_IN_YOUR_FORMULA {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_ADD_A_LINE_BREAK_IN_YOUR_FORMULA", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_EDIT_ACTIVE_CELL {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_EDIT_ACTIVE_CELL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_EXTEND_THE_FORMULA_BAR {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_EXTEND_THE_FORMULA_BAR", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_INSERT_CURRENT_DATE {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_INSERT_CURRENT_DATE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_INSERT_CURRENT_TIME {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_INSERT_CURRENT_TIME", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_PASTE_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_PASTE_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_PASTE_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_PASTE_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_SUM_ALL_THE_CELLS_ABOVE {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_SUM_ALL_THE_CELLS_ABOVE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_VALIDATES_THE_FORMULA_SUGGESTED_BY_EXCEL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TITLE_VIEW_AND_INSERT_NAMED_RANGES {
            get {
                return ResourceManager.GetString("SHORTCUT_TITLE_VIEW_AND_INSERT_NAMED_RANGES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_UNDERLINE {
            get {
                return ResourceManager.GetString("SHORTCUT_UNDERLINE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_UNGROUP_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_UNGROUP_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_UNMERGE_CELLS {
            get {
                return ResourceManager.GetString("SHORTCUT_UNMERGE_CELLS", resourceCulture);
            }
        }
        
        public static string SHORTEN {
            get {
                return ResourceManager.GetString("SHORTEN", resourceCulture);
            }
        }
        
        public static string SHORTEN_THE_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("SHORTEN_THE_SELECTED_TEXT", resourceCulture);
            }
        }
        
        public static string SHOW {
            get {
                return ResourceManager.GetString("SHOW", resourceCulture);
            }
        }
        
        public static string SHOW_ALL {
            get {
                return ResourceManager.GetString("SHOW_ALL", resourceCulture);
            }
        }
        
        public static string SHOW_ALL_CELLS {
            get {
                return ResourceManager.GetString("SHOW_ALL_CELLS", resourceCulture);
            }
        }
        
        public static string SHOW_ALL_CELLS_PROPER_CASE {
            get {
                return ResourceManager.GetString("SHOW_ALL_CELLS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string SHOW_ALL_SECTIONS {
            get {
                return ResourceManager.GetString("SHOW_ALL_SECTIONS", resourceCulture);
            }
        }
        
        public static string SHOW_ALL_SLIDE_TITLES {
            get {
                return ResourceManager.GetString("SHOW_ALL_SLIDE_TITLES", resourceCulture);
            }
        }
        
        public static string SHOW_AREA_NAMES {
            get {
                return ResourceManager.GetString("SHOW_AREA_NAMES", resourceCulture);
            }
        }
        
        public static string SHOW_CITIES {
            get {
                return ResourceManager.GetString("SHOW_CITIES", resourceCulture);
            }
        }
        
        public static string SHOW_COLOR_LEGEND {
            get {
                return ResourceManager.GetString("SHOW_COLOR_LEGEND", resourceCulture);
            }
        }
        
        public static string SHOW_CURRENT_SECTION {
            get {
                return ResourceManager.GetString("SHOW_CURRENT_SECTION", resourceCulture);
            }
        }
        
        public static string SHOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("SHOW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string SHOW_EXCEL_NOTIFICATIONS_AT_STARTUP {
            get {
                return ResourceManager.GetString("SHOW_EXCEL_NOTIFICATIONS_AT_STARTUP", resourceCulture);
            }
        }
        
        public static string SHOW_OR_HIDE_THE_TAB_EXPLORER_PANE_ALLOWING_YOU_TO_EASILY_SWITCH_BETWEEN_OFFICE_APPLICATIONS {
            get {
                return ResourceManager.GetString("SHOW_OR_HIDE_THE_TAB_EXPLORER_PANE_ALLOWING_YOU_TO_EASILY_SWITCH_BETWEEN_OFFICE_APPLICATIONS", resourceCulture);
            }
        }
        
        public static string SHOW_ORGANIZE_TOOLBAR_WHEN_SIMILAR_SHAPES_ARE_SELECTED {
            get {
                return ResourceManager.GetString("SHOW_ORGANIZE_TOOLBAR_WHEN_SIMILAR_SHAPES_ARE_SELECTED", resourceCulture);
            }
        }
        
        public static string SHOW_POWERPOINT_NOTIFICATIONS_AT_STARTUP {
            get {
                return ResourceManager.GetString("SHOW_POWERPOINT_NOTIFICATIONS_AT_STARTUP", resourceCulture);
            }
        }
        
        public static string SHOW_TODAY {
            get {
                return ResourceManager.GetString("SHOW_TODAY", resourceCulture);
            }
        }
        
        public static string SHOW_VALUES {
            get {
                return ResourceManager.GetString("SHOW_VALUES", resourceCulture);
            }
        }
        
        public static string SHOW_WARNING_IN_PANES_WHEN_CURRENT_SET_UP_CAN_CAUSE_DISPLAY_ISSUES {
            get {
                return ResourceManager.GetString("SHOW_WARNING_IN_PANES_WHEN_CURRENT_SET_UP_CAN_CAUSE_DISPLAY_ISSUES", resourceCulture);
            }
        }
        
        public static string SHOW_WORD_NOTIFICATIONS_AT_STARTUP {
            get {
                return ResourceManager.GetString("SHOW_WORD_NOTIFICATIONS_AT_STARTUP", resourceCulture);
            }
        }
        
        public static string SHRINK_TEXT_ON_OVERFLOW_ON_OFF {
            get {
                return ResourceManager.GetString("SHRINK_TEXT_ON_OVERFLOW_ON_OFF", resourceCulture);
            }
        }
        
        public static string SIMILAR_LINE_STYLE {
            get {
                return ResourceManager.GetString("SIMILAR_LINE_STYLE", resourceCulture);
            }
        }
        
        public static string SIMILAR_SHAPE_STYLE {
            get {
                return ResourceManager.GetString("SIMILAR_SHAPE_STYLE", resourceCulture);
            }
        }
        
        public static string SIMILAR_TEXT_STYLE {
            get {
                return ResourceManager.GetString("SIMILAR_TEXT_STYLE", resourceCulture);
            }
        }
        
        public static string SIZE {
            get {
                return ResourceManager.GetString("SIZE", resourceCulture);
            }
        }
        
        public static string SIZE_COLON {
            get {
                return ResourceManager.GetString("SIZE_COLON", resourceCulture);
            }
        }
        
        public static string SIZE_POSITION {
            get {
                return ResourceManager.GetString("SIZE_POSITION", resourceCulture);
            }
        }
        
        public static string SKETCH {
            get {
                return ResourceManager.GetString("SKETCH", resourceCulture);
            }
        }
        
        public static string SLIDE {
            get {
                return ResourceManager.GetString("SLIDE", resourceCulture);
            }
        }
        
        public static string SLIDE_ANIMATIONS {
            get {
                return ResourceManager.GetString("SLIDE_ANIMATIONS", resourceCulture);
            }
        }
        
        public static string SLIDE_COLON_X {
            get {
                return ResourceManager.GetString("SLIDE_COLON_X", resourceCulture);
            }
        }
        
        public static string SLIDE_NUMBERS {
            get {
                return ResourceManager.GetString("SLIDE_NUMBERS", resourceCulture);
            }
        }
        
        public static string SLIDE_SHOW_PPSX {
            get {
                return ResourceManager.GetString("SLIDE_SHOW_PPSX", resourceCulture);
            }
        }
        
        public static string SLIDE_SHOW_SHORTCUTS {
            get {
                return ResourceManager.GetString("SLIDE_SHOW_SHORTCUTS", resourceCulture);
            }
        }
        
        public static string SLIDE_TITLE {
            get {
                return ResourceManager.GetString("SLIDE_TITLE", resourceCulture);
            }
        }
        
        public static string SLIDE_TRANSITIONS {
            get {
                return ResourceManager.GetString("SLIDE_TRANSITIONS", resourceCulture);
            }
        }
        
        public static string SLIDE_X_HAS_NO_TITLE {
            get {
                return ResourceManager.GetString("SLIDE_X_HAS_NO_TITLE", resourceCulture);
            }
        }
        
        public static string SLIDE_X_LOWER {
            get {
                return ResourceManager.GetString("SLIDE_X_LOWER", resourceCulture);
            }
        }
        
        public static string SLIDES {
            get {
                return ResourceManager.GetString("SLIDES", resourceCulture);
            }
        }
        
        public static string SLIDES_PROPER_CASE {
            get {
                return ResourceManager.GetString("SLIDES_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string SLIDES_SUMMARY_PROPER_CASE {
            get {
                return ResourceManager.GetString("SLIDES_SUMMARY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string SLIDES_TITLES {
            get {
                return ResourceManager.GetString("SLIDES_TITLES", resourceCulture);
            }
        }
        
        public static string SMALL {
            get {
                return ResourceManager.GetString("SMALL", resourceCulture);
            }
        }
        
        public static string SMART_PAINTER {
            get {
                return ResourceManager.GetString("SMART_PAINTER", resourceCulture);
            }
        }
        
        public static string SMART_PAINTER_APPLY_FORMAT {
            get {
                return ResourceManager.GetString("SMART_PAINTER_APPLY_FORMAT", resourceCulture);
            }
        }
        
        public static string SMART_PAINTER_APPLY_FORMAT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SMART_PAINTER_APPLY_FORMAT_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string SMART_PAINTER_COPY_FORMAT {
            get {
                return ResourceManager.GetString("SMART_PAINTER_COPY_FORMAT", resourceCulture);
            }
        }
        
        public static string SMART_PAINTER_COPY_FORMAT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SMART_PAINTER_COPY_FORMAT_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string SMARTPHONE_HORIZONTAL_20_9 {
            get {
                return ResourceManager.GetString("SMARTPHONE_HORIZONTAL_20_9", resourceCulture);
            }
        }
        
        public static string SMARTPHONE_VERTICAL_9_20 {
            get {
                return ResourceManager.GetString("SMARTPHONE_VERTICAL_9_20", resourceCulture);
            }
        }
        
        public static string SOCIAL_5_4 {
            get {
                return ResourceManager.GetString("SOCIAL_5_4", resourceCulture);
            }
        }
        
        public static string SOCIAL_POST_4_5 {
            get {
                return ResourceManager.GetString("SOCIAL_POST_4_5", resourceCulture);
            }
        }
        
        public static string SOCIAL_STORY_9_16 {
            get {
                return ResourceManager.GetString("SOCIAL_STORY_9_16", resourceCulture);
            }
        }
        
        public static string SOLID {
            get {
                return ResourceManager.GetString("SOLID", resourceCulture);
            }
        }
        
        public static string SORT {
            get {
                return ResourceManager.GetString("SORT", resourceCulture);
            }
        }
        
        public static string SORT_BY {
            get {
                return ResourceManager.GetString("SORT_BY", resourceCulture);
            }
        }
        
        public static string SORT_ORDER {
            get {
                return ResourceManager.GetString("SORT_ORDER", resourceCulture);
            }
        }
        
        public static string SOURCE {
            get {
                return ResourceManager.GetString("SOURCE", resourceCulture);
            }
        }
        
        public static string SOURCE_RANGE {
            get {
                return ResourceManager.GetString("SOURCE_RANGE", resourceCulture);
            }
        }
        
        public static string SOURCE_X_COLON {
            get {
                return ResourceManager.GetString("SOURCE_X_COLON", resourceCulture);
            }
        }
        
        public static string SOURCES_COLON {
            get {
                return ResourceManager.GetString("SOURCES_COLON", resourceCulture);
            }
        }
        
        public static string SPACING {
            get {
                return ResourceManager.GetString("SPACING", resourceCulture);
            }
        }
        
        public static string SPECIFIES_THE_EXPECTED_MD5_OF_THE_MSI_SETUP_FILE {
            get {
                return ResourceManager.GetString("SPECIFIES_THE_EXPECTED_MD5_OF_THE_MSI_SETUP_FILE", resourceCulture);
            }
        }
        
        public static string SPECIFIES_THE_PATH_OF_THE_MSI_SETUP_FILE {
            get {
                return ResourceManager.GetString("SPECIFIES_THE_PATH_OF_THE_MSI_SETUP_FILE", resourceCulture);
            }
        }
        
        public static string SPECIFIES_THE_PATH_WHERE_THE_MSI_INSTALLATION_LOG_FILE_WILL_BE_CREATED {
            get {
                return ResourceManager.GetString("SPECIFIES_THE_PATH_WHERE_THE_MSI_INSTALLATION_LOG_FILE_WILL_BE_CREATED", resourceCulture);
            }
        }
        
        public static string SPELLING {
            get {
                return ResourceManager.GetString("SPELLING", resourceCulture);
            }
        }
        
        public static string SPELLING_F7_PROPER_CASE {
            get {
                return ResourceManager.GetString("SPELLING_F7_PROPER_CASE", resourceCulture);
            }
        }
    }
}

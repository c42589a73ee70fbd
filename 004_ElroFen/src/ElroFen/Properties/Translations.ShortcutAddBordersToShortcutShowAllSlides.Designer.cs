namespace ElroFen.Properties {
    
    
    public partial class Translations {
        
        public static string SHORTCUT_ADD_BORDERS_ALL {
            get {
                return ResourceManager.GetString("SHORTCUT_ADD_BORDERS_ALL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_ADD_BORDERS_EXTERNAL {
            get {
                return ResourceManager.GetString("SHORTCUT_ADD_BORDERS_EXTERNAL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_ADD_BORDERS_THICK {
            get {
                return ResourceManager.GetString("SHORTCUT_ADD_BORDERS_THICK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_ADD_NEW_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_ADD_NEW_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_AUTOFIT_COLUMNS {
            get {
                return ResourceManager.GetString("SHORTCUT_AUTOFIT_COLUMNS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_AUTOFIT_ROWS {
            get {
                return ResourceManager.GetString("SHORTCUT_AUTOFIT_ROWS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_BOLD {
            get {
                return ResourceManager.GetString("SHORTCUT_BOLD", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CANCEL {
            get {
                return ResourceManager.GetString("SHORTCUT_CANCEL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CANCEL_CANCELLATION {
            get {
                return ResourceManager.GetString("SHORTCUT_CANCEL_CANCELLATION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CENTER_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_CENTER_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CHANGE_LETTER_CASE {
            get {
                return ResourceManager.GetString("SHORTCUT_CHANGE_LETTER_CASE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CLOSE_APPLICATION {
            get {
                return ResourceManager.GetString("SHORTCUT_CLOSE_APPLICATION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CLOSE_CURRENT_PROGRAM {
            get {
                return ResourceManager.GetString("SHORTCUT_CLOSE_CURRENT_PROGRAM", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CLOSE_CURRENT_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_CLOSE_CURRENT_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CLOSE_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_CLOSE_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CONTEXTUAL_MENU_RIGHT_CLICK {
            get {
                return ResourceManager.GetString("SHORTCUT_CONTEXTUAL_MENU_RIGHT_CLICK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_COPY {
            get {
                return ResourceManager.GetString("SHORTCUT_COPY", resourceCulture);
            }
        }
        
        public static string SHORTCUT_COPY_SELECTION_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_COPY_SELECTION_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CREATE_NEW_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_CREATE_NEW_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_CUT {
            get {
                return ResourceManager.GetString("SHORTCUT_CUT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DECREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_DECREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DELETE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_DELETE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DELETE_ONE_CHARACTER_TO_THE_LEFT {
            get {
                return ResourceManager.GetString("SHORTCUT_DELETE_ONE_CHARACTER_TO_THE_LEFT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DELETE_ONE_WORD_TO_THE_LEFT {
            get {
                return ResourceManager.GetString("SHORTCUT_DELETE_ONE_WORD_TO_THE_LEFT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DELETE_SELECTION {
            get {
                return ResourceManager.GetString("SHORTCUT_DELETE_SELECTION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_DUPLICATE {
            get {
                return ResourceManager.GetString("SHORTCUT_DUPLICATE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_FILTER_REMOVE_FILTER {
            get {
                return ResourceManager.GetString("SHORTCUT_FILTER_REMOVE_FILTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_FIND {
            get {
                return ResourceManager.GetString("SHORTCUT_FIND", resourceCulture);
            }
        }
        
        public static string SHORTCUT_FLASH_FILL_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_FLASH_FILL_THE_SELECTED_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_FORMAT_AS_PERCENTAGE {
            get {
                return ResourceManager.GetString("SHORTCUT_FORMAT_AS_PERCENTAGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_GO_TO_DESKTOP {
            get {
                return ResourceManager.GetString("SHORTCUT_GO_TO_DESKTOP", resourceCulture);
            }
        }
        
        public static string SHORTCUT_GROUP_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_GROUP_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_HIDE_ACTIVE_ROW {
            get {
                return ResourceManager.GetString("SHORTCUT_HIDE_ACTIVE_ROW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES {
            get {
                return ResourceManager.GetString("SHORTCUT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK {
            get {
                return ResourceManager.GetString("SHORTCUT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INCREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_INCREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INCREASE_INDENT {
            get {
                return ResourceManager.GetString("SHORTCUT_INCREASE_INDENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INSERT_CELLS_ROWS_COLUMNS {
            get {
                return ResourceManager.GetString("SHORTCUT_INSERT_CELLS_ROWS_COLUMNS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INSERT_EMOJI_AND_ANIMATED_GIFS {
            get {
                return ResourceManager.GetString("SHORTCUT_INSERT_EMOJI_AND_ANIMATED_GIFS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INSERT_LINE_BREAK {
            get {
                return ResourceManager.GetString("SHORTCUT_INSERT_LINE_BREAK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INSERT_NEW_SLIDE {
            get {
                return ResourceManager.GetString("SHORTCUT_INSERT_NEW_SLIDE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_INSERT_PAGE_BREAK {
            get {
                return ResourceManager.GetString("SHORTCUT_INSERT_PAGE_BREAK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_ITALIC {
            get {
                return ResourceManager.GetString("SHORTCUT_ITALIC", resourceCulture);
            }
        }
        
        public static string SHORTCUT_JUSTIFY_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_JUSTIFY_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LAUNCH_SCREEN_SNIPPING_TOOL {
            get {
                return ResourceManager.GetString("SHORTCUT_LAUNCH_SCREEN_SNIPPING_TOOL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LAUNCH_SLIDE_SHOW {
            get {
                return ResourceManager.GetString("SHORTCUT_LAUNCH_SLIDE_SHOW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE {
            get {
                return ResourceManager.GetString("SHORTCUT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LAUNCH_SPEECH_TO_TEXT {
            get {
                return ResourceManager.GetString("SHORTCUT_LAUNCH_SPEECH_TO_TEXT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LEFT_ALIGN_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_LEFT_ALIGN_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_LOCK_COMPUTER {
            get {
                return ResourceManager.GetString("SHORTCUT_LOCK_COMPUTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MERGE_CELLS {
            get {
                return ResourceManager.GetString("SHORTCUT_MERGE_CELLS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_A_WINDOW_TO_THE_CORRESPONDING_CORNER_OF_THE_SCREEN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_ONE_PARAGRAPH_UP_OR_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_ONE_WORD_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_TEXT_TO_THE_SUB_UP_LEVELS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_TO_PARENT_FOLDER {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_TO_PARENT_FOLDER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_TO_PREVIOUS_FOLDER {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_TO_PREVIOUS_FOLDER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE {
            get {
                return ResourceManager.GetString("SHORTCUT_MOVE_TO_THE_NEXT_PREVIOUS_PAGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_OPEN_CLIPBOARD_HISTORY {
            get {
                return ResourceManager.GetString("SHORTCUT_OPEN_CLIPBOARD_HISTORY", resourceCulture);
            }
        }
        
        public static string SHORTCUT_OPEN_COMPUTER {
            get {
                return ResourceManager.GetString("SHORTCUT_OPEN_COMPUTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_OPEN_NEW_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_OPEN_NEW_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_OPEN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_OPEN_NEW_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_OPEN_THE_FORMAT_DIALOG_BOX {
            get {
                return ResourceManager.GetString("SHORTCUT_OPEN_THE_FORMAT_DIALOG_BOX", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PASTE {
            get {
                return ResourceManager.GetString("SHORTCUT_PASTE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PASTE_AS_FORMULA {
            get {
                return ResourceManager.GetString("SHORTCUT_PASTE_AS_FORMULA", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PASTE_AS_VALUE {
            get {
                return ResourceManager.GetString("SHORTCUT_PASTE_AS_VALUE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PASTE_COPIED_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_PASTE_COPIED_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_CHANGE_LETTER_CASE {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_CHANGE_LETTER_CASE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_COPY_SELECTION_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_COPY_SELECTION_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_DECREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_DECREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_INCREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_INCREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_PASTE_COPIED_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_PASTE_COPIED_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PPT_SUPERSCRIPT {
            get {
                return ResourceManager.GetString("SHORTCUT_PPT_SUPERSCRIPT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_PRINT {
            get {
                return ResourceManager.GetString("SHORTCUT_PRINT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_RE_OPEN_THE_LAST_CLOSED_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_RE_OPEN_THE_LAST_CLOSED_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_REDUCE_INDENT {
            get {
                return ResourceManager.GetString("SHORTCUT_REDUCE_INDENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_REMOVE_BORDERS {
            get {
                return ResourceManager.GetString("SHORTCUT_REMOVE_BORDERS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_REMOVE_FILL_COLOR {
            get {
                return ResourceManager.GetString("SHORTCUT_REMOVE_FILL_COLOR", resourceCulture);
            }
        }
        
        public static string SHORTCUT_RENAME_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_RENAME_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_REPEAT_LAST_ACTION {
            get {
                return ResourceManager.GetString("SHORTCUT_REPEAT_LAST_ACTION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_REPLACE {
            get {
                return ResourceManager.GetString("SHORTCUT_REPLACE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_RESIZE_SELECTED_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_RESIZE_SELECTED_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_RIGHT_ALIGN_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_RIGHT_ALIGN_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_RUN_A_SPELLING_AND_GRAMMAR_CHECK {
            get {
                return ResourceManager.GetString("SHORTCUT_RUN_A_SPELLING_AND_GRAMMAR_CHECK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SAVE {
            get {
                return ResourceManager.GetString("SHORTCUT_SAVE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SAVE_AS {
            get {
                return ResourceManager.GetString("SHORTCUT_SAVE_AS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SELECT_ALL {
            get {
                return ResourceManager.GetString("SHORTCUT_SELECT_ALL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SELECT_CURRENT_COLUMN {
            get {
                return ResourceManager.GetString("SHORTCUT_SELECT_CURRENT_COLUMN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SELECT_CURRENT_ROW {
            get {
                return ResourceManager.GetString("SHORTCUT_SELECT_CURRENT_ROW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_SUPERSCRIPT {
            get {
                return ResourceManager.GetString("SHORTCUT_SUPERSCRIPT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ACTIVATE_SELECTION_MODE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ACTIVATE_SELECTION_MODE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ADD_A_LINE_BREAK_IN_YOUR_FORMULA {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ADD_A_LINE_BREAK_IN_YOUR_FORMULA", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ADD_BORDERS_ALL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ADD_BORDERS_ALL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ADD_BORDERS_EXTERNAL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ADD_BORDERS_EXTERNAL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ADD_BORDERS_THICK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ADD_BORDERS_THICK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_ADD_NEW_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_ADD_NEW_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_AUTOFIT_COLUMNS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_AUTOFIT_COLUMNS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_AUTOFIT_ROWS {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_AUTOFIT_ROWS", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_BOLD {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_BOLD", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CANCEL_CANCELLATION {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CANCEL_CANCELLATION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CENTER_PARAGRAPH {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CENTER_PARAGRAPH", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CHANGE_LETTER_CASE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CHANGE_LETTER_CASE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CLOSE_APPLICATION {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CLOSE_APPLICATION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CLOSE_CURRENT_PROGRAM {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CLOSE_CURRENT_PROGRAM", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CLOSE_CURRENT_TAB {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CLOSE_CURRENT_TAB", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CLOSE_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CLOSE_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CONTEXTUAL_MENU_RIGHT_CLICK {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CONTEXTUAL_MENU_RIGHT_CLICK", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_COPY {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_COPY", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_COPY_SELECTION_FORMAT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_COPY_SELECTION_FORMAT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CREATE_A_PIVOT_TABLE_WITH_THE_ACTIVE_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CREATE_A_TABLE_WITH_THE_ACTIVE_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CREATE_NEW_DOCUMENT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CREATE_NEW_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_CUT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_CUT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DECREASE_FONT_SIZE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DECREASE_FONT_SIZE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DELETE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DELETE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DELETE_ONE_CHARACTER_TO_THE_LEFT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DELETE_ONE_CHARACTER_TO_THE_LEFT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DELETE_ONE_WORD_TO_THE_LEFT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DELETE_ONE_WORD_TO_THE_LEFT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DELETE_SELECTION {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DELETE_SELECTION", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DISPLAY_VALUES_IN_THE_FILTER_OR_IN_THE_VALIDATION_LIST", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_DUPLICATE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_DUPLICATE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EDIT_ACTIVE_CELL {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EDIT_ACTIVE_CELL", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_CHARACTER_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_LINE_UP_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_PARAGRAPH_UP_DOWN", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EXTEND_SELECTION_BY_ONE_WORD_TO_THE_LEFT_RIGHT", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_EXTEND_THE_FORMULA_BAR {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_EXTEND_THE_FORMULA_BAR", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_FILTER_REMOVE_FILTER {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_FILTER_REMOVE_FILTER", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_FIND {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_FIND", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_FLASH_FILL_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_FLASH_FILL_THE_SELECTED_RANGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_FORMAT_AS_PERCENTAGE {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_FORMAT_AS_PERCENTAGE", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_GO_TO_DESKTOP {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_GO_TO_DESKTOP", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_GROUP_SHAPES {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_GROUP_SHAPES", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_HIDE_ACTIVE_ROW {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_HIDE_ACTIVE_ROW", resourceCulture);
            }
        }
        
        public static string SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES {
            get {
                return ResourceManager.GetString("SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES", resourceCulture);
            }
        }
    }
}

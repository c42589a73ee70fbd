namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string BREAK_LINK_X_Y {
            get {
                return ResourceManager.GetString("BREAK_LINK_X_Y", resourceCulture);
            }
        }
        
        public static string BREAK_SELECTED_LINKS {
            get {
                return ResourceManager.GetString("BREAK_SELECTED_LINKS", resourceCulture);
            }
        }
        
        public static string BROWSE {
            get {
                return ResourceManager.GetString("BROWSE", resourceCulture);
            }
        }
        
        public static string BROWSE_AND_INSERT_TOMBSTONES_CREDENTIALS_FROM_A_CORPORATE_DATABASE_MANAGED_BY_YOUR_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("BROWSE_AND_INSERT_TOMBSTONES_CREDENTIALS_FROM_A_CORPORATE_DATABASE_MA" +
                        "NAGED_BY_YOUR_ADMINISTRATOR", resourceCulture);
            }
        }
        
        public static string BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND_INSERT_THEM_DIRECTLY_IN_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND" +
                        "_INSERT_THEM_DIRECTLY_IN_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND_INSERT_THEM_DIRECTLY_IN_YOUR_WORKBOOK {
            get {
                return ResourceManager.GetString("BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND" +
                        "_INSERT_THEM_DIRECTLY_IN_YOUR_WORKBOOK", resourceCulture);
            }
        }
        
        public static string BTN_CANCEL {
            get {
                return ResourceManager.GetString("BTN_CANCEL", resourceCulture);
            }
        }
        
        public static string BTN_CLOSE {
            get {
                return ResourceManager.GetString("BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string BTN_MORE_COLORS {
            get {
                return ResourceManager.GetString("BTN_MORE_COLORS", resourceCulture);
            }
        }
        
        public static string BTN_OK {
            get {
                return ResourceManager.GetString("BTN_OK", resourceCulture);
            }
        }
        
        public static string BULLET {
            get {
                return ResourceManager.GetString("BULLET", resourceCulture);
            }
        }
        
        public static string BULLET_POINTS {
            get {
                return ResourceManager.GetString("BULLET_POINTS", resourceCulture);
            }
        }
        
        public static string BULLETS_PROPER_CASE {
            get {
                return ResourceManager.GetString("BULLETS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string BURGUNDY_AND_BLUE {
            get {
                return ResourceManager.GetString("BURGUNDY_AND_BLUE", resourceCulture);
            }
        }
        
        public static string BY_COLON_X {
            get {
                return ResourceManager.GetString("BY_COLON_X", resourceCulture);
            }
        }
        
        public static string CAGR_UPPER {
            get {
                return ResourceManager.GetString("CAGR_UPPER", resourceCulture);
            }
        }
        
        public static string CALCULATE_ONLY_SELECTED_CELLS {
            get {
                return ResourceManager.GetString("CALCULATE_ONLY_SELECTED_CELLS", resourceCulture);
            }
        }
        
        public static string CALCULATE_SELECTION {
            get {
                return ResourceManager.GetString("CALCULATE_SELECTION", resourceCulture);
            }
        }
        
        public static string CALCULATE_SELECTION_PROPER_CASE {
            get {
                return ResourceManager.GetString("CALCULATE_SELECTION_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CALENDAR {
            get {
                return ResourceManager.GetString("CALENDAR", resourceCulture);
            }
        }
        
        public static string CALENDAR_ON_OFF_PROPER_CASE {
            get {
                return ResourceManager.GetString("CALENDAR_ON_OFF_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CANCEL {
            get {
                return ResourceManager.GetString("CANCEL", resourceCulture);
            }
        }
        
        public static string CANCEL_ALL {
            get {
                return ResourceManager.GetString("CANCEL_ALL", resourceCulture);
            }
        }
        
        public static string CANCEL_AND_REPEAT {
            get {
                return ResourceManager.GetString("CANCEL_AND_REPEAT", resourceCulture);
            }
        }
        
        public static string CANCELLING_ACTION {
            get {
                return ResourceManager.GetString("CANCELLING_ACTION", resourceCulture);
            }
        }
        
        public static string CANNOT_OPEN_A_POWERPOINT_PRESENTATION {
            get {
                return ResourceManager.GetString("CANNOT_OPEN_A_POWERPOINT_PRESENTATION", resourceCulture);
            }
        }
        
        public static string CANNOT_OPEN_A_WORD_PRESENTATION {
            get {
                return ResourceManager.GetString("CANNOT_OPEN_A_WORD_PRESENTATION", resourceCulture);
            }
        }
        
        public static string CANNOT_OPEN_AN_EXCEL_WORKBOOK {
            get {
                return ResourceManager.GetString("CANNOT_OPEN_AN_EXCEL_WORKBOOK", resourceCulture);
            }
        }
        
        public static string CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y {
            get {
                return ResourceManager.GetString("CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y", resourceCulture);
            }
        }
        
        public static string CANNOT_WRITE_TO_THE_DIRECTORY_X {
            get {
                return ResourceManager.GetString("CANNOT_WRITE_TO_THE_DIRECTORY_X", resourceCulture);
            }
        }
        
        public static string CAPITALIZE_EACH_WORD_PROPER_CASE {
            get {
                return ResourceManager.GetString("CAPITALIZE_EACH_WORD_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CARTOON {
            get {
                return ResourceManager.GetString("CARTOON", resourceCulture);
            }
        }
        
        public static string CASE_SENSITIVE {
            get {
                return ResourceManager.GetString("CASE_SENSITIVE", resourceCulture);
            }
        }
        
        public static string CATEGORIES {
            get {
                return ResourceManager.GetString("CATEGORIES", resourceCulture);
            }
        }
        
        public static string CATEGORIES_COLON {
            get {
                return ResourceManager.GetString("CATEGORIES_COLON", resourceCulture);
            }
        }
        
        public static string CATEGORIES_OPTIONS {
            get {
                return ResourceManager.GetString("CATEGORIES_OPTIONS", resourceCulture);
            }
        }
        
        public static string CATEGORY {
            get {
                return ResourceManager.GetString("CATEGORY", resourceCulture);
            }
        }
        
        public static string CELL_CALENDAR_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("CELL_CALENDAR_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string CELLS {
            get {
                return ResourceManager.GetString("CELLS", resourceCulture);
            }
        }
        
        public static string CENTER {
            get {
                return ResourceManager.GetString("CENTER", resourceCulture);
            }
        }
        
        public static string CENTER_ACROSS {
            get {
                return ResourceManager.GetString("CENTER_ACROSS", resourceCulture);
            }
        }
        
        public static string CENTER_ACROSS_PROPER_CASE {
            get {
                return ResourceManager.GetString("CENTER_ACROSS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CENTER_THE_TABLE_OF_CONTENTS_IN_THE_DEFINED_AREA {
            get {
                return ResourceManager.GetString("CENTER_THE_TABLE_OF_CONTENTS_IN_THE_DEFINED_AREA", resourceCulture);
            }
        }
        
        public static string CHANGE_ABSOLUTE_RELATIVE {
            get {
                return ResourceManager.GetString("CHANGE_ABSOLUTE_RELATIVE", resourceCulture);
            }
        }
        
        public static string CHANGE_CASE {
            get {
                return ResourceManager.GetString("CHANGE_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_CASE_PROPER_CASE {
            get {
                return ResourceManager.GetString("CHANGE_CASE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_CURRENT_SHAPE_IN_CAROUSEL {
            get {
                return ResourceManager.GetString("CHANGE_CURRENT_SHAPE_IN_CAROUSEL", resourceCulture);
            }
        }
        
        public static string CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER {
            get {
                return ResourceManager.GetString("CHANGE_HOW_TEXTS_AND_SHAPES_BEHAVE_TOGETHER", resourceCulture);
            }
        }
        
        public static string CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString("CHANGE_LANGUAGE", resourceCulture);
            }
        }
        
        public static string CHANGE_SELECTED_FORMULAS_TO {
            get {
                return ResourceManager.GetString("CHANGE_SELECTED_FORMULAS_TO", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO_THE_LANGUAGE_OF_YOUR_CHOICE {
            get {
                return ResourceManager.GetString("CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO" +
                        "_THE_LANGUAGE_OF_YOUR_CHOICE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_LOWER_CASE {
            get {
                return ResourceManager.GetString("CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_LOWER_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_PROPER_CASE {
            get {
                return ResourceManager.GetString("CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_SENTENCE_CASE_CHANGING_ONLY_THE_FIRST_LETTER_OF_EACH_SENTENCE_INTO_UPPER_CASE {
            get {
                return ResourceManager.GetString("CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_SENTENCE_CASE_CH" +
                        "ANGING_ONLY_THE_FIRST_LETTER_OF_EACH_SENTENCE_INTO_UPPER_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_TOGGLE_CASE {
            get {
                return ResourceManager.GetString("CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_TOGGLE_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_UPPER_CASE {
            get {
                return ResourceManager.GetString("CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_UPPER_CASE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE", resourceCulture);
            }
        }
        
        public static string CHANGE_THE_VARIATION_ARROW_RANGE {
            get {
                return ResourceManager.GetString("CHANGE_THE_VARIATION_ARROW_RANGE", resourceCulture);
            }
        }
        
        public static string CHANGE_TONE {
            get {
                return ResourceManager.GetString("CHANGE_TONE", resourceCulture);
            }
        }
        
        public static string CHANGE_TREND_LINE_LABEL {
            get {
                return ResourceManager.GetString("CHANGE_TREND_LINE_LABEL", resourceCulture);
            }
        }
        
        public static string CHANGE_YOUR_PREFERENCES_FOR_POWER_USER_SETTINGS {
            get {
                return ResourceManager.GetString("CHANGE_YOUR_PREFERENCES_FOR_POWER_USER_SETTINGS", resourceCulture);
            }
        }
        
        public static string CHANGING_THE_LANGUAGE_IN_THE_ENTIRE_PRESENTATION {
            get {
                return ResourceManager.GetString("CHANGING_THE_LANGUAGE_IN_THE_ENTIRE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string CHARACTERS {
            get {
                return ResourceManager.GetString("CHARACTERS", resourceCulture);
            }
        }
        
        public static string CHARACTERS_TO_ADD {
            get {
                return ResourceManager.GetString("CHARACTERS_TO_ADD", resourceCulture);
            }
        }
        
        public static string CHART {
            get {
                return ResourceManager.GetString("CHART", resourceCulture);
            }
        }
        
        public static string CHART_PLUS {
            get {
                return ResourceManager.GetString("CHART_PLUS", resourceCulture);
            }
        }
        
        public static string CHART_PROPER_CASE {
            get {
                return ResourceManager.GetString("CHART_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CHARTS {
            get {
                return ResourceManager.GetString("CHARTS", resourceCulture);
            }
        }
        
        public static string CHARTS_COLON {
            get {
                return ResourceManager.GetString("CHARTS_COLON", resourceCulture);
            }
        }
        
        public static string CHARTS_OPTIONS {
            get {
                return ResourceManager.GetString("CHARTS_OPTIONS", resourceCulture);
            }
        }
        
        public static string CHECK_ACCESSIBILITY {
            get {
                return ResourceManager.GetString("CHECK_ACCESSIBILITY", resourceCulture);
            }
        }
        
        public static string CHECK_VIDEO_TUTORIALS_FROM_OUR_YOUTUBE_CHANNEL_TO_LEARN_HOW_TO_USE_THE_MAIN_FEATURES_FOR_POWER_USER {
            get {
                return ResourceManager.GetString("CHECK_VIDEO_TUTORIALS_FROM_OUR_YOUTUBE_CHANNEL_TO_LEARN_HOW_TO_USE_TH" +
                        "E_MAIN_FEATURES_FOR_POWER_USER", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_COLOR {
            get {
                return ResourceManager.GetString("CHOOSE_A_COLOR", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_FONT {
            get {
                return ResourceManager.GetString("CHOOSE_A_FONT", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_FRAMING {
            get {
                return ResourceManager.GetString("CHOOSE_A_FRAMING", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_LIGHTNING {
            get {
                return ResourceManager.GetString("CHOOSE_A_LIGHTNING", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_SIZE {
            get {
                return ResourceManager.GetString("CHOOSE_A_SIZE", resourceCulture);
            }
        }
        
        public static string CHOOSE_A_STYLE {
            get {
                return ResourceManager.GetString("CHOOSE_A_STYLE", resourceCulture);
            }
        }
        
        public static string CINEMATIC {
            get {
                return ResourceManager.GetString("CINEMATIC", resourceCulture);
            }
        }
        
        public static string CIRCULAR_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("CIRCULAR_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string CLASSIC_4_3 {
            get {
                return ResourceManager.GetString("CLASSIC_4_3", resourceCulture);
            }
        }
        
        public static string CLEAN_ALL_FORMULAS_IN_THE_ACTIVE_SHEET_FOR_INSTANCE_SHEET1A1_WILL_BE_REPLACED_BY_A1_IN_SHEET1_TO_MAKE_FORMULAS_EASIER_TO_READ {
            get {
                return ResourceManager.GetString("CLEAN_ALL_FORMULAS_IN_THE_ACTIVE_SHEET_FOR_INSTANCE_SHEET1A1_WILL_BE_" +
                        "REPLACED_BY_A1_IN_SHEET1_TO_MAKE_FORMULAS_EASIER_TO_READ", resourceCulture);
            }
        }
        
        public static string CLEAN_FONTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("CLEAN_FONTS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CLEAN_FORMULAS {
            get {
                return ResourceManager.GetString("CLEAN_FORMULAS", resourceCulture);
            }
        }
        
        public static string CLEAN_FORMULAS_PROPER_CASE {
            get {
                return ResourceManager.GetString("CLEAN_FORMULAS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CLEAN_MANAGER_PROPER_CASE {
            get {
                return ResourceManager.GetString("CLEAN_MANAGER_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CLEAN_THE_PRESENTATION_FROM_MULTIPLE_SPACES_EMPTY_PLACEHOLDERS_FOOTERS_3D_EFFECTS_ANIMATIONS_TRANSITIONS_ETC {
            get {
                return ResourceManager.GetString("CLEAN_THE_PRESENTATION_FROM_MULTIPLE_SPACES_EMPTY_PLACEHOLDERS_FOOTER" +
                        "S_3D_EFFECTS_ANIMATIONS_TRANSITIONS_ETC", resourceCulture);
            }
        }
        
        public static string CLEANER {
            get {
                return ResourceManager.GetString("CLEANER", resourceCulture);
            }
        }
        
        public static string CLEANER_ADDS_MESSAGES_IN_THE_CONSOLE {
            get {
                return ResourceManager.GetString("CLEANER_ADDS_MESSAGES_IN_THE_CONSOLE", resourceCulture);
            }
        }
        
        public static string CLEANER_ARGUMENTS_COLON_X {
            get {
                return ResourceManager.GetString("CLEANER_ARGUMENTS_COLON_X", resourceCulture);
            }
        }
        
        public static string CLEANER_COPY_THE_SELECTED_THEME_TO_WORD_STARTUP_LOCATION {
            get {
                return ResourceManager.GetString("CLEANER_COPY_THE_SELECTED_THEME_TO_WORD_STARTUP_LOCATION", resourceCulture);
            }
        }
        
        public static string CLEANER_CUSTOM_WORD_STARTUP_LOCATION_IF_NOT_PRESENT_DEFAULT_LOCATION_WILL_BE_USED {
            get {
                return ResourceManager.GetString("CLEANER_CUSTOM_WORD_STARTUP_LOCATION_IF_NOT_PRESENT_DEFAULT_LOCATION_" +
                        "WILL_BE_USED", resourceCulture);
            }
        }
        
        public static string CLEANER_DELETE_THE_SOURCE_FILE_AFTER_IT_IS_COPIED {
            get {
                return ResourceManager.GetString("CLEANER_DELETE_THE_SOURCE_FILE_AFTER_IT_IS_COPIED", resourceCulture);
            }
        }
        
        public static string CLEANER_DELETION_OF_SOURCE_FILE {
            get {
                return ResourceManager.GetString("CLEANER_DELETION_OF_SOURCE_FILE", resourceCulture);
            }
        }
        
        public static string CLEANER_FILE_INSTALLED_CLOSING {
            get {
                return ResourceManager.GetString("CLEANER_FILE_INSTALLED_CLOSING", resourceCulture);
            }
        }
        
        public static string CLEANER_INSTALLING_NEW_THEME_FILE_X_TO_Y {
            get {
                return ResourceManager.GetString("CLEANER_INSTALLING_NEW_THEME_FILE_X_TO_Y", resourceCulture);
            }
        }
        
        public static string CLEANER_KEEPS_THE_CONSOLE_OPENED_UNTIL_A_KEY_IS_PRESSED {
            get {
                return ResourceManager.GetString("CLEANER_KEEPS_THE_CONSOLE_OPENED_UNTIL_A_KEY_IS_PRESSED", resourceCulture);
            }
        }
        
        public static string CLEANER_PRESS_ANY_KEY_TO_CLOSE {
            get {
                return ResourceManager.GetString("CLEANER_PRESS_ANY_KEY_TO_CLOSE", resourceCulture);
            }
        }
        
        public static string CLEANER_PROPER_CASE {
            get {
                return ResourceManager.GetString("CLEANER_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CLEANER_SOURCE_FILE_DELETED {
            get {
                return ResourceManager.GetString("CLEANER_SOURCE_FILE_DELETED", resourceCulture);
            }
        }
        
        public static string CLEANER_SOURCE_FILE_IS_MISSING_COLON_X {
            get {
                return ResourceManager.GetString("CLEANER_SOURCE_FILE_IS_MISSING_COLON_X", resourceCulture);
            }
        }
        
        public static string CLEANER_THE_SOURCE_TEMPLATE_FILE_TO_COPY_TO_DEFAULT_TEMPLATE_LOCATION {
            get {
                return ResourceManager.GetString("CLEANER_THE_SOURCE_TEMPLATE_FILE_TO_COPY_TO_DEFAULT_TEMPLATE_LOCATION", resourceCulture);
            }
        }
        
        public static string CLEANER_TIMEOUT_EXPIRED_AFTER_XMS_WE_WERE_UNABLE_TO_COPY_THE_THEME_FILE_TO_ITS_DESTINATION {
            get {
                return ResourceManager.GetString("CLEANER_TIMEOUT_EXPIRED_AFTER_XMS_WE_WERE_UNABLE_TO_COPY_THE_THEME_FI" +
                        "LE_TO_ITS_DESTINATION", resourceCulture);
            }
        }
        
        public static string CLEANER_TIMEOUT_IN_MILLISECONDS_FOR_WAITING_WINWORD_PROCESS_TO_TERMINATE_IF_THE_DELAY_EXPIRED_THE_THEME_WILL_NOT_BE_COPIED {
            get {
                return ResourceManager.GetString("CLEANER_TIMEOUT_IN_MILLISECONDS_FOR_WAITING_WINWORD_PROCESS_TO_TERMINA" +
                        "TE_IF_THE_DELAY_EXPIRED_THE_THEME_WILL_NOT_BE_COPIED", resourceCulture);
            }
        }
        
        public static string CLEANER_WAITING_FOR_ALL_INSTANCES_OF_WORD_TO_CLOSE {
            get {
                return ResourceManager.GetString("CLEANER_WAITING_FOR_ALL_INSTANCES_OF_WORD_TO_CLOSE", resourceCulture);
            }
        }
        
        public static string CLEANING_WORKBOOK_DEFINED_NAMES {
            get {
                return ResourceManager.GetString("CLEANING_WORKBOOK_DEFINED_NAMES", resourceCulture);
            }
        }
        
        public static string CLEAR_CONTENT_FROM_SELECTED_SHAPES_PROPER_CASE {
            get {
                return ResourceManager.GetString("CLEAR_CONTENT_FROM_SELECTED_SHAPES_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CLICK_FIX_TO_CONVERT_FONTS_INTO_THE_PRESENTATION_S_FONT_THEME_WHICH_IS_CURRENTLY_X_FOR_HEADINGS_AND_Y_FOR_BODY {
            get {
                return ResourceManager.GetString("CLICK_FIX_TO_CONVERT_FONTS_INTO_THE_PRESENTATION_S_FONT_THEME_WHICH_I" +
                        "S_CURRENTLY_X_FOR_HEADINGS_AND_Y_FOR_BODY", resourceCulture);
            }
        }
        
        public static string CLICK_ON_THIS_NOTIFICATION_TO_PREPARE_AN_EMAIL_TO_POWER_USER_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("CLICK_ON_THIS_NOTIFICATION_TO_PREPARE_AN_EMAIL_TO_POWER_USER_TECHNICAL" +
                        "_SUPPORT", resourceCulture);
            }
        }
        
        public static string CLICK_ONCE_TO_REMOVE_INTERNAL_MARGINS_FROM_THE_SELECTED_SHAPES_CLICK_AGAIN_TO_GO_BACK_TO_DEFAULT_MARGINS {
            get {
                return ResourceManager.GetString("CLICK_ONCE_TO_REMOVE_INTERNAL_MARGINS_FROM_THE_SELECTED_SHAPES_CLICK_A" +
                        "GAIN_TO_GO_BACK_TO_DEFAULT_MARGINS", resourceCulture);
            }
        }
        
        public static string CLICK_TO_SELECT_AN_EXISTING_DOCUMENT_TO_ADD_IT_TO_MY_THEMES {
            get {
                return ResourceManager.GetString("CLICK_TO_SELECT_AN_EXISTING_DOCUMENT_TO_ADD_IT_TO_MY_THEMES", resourceCulture);
            }
        }
        
        public static string CLICK_TO_UPDATE_THE_SECTION_NAME {
            get {
                return ResourceManager.GetString("CLICK_TO_UPDATE_THE_SECTION_NAME", resourceCulture);
            }
        }
        
        public static string CLICK_TO_UPDATE_THE_SLIDE_TITLE {
            get {
                return ResourceManager.GetString("CLICK_TO_UPDATE_THE_SLIDE_TITLE", resourceCulture);
            }
        }
        
        public static string CLICK_TO_UPDATE_THE_TABLE_OF_CONTENTS_NAME {
            get {
                return ResourceManager.GetString("CLICK_TO_UPDATE_THE_TABLE_OF_CONTENTS_NAME", resourceCulture);
            }
        }
        
        public static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE", resourceCulture);
            }
        }
        
        public static string CLOSE_UP {
            get {
                return ResourceManager.GetString("CLOSE_UP", resourceCulture);
            }
        }
        
        public static string COLD {
            get {
                return ResourceManager.GetString("COLD", resourceCulture);
            }
        }
        
        public static string COLD_NEON {
            get {
                return ResourceManager.GetString("COLD_NEON", resourceCulture);
            }
        }
        
        public static string COLOR {
            get {
                return ResourceManager.GetString("COLOR", resourceCulture);
            }
        }
        
        public static string COLOR_COLON {
            get {
                return ResourceManager.GetString("COLOR_COLON", resourceCulture);
            }
        }
        
        public static string COLOR_LEGEND {
            get {
                return ResourceManager.GetString("COLOR_LEGEND", resourceCulture);
            }
        }
        
        public static string COLOR_PALETTE {
            get {
                return ResourceManager.GetString("COLOR_PALETTE", resourceCulture);
            }
        }
        
        public static string COLORS {
            get {
                return ResourceManager.GetString("COLORS", resourceCulture);
            }
        }
        
        public static string COLUMNS {
            get {
                return ResourceManager.GetString("COLUMNS", resourceCulture);
            }
        }
        
        public static string COMBINE_SEVERAL_SHAPES_INTO_A_SINGLE_SHAPE_THE_TEXT_OF_EACH_INITIAL_SHAPE_WILL_COME_AS_A_DISTINCT_LINE_IN_THE_AFTER_MERGER_SHAPE {
            get {
                return ResourceManager.GetString("COMBINE_SEVERAL_SHAPES_INTO_A_SINGLE_SHAPE_THE_TEXT_OF_EACH_INITIAL_S" +
                        "HAPE_WILL_COME_AS_A_DISTINCT_LINE_IN_THE_AFTER_MERGER_SHAPE", resourceCulture);
            }
        }
        
        public static string COMIC {
            get {
                return ResourceManager.GetString("COMIC", resourceCulture);
            }
        }
        
        public static string COMMAND_CENTER {
            get {
                return ResourceManager.GetString("COMMAND_CENTER", resourceCulture);
            }
        }
        
        public static string COMMAND_CENTER_PROPER_CASE {
            get {
                return ResourceManager.GetString("COMMAND_CENTER_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string COMMENTS {
            get {
                return ResourceManager.GetString("COMMENTS", resourceCulture);
            }
        }
        
        public static string COMPARISON_SYMBOL_CAN_NOT_BE_THE_SAME_OR_STRICTER_THAN_THE_RANGE_ABOVE_WHEN_THE_VALUES_ARE_THE_SAME {
            get {
                return ResourceManager.GetString("COMPARISON_SYMBOL_CAN_NOT_BE_THE_SAME_OR_STRICTER_THAN_THE_RANGE_ABOVE" +
                        "_WHEN_THE_VALUES_ARE_THE_SAME", resourceCulture);
            }
        }
        
        public static string COMPLETE_YOUR_PROFILE_COLON {
            get {
                return ResourceManager.GetString("COMPLETE_YOUR_PROFILE_COLON", resourceCulture);
            }
        }
        
        public static string CONCATENATE {
            get {
                return ResourceManager.GetString("CONCATENATE", resourceCulture);
            }
        }
        
        public static string CONCATENATE_AS_FORMULAS {
            get {
                return ResourceManager.GetString("CONCATENATE_AS_FORMULAS", resourceCulture);
            }
        }
        
        public static string CONCATENATE_COLON {
            get {
                return ResourceManager.GetString("CONCATENATE_COLON", resourceCulture);
            }
        }
        
        public static string CONCATENATE_PROPER_CASE {
            get {
                return ResourceManager.GetString("CONCATENATE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CONCATENATE_THE_CONTENT_OF_A_RANGE_INTO_A_SINGLE_COLUMN_ROW_OR_SINGLE_CELL {
            get {
                return ResourceManager.GetString("CONCATENATE_THE_CONTENT_OF_A_RANGE_INTO_A_SINGLE_COLUMN_ROW_OR_SINGLE" +
                        "_CELL", resourceCulture);
            }
        }
        
        public static string CONFIDENTIAL {
            get {
                return ResourceManager.GetString("CONFIDENTIAL", resourceCulture);
            }
        }
        
        public static string CONFIDENTIALITY_UPPER {
            get {
                return ResourceManager.GetString("CONFIDENTIALITY_UPPER", resourceCulture);
            }
        }
        
        public static string CONFIGURE_LIBRARIES {
            get {
                return ResourceManager.GetString("CONFIGURE_LIBRARIES", resourceCulture);
            }
        }
        
        public static string CONFIGURE_THE_VARIATION_ARROW {
            get {
                return ResourceManager.GetString("CONFIGURE_THE_VARIATION_ARROW", resourceCulture);
            }
        }
        
        public static string CONFIRM_PASSWORD {
            get {
                return ResourceManager.GetString("CONFIRM_PASSWORD", resourceCulture);
            }
        }
        
        public static string CONFIRMATION_CODE_SHOULD_BE_6_DIGIT {
            get {
                return ResourceManager.GetString("CONFIRMATION_CODE_SHOULD_BE_6_DIGIT", resourceCulture);
            }
        }
        
        public static string CONNECTORS {
            get {
                return ResourceManager.GetString("CONNECTORS", resourceCulture);
            }
        }
        
        public static string CONTACT {
            get {
                return ResourceManager.GetString("CONTACT", resourceCulture);
            }
        }
        
        public static string CONTACT_US {
            get {
                return ResourceManager.GetString("CONTACT_US", resourceCulture);
            }
        }
        
        public static string CONTENT_UPPER {
            get {
                return ResourceManager.GetString("CONTENT_UPPER", resourceCulture);
            }
        }
    }
}

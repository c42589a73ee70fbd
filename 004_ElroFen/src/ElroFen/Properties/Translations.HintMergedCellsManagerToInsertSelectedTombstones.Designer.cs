namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string HINT_NOTIFICATION_USE_THE_MERGED_CELLS_MANAGER_TO_FIND_MERGED_CELLS_AND_UNMERGE_THEM_WITH_OR_WITHOUT_DUPLICATING_CONTENT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_MERGED_CELLS_MANAGER_TO_FIND_MERGED_CELLS_AND_UNMERGE" +
                        "_THEM_WITH_OR_WITHOUT_DUPLICATING_CONTENT", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_USE_THE_SMART_PAINTER_BUTTONS_IN_THE_FORMAT_GROUP_TO_MAKE_FAST_AND_CUSTOM_FORMATTING {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_SMART_PAINTER_BUTTONS_IN_THE_FORMAT_GROUP_TO_MAKE_FAST" +
                        "_AND_CUSTOM_FORMATTING", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_USE_THE_SPACE_BAR_TO_TICK_OR_UN_TICK_BOXES_IN_A_FILTER_S_LIST {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_SPACE_BAR_TO_TICK_OR_UN_TICK_BOXES_IN_A_FILTER_S_LIST", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_USE_THE_TAB_EXPLORER_FROM_YOUR_POWER_USER_RIBBON_TO_EASILY_NAVIGATE_BETWEEN_POWERPOINT_EXCEL_OR_WORD_DOCUMENTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_TAB_EXPLORER_FROM_YOUR_POWER_USER_RIBBON_TO_EASILY_NAVI" +
                        "GATE_BETWEEN_POWERPOINT_EXCEL_OR_WORD_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_USE_THE_VLOOKUP_MAX_AND_VLOOKUP_MIN_FUNCTIONS_TO_GET_THE_MAXIMUM_MINIMUM_OF_ALL_LOOKUP_RESULTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_VLOOKUP_MAX_AND_VLOOKUP_MIN_FUNCTIONS_TO_GET_THE_MAXIMU" +
                        "M_MINIMUM_OF_ALL_LOOKUP_RESULTS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_USING_SHIFT_F10_INSTEAD_OF_RIGHT_CLICK_WILL_SAVE_YOU_A_LOT_OF_TIME {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USING_SHIFT_F10_INSTEAD_OF_RIGHT_CLICK_WILL_SAVE_YOU_A_LOT_OF_T" +
                        "IME", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WANT_MORE_LIBRARIES_CLICK_THE_GEAR_WHEEL_ON_THE_LEFT_OF_THE_POWER_USER_TAB_AND_ACTIVATE_MORE_LIBRARIES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WANT_MORE_LIBRARIES_CLICK_THE_GEAR_WHEEL_ON_THE_LEFT_OF_THE_PO" +
                        "WER_USER_TAB_AND_ACTIVATE_MORE_LIBRARIES", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WANT_TO_LEARN_ABOUT_POWER_USER_USE_THE_HELP_MENU_ON_THE_LEFT_TO_START_LEARNING_ABOUT_OUR_COOL_FEATURES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WANT_TO_LEARN_ABOUT_POWER_USER_USE_THE_HELP_MENU_ON_THE_LEFT_TO" +
                        "_START_LEARNING_ABOUT_OUR_COOL_FEATURES", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WE_HAVE_SPECIFIC_OFFERS_FOR_STUDENTS_AND_TEACHERS_PROFESSIONALS_AND_COMPANIES_CLICK_HERE_TO_HAVE_A_LOOK_AT_OUR_OFFERS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WE_HAVE_SPECIFIC_OFFERS_FOR_STUDENTS_AND_TEACHERS_PROFESSIONALS" +
                        "_AND_COMPANIES_CLICK_HERE_TO_HAVE_A_LOOK_AT_OUR_OFFERS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WHEN_WORKING_WITH_SHAPES_USE_SHIFT_ARROWS_TO_INCREASE_OR_DECREASE_THEIR_SIZE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WHEN_WORKING_WITH_SHAPES_USE_SHIFT_ARROWS_TO_INCREASE_OR_DECREA" +
                        "SE_THEIR_SIZE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WHEN_YOU_ARE_TYPING_THE_BEGINNING_OF_A_FORMULA_USE_TAB_TO_VALIDATE_THE_FORMULA_SUGGESTED_BY_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WHEN_YOU_ARE_TYPING_THE_BEGINNING_OF_A_FORMULA_USE_TAB_TO_VALID" +
                        "ATE_THE_FORMULA_SUGGESTED_BY_EXCEL", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WHEN_YOUR_SELECTION_IS_THE_HEADER_ROW_OF_A_FILTERED_RANGE_PRESS_ALT_AND_THE_DOWN_ARROW_KEY_INSTEAD_OF_USING_THE_MOUSE_TO_CLICK_ON_THE_FILTER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WHEN_YOUR_SELECTION_IS_THE_HEADER_ROW_OF_A_FILTERED_RANGE_PRESS" +
                        "_ALT_AND_THE_DOWN_ARROW_KEY_INSTEAD_OF_USING_THE_MOUSE_TO_CLICK_ON_THE_FILTER", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_WITH_AGENDA_YOU_CAN_CREATE_ALL_THE_AGENDA_PAGES_FOR_YOUR_PRESENTATION_AND_UPDATE_THEM_ALL_AUTOMATICALLY {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_WITH_AGENDA_YOU_CAN_CREATE_ALL_THE_AGENDA_PAGES_FOR_YOUR_PRESEN" +
                        "TATION_AND_UPDATE_THEM_ALL_AUTOMATICALLY", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_" +
                        "MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_ARE_GOING_TO_LOVE_THE_SYMMETRY_BUTTONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_ARE_GOING_TO_LOVE_THE_SYMMETRY_BUTTONS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_ADD_BREAK_LINES_IN_YOUR_FORMULA_WITH_ALT_ENTER_USE_IT_TO_MAKE_YOUR_IF_FORMULAS_EASIER_TO_READ {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_ADD_BREAK_LINES_IN_YOUR_FORMULA_WITH_ALT_ENTER_USE_IT_T" +
                        "O_MAKE_YOUR_IF_FORMULAS_EASIER_TO_READ", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_ADJUST_THE_ROUNDNESS_OF_SHAPES_ANGLES_WITH_THE_SMART_PAINTER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_ADJUST_THE_ROUNDNESS_OF_SHAPES_ANGLES_WITH_THE_SMART_PAI" +
                        "NTER", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_BROWSE_AND_INSERT_LOGOS_DIRECTLY_FROM_THE_LIBRARY_PICTURES_LOGOS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_BROWSE_AND_INSERT_LOGOS_DIRECTLY_FROM_THE_LIBRARY_PICTUR" +
                        "ES_LOGOS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CALCULATE_COMPOUND_ANNUAL_GROWTH_RATE_WITH_POWER_USER_S_CAGR_FUNCTION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CALCULATE_COMPOUND_ANNUAL_GROWTH_RATE_WITH_POWER_USER_S" +
                        "_CAGR_FUNCTION", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CLEAN_YOUR_FORMULAS_FROM_REDUNDANCIES_TO_MAKE_THEM_EASIER_TO_UNDERSTAND_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CLEAN_YOUR_FORMULAS_FROM_REDUNDANCIES_TO_MAKE_THEM_EASI" +
                        "ER_TO_UNDERSTAND_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CREATE_MEKKO_CHARTS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CREATE_MEKKO_CHARTS_WITH_THE_PREMIUM_VERSION_CLICK_HERE" +
                        "_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CREATE_VALUE_CHAINS_WITH_THE_DIAGRAM_GENERATOR {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CREATE_VALUE_CHAINS_WITH_THE_DIAGRAM_GENERATOR", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_AND_GANTT_CHARTS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_AND_GANTT_CHARTS_WITH_THE_PREMIUM" +
                        "_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_SANKEY_OR_TORNADO_CHARTS_FROM_POWER_USER_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_SANKEY_OR_TORNADO_CHARTS_FROM_POW" +
                        "ER_USER_IN_EXCEL", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_INSTANTLY_STACK_A_GROUP_OF_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_INSTANTLY_STACK_A_GROUP_OF_SHAPES_WITH_THE_PREMIUM_VERSI" +
                        "ON_OF_POWER_USER", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_REPLACE_COLORS_IN_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_REPLACE_COLORS_IN_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREM" +
                        "IUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_SEND_A_SELECTION_OF_SLIDES_BY_EMAIL_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_SEND_A_SELECTION_OF_SLIDES_BY_EMAIL_WITH_THE_PREMIUM_VE" +
                        "RSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_SWAP_THE_CONTENT_OF_2_CELLS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_SWAP_THE_CONTENT_OF_2_CELLS_WITH_THE_PREMIUM_VERSION_CLI" +
                        "CK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_CAN_UNPIVOT_TABLES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_CAN_UNPIVOT_TABLES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEA" +
                        "RN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_HAVE_DIFFERENT_BULLET_TYPES_IN_YOUR_PRESENTATION_USE_THE_SMART_PAINTER_TO_MAKE_THEM_CONSISTENT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_HAVE_DIFFERENT_BULLET_TYPES_IN_YOUR_PRESENTATION_USE_THE_SMA" +
                        "RT_PAINTER_TO_MAKE_THEM_CONSISTENT", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOU_PROBABLY_OFTEN_SWAP_THE_POSITION_OF_TWO_SHAPES_DO_IT_INSTANTANEOUSLY_WITH_THE_DEDICATED_SWAP_POSITIONS_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOU_PROBABLY_OFTEN_SWAP_THE_POSITION_OF_TWO_SHAPES_DO_IT_INSTAN" +
                        "TANEOUSLY_WITH_THE_DEDICATED_SWAP_POSITIONS_BUTTON", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOUR_FOOTERS_SLIDE_NUMBERS_ETC_ARE_NOT_UP_TO_DATE_REMOVE_THEM_ALL_WITH_THE_CLEAN_BUTTON_AND_CREATE_THEM_BACK_FROM_THE_FORMAT_MENU {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOUR_FOOTERS_SLIDE_NUMBERS_ETC_ARE_NOT_UP_TO_DATE_REMOVE_THEM_A" +
                        "LL_WITH_THE_CLEAN_BUTTON_AND_CREATE_THEM_BACK_FROM_THE_FORMAT_MENU", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOUR_PRESENTATION_HAS_MANY_SLIDES_TRY_INSERTING_SECTIONS_TO_MAKE_GROUPS_YOU_CAN_EXPAND_OR_HIDE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOUR_PRESENTATION_HAS_MANY_SLIDES_TRY_INSERTING_SECTIONS_TO_MAKE" +
                        "_GROUPS_YOU_CAN_EXPAND_OR_HIDE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_YOUR_TEXT_DOESN_T_FIT_IN_A_SHAPE_TRY_THE_REMOVE_INTERNAL_MARGINS_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_YOUR_TEXT_DOESN_T_FIT_IN_A_SHAPE_TRY_THE_REMOVE_INTERNAL_MARGINS" +
                        "_BUTTON", resourceCulture);
            }
        }
        
        public static string HORIZONTAL_2_1 {
            get {
                return ResourceManager.GetString("HORIZONTAL_2_1", resourceCulture);
            }
        }
        
        public static string HORIZONTAL_BORDERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("HORIZONTAL_BORDERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string HORIZONTAL_SYMMETRY {
            get {
                return ResourceManager.GetString("HORIZONTAL_SYMMETRY", resourceCulture);
            }
        }
        
        public static string HORIZONTAL_SYMMETRY_PROPER_CASE {
            get {
                return ResourceManager.GetString("HORIZONTAL_SYMMETRY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string HYPERLINK {
            get {
                return ResourceManager.GetString("HYPERLINK", resourceCulture);
            }
        }
        
        public static string I_AGREE_TO_RECEIVE_EMAILS_RELATED_TO_MY_LICENSE {
            get {
                return ResourceManager.GetString("I_AGREE_TO_RECEIVE_EMAILS_RELATED_TO_MY_LICENSE", resourceCulture);
            }
        }
        
        public static string ICON_STYLES {
            get {
                return ResourceManager.GetString("ICON_STYLES", resourceCulture);
            }
        }
        
        public static string ICONS {
            get {
                return ResourceManager.GetString("ICONS", resourceCulture);
            }
        }
        
        public static string IGNORE {
            get {
                return ResourceManager.GetString("IGNORE", resourceCulture);
            }
        }
        
        public static string IGNORE_EMPTY_CELLS {
            get {
                return ResourceManager.GetString("IGNORE_EMPTY_CELLS", resourceCulture);
            }
        }
        
        public static string IMPORT_THEME {
            get {
                return ResourceManager.GetString("IMPORT_THEME", resourceCulture);
            }
        }
        
        public static string IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_EXCEL_AND_OTHER_APPLICATIONS {
            get {
                return ResourceManager.GetString("IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_E" +
                        "XCEL_AND_OTHER_APPLICATIONS", resourceCulture);
            }
        }
        
        public static string IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_POWERPOINT_AND_OTHER_APPLICATIONS {
            get {
                return ResourceManager.GetString("IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_P" +
                        "OWERPOINT_AND_OTHER_APPLICATIONS", resourceCulture);
            }
        }
        
        public static string IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_WORD_AND_OTHER_APPLICATIONS {
            get {
                return ResourceManager.GetString("IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_W" +
                        "ORD_AND_OTHER_APPLICATIONS", resourceCulture);
            }
        }
        
        public static string IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON {
            get {
                return ResourceManager.GetString("IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON", resourceCulture);
            }
        }
        
        public static string IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION {
            get {
                return ResourceManager.GetString("IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION", resourceCulture);
            }
        }
        
        public static string INCLUDE_BUILT_IN_COMMANDS {
            get {
                return ResourceManager.GetString("INCLUDE_BUILT_IN_COMMANDS", resourceCulture);
            }
        }
        
        public static string INCONSISTENT_FONTS {
            get {
                return ResourceManager.GetString("INCONSISTENT_FONTS", resourceCulture);
            }
        }
        
        public static string INCREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_LEFT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("INCREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_" +
                        "TO_THE_LEFT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        public static string INCREASE_HORIZONTAL_SPACING_PROPER_CASE {
            get {
                return ResourceManager.GetString("INCREASE_HORIZONTAL_SPACING_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string INCREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_UP_SHAPES_ON_THE_BOTTOM_WILL_MOVE_DOWN {
            get {
                return ResourceManager.GetString("INCREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_UP_" +
                        "SHAPES_ON_THE_BOTTOM_WILL_MOVE_DOWN", resourceCulture);
            }
        }
        
        public static string INCREASE_VERTICAL_SPACING_PROPER_CASE {
            get {
                return ResourceManager.GetString("INCREASE_VERTICAL_SPACING_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string INCREASE_X {
            get {
                return ResourceManager.GetString("INCREASE_X", resourceCulture);
            }
        }
        
        public static string INDOOR_LIGHT {
            get {
                return ResourceManager.GetString("INDOOR_LIGHT", resourceCulture);
            }
        }
        
        public static string INFORMATION {
            get {
                return ResourceManager.GetString("INFORMATION", resourceCulture);
            }
        }
        
        public static string INITIALIZING_AI_PICTURES {
            get {
                return ResourceManager.GetString("INITIALIZING_AI_PICTURES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_LOGOS {
            get {
                return ResourceManager.GetString("INITIALIZING_LOGOS", resourceCulture);
            }
        }
        
        public static string INITIALIZING_PEXELS_PICTURES {
            get {
                return ResourceManager.GetString("INITIALIZING_PEXELS_PICTURES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_SHAPES {
            get {
                return ResourceManager.GetString("INITIALIZING_SHAPES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_TEMPLATES {
            get {
                return ResourceManager.GetString("INITIALIZING_TEMPLATES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_TOMBSTONES {
            get {
                return ResourceManager.GetString("INITIALIZING_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_UNSPLASH_PICTURES {
            get {
                return ResourceManager.GetString("INITIALIZING_UNSPLASH_PICTURES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_CHART {
            get {
                return ResourceManager.GetString("INITIALIZING_X_CHART", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_ICONS {
            get {
                return ResourceManager.GetString("INITIALIZING_X_ICONS", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_MAP {
            get {
                return ResourceManager.GetString("INITIALIZING_X_MAP", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_PICTURES {
            get {
                return ResourceManager.GetString("INITIALIZING_X_PICTURES", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_SHARED_TEMPLATE {
            get {
                return ResourceManager.GetString("INITIALIZING_X_SHARED_TEMPLATE", resourceCulture);
            }
        }
        
        public static string INITIALIZING_X_TEMPLATES {
            get {
                return ResourceManager.GetString("INITIALIZING_X_TEMPLATES", resourceCulture);
            }
        }
        
        public static string INSERT {
            get {
                return ResourceManager.GetString("INSERT", resourceCulture);
            }
        }
        
        public static string INSERT_A_LICENSE_KEY {
            get {
                return ResourceManager.GetString("INSERT_A_LICENSE_KEY", resourceCulture);
            }
        }
        
        public static string INSERT_A_LICENSE_KEY_TO_UNLOCK_THE_FULL_POTENTIAL_AND_FEATURES_OF_POWER_USER_A_WORKING_INTERNET_CONNECTION_IS_REQUIRED {
            get {
                return ResourceManager.GetString("INSERT_A_LICENSE_KEY_TO_UNLOCK_THE_FULL_POTENTIAL_AND_FEATURES_OF_POWER_USER_A_WOR" +
                        "KING_INTERNET_CONNECTION_IS_REQUIRED", resourceCulture);
            }
        }
        
        public static string INSERT_A_MINIATURE_OF_AN_EXISTING_SLIDE_FROM_THIS_PRESENTATION {
            get {
                return ResourceManager.GetString("INSERT_A_MINIATURE_OF_AN_EXISTING_SLIDE_FROM_THIS_PRESENTATION", resourceCulture);
            }
        }
        
        public static string INSERT_A_MS_CHART {
            get {
                return ResourceManager.GetString("INSERT_A_MS_CHART", resourceCulture);
            }
        }
        
        public static string INSERT_A_POWERBI_REPORT {
            get {
                return ResourceManager.GetString("INSERT_A_POWERBI_REPORT", resourceCulture);
            }
        }
        
        public static string INSERT_A_SUMMARY_OF_ALL_THE_SELECTED_SLIDES_BASED_ON_TITLES {
            get {
                return ResourceManager.GetString("INSERT_A_SUMMARY_OF_ALL_THE_SELECTED_SLIDES_BASED_ON_TITLES", resourceCulture);
            }
        }
        
        public static string INSERT_A_WATERFALL_OR_PORTFOLIO_CHART {
            get {
                return ResourceManager.GetString("INSERT_A_WATERFALL_OR_PORTFOLIO_CHART", resourceCulture);
            }
        }
        
        public static string INSERT_AND_LINK {
            get {
                return ResourceManager.GetString("INSERT_AND_LINK", resourceCulture);
            }
        }
        
        public static string INSERT_AND_MANAGE_PROGRESS_TOOLS_AN_ELEMENT_ON_ALL_YOUR_SLIDES_SHOWING_HOW_FAR_YOU_ARE_IN_THE_PRESENTATION {
            get {
                return ResourceManager.GetString("INSERT_AND_MANAGE_PROGRESS_TOOLS_AN_ELEMENT_ON_ALL_YOUR_SLIDES_SHOWING_HOW_FAR_YOU" +
                        "_ARE_IN_THE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string INSERT_AS {
            get {
                return ResourceManager.GetString("INSERT_AS", resourceCulture);
            }
        }
        
        public static string INSERT_CHARTS {
            get {
                return ResourceManager.GetString("INSERT_CHARTS", resourceCulture);
            }
        }
        
        public static string INSERT_DATE_FROM_CALENDAR {
            get {
                return ResourceManager.GetString("INSERT_DATE_FROM_CALENDAR", resourceCulture);
            }
        }
        
        public static string INSERT_FROM_MS_FORMS {
            get {
                return ResourceManager.GetString("INSERT_FROM_MS_FORMS", resourceCulture);
            }
        }
        
        public static string INSERT_ICONS {
            get {
                return ResourceManager.GetString("INSERT_ICONS", resourceCulture);
            }
        }
        
        public static string INSERT_IN_THE_MIDDLE_OF_YOUR_TEXT_A_VALUE_THAT_IS_LINKED_TO_AN_EXCEL_CELL {
            get {
                return ResourceManager.GetString("INSERT_IN_THE_MIDDLE_OF_YOUR_TEXT_A_VALUE_THAT_IS_LINKED_TO_AN_EXCEL_CELL", resourceCulture);
            }
        }
        
        public static string INSERT_LICENSE_KEY {
            get {
                return ResourceManager.GetString("INSERT_LICENSE_KEY", resourceCulture);
            }
        }
        
        public static string INSERT_MAPS {
            get {
                return ResourceManager.GetString("INSERT_MAPS", resourceCulture);
            }
        }
        
        public static string INSERT_MAPS_FROM_THE_LIBRARY_AND_COLOR_THEM_DYNAMICALLY_USING_YOUR_EXCEL_DATA {
            get {
                return ResourceManager.GetString("INSERT_MAPS_FROM_THE_LIBRARY_AND_COLOR_THEM_DYNAMICALLY_USING_YOUR_EXCEL_DATA", resourceCulture);
            }
        }
        
        public static string INSERT_MINI_SLIDE {
            get {
                return ResourceManager.GetString("INSERT_MINI_SLIDE", resourceCulture);
            }
        }
        
        public static string INSERT_ON_MASTER_SLIDES {
            get {
                return ResourceManager.GetString("INSERT_ON_MASTER_SLIDES", resourceCulture);
            }
        }
        
        public static string INSERT_PICTURES {
            get {
                return ResourceManager.GetString("INSERT_PICTURES", resourceCulture);
            }
        }
        
        public static string INSERT_SELECTED_TOMBSTONES {
            get {
                return ResourceManager.GetString("INSERT_SELECTED_TOMBSTONES", resourceCulture);
            }
        }
    }
}

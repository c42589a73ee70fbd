namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string FLIP_ROWS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FLIP_ROWS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS {
            get {
                return ResourceManager.GetString("FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS", resourceCulture);
            }
        }
        
        public static string FLIP_THE_SELECTED_RANGE_COLUMNS_SO_THAT_THE_FIRST_COLUMN_IN_THE_RANGE_BECOMES_THE_LAST_AND_THE_LAST_COLUMN_BECOMES_THE_FIRST {
            get {
                return ResourceManager.GetString("FLIP_THE_SELECTED_RANGE_COLUMNS_SO_THAT_THE_FIRST_COLUMN_IN_THE_RANGE_BECOMES_THE_LA" +
                        "ST_AND_THE_LAST_COLUMN_BECOMES_THE_FIRST", resourceCulture);
            }
        }
        
        public static string FLIP_THE_SELECTED_RANGE_ROWS_SO_THAT_THE_TOP_ROW_IN_THE_RANGE_BECOMES_THE_BOTTOM_ONE_AND_THE_BOTTOM_ROW_BECOMES_THE_TOP_ONE {
            get {
                return ResourceManager.GetString("FLIP_THE_SELECTED_RANGE_ROWS_SO_THAT_THE_TOP_ROW_IN_THE_RANGE_BECOMES_THE_BOTTOM_ONE" +
                        "_AND_THE_BOTTOM_ROW_BECOMES_THE_TOP_ONE", resourceCulture);
            }
        }
        
        public static string FOLLOW_OFFICE_STARTUP_OPTIONS_FROM_OFFICE_SETTINGS {
            get {
                return ResourceManager.GetString("FOLLOW_OFFICE_STARTUP_OPTIONS_FROM_OFFICE_SETTINGS", resourceCulture);
            }
        }
        
        public static string FOLLOW_US_TO_GET_TIPS_TRICKS_AND_FREE_TEMPLATES {
            get {
                return ResourceManager.GetString("FOLLOW_US_TO_GET_TIPS_TRICKS_AND_FREE_TEMPLATES", resourceCulture);
            }
        }
        
        public static string FOLLOWED_HYPERLINK {
            get {
                return ResourceManager.GetString("FOLLOWED_HYPERLINK", resourceCulture);
            }
        }
        
        public static string FONT {
            get {
                return ResourceManager.GetString("FONT", resourceCulture);
            }
        }
        
        public static string FONT_COLOR {
            get {
                return ResourceManager.GetString("FONT_COLOR", resourceCulture);
            }
        }
        
        public static string FONT_COLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("FONT_COLOR_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FONT_NAME {
            get {
                return ResourceManager.GetString("FONT_NAME", resourceCulture);
            }
        }
        
        public static string FONT_SIZE {
            get {
                return ResourceManager.GetString("FONT_SIZE", resourceCulture);
            }
        }
        
        public static string FONT_SIZE_AND_COLOR {
            get {
                return ResourceManager.GetString("FONT_SIZE_AND_COLOR", resourceCulture);
            }
        }
        
        public static string FOOTERS_DATE_SLIDE_NUMBERS {
            get {
                return ResourceManager.GetString("FOOTERS_DATE_SLIDE_NUMBERS", resourceCulture);
            }
        }
        
        public static string FOOTERS_DATE_SLIDE_NUMBERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FOOTERS_DATE_SLIDE_NUMBERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FOR_INTERNAL_USE_ONLY {
            get {
                return ResourceManager.GetString("FOR_INTERNAL_USE_ONLY", resourceCulture);
            }
        }
        
        public static string FORMAT {
            get {
                return ResourceManager.GetString("FORMAT", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_BILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_BILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_DDXMMXYYYY_FORMAT {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_DDXMMXYYYY_FORMAT", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_LONG_DATE_FORMAT {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_LONG_DATE_FORMAT", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_MMXDDXYYYY_FORMAT {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_MMXDDXYYYY_FORMAT", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_MILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_MILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_MILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_MILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THE" +
                        "SE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_BASE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_BASE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_" +
                        "UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHA" +
                        "NGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_THOUSAND_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_THOUSAND_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CEL" +
                        "LS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_ALL_SELECTED_CELLS_AS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED {
            get {
                return ResourceManager.GetString("FORMAT_ALL_SELECTED_CELLS_AS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_BILLIONS {
            get {
                return ResourceManager.GetString("FORMAT_AS_BILLIONS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_BILLIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_BILLIONS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_BILLIONS_X {
            get {
                return ResourceManager.GetString("FORMAT_AS_BILLIONS_X", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_BILLIONS_X_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_BILLIONS_X_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_DDXMMXYYYY {
            get {
                return ResourceManager.GetString("FORMAT_AS_DDXMMXYYYY", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_DDXMMXYYYY_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_DDXMMXYYYY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_LONG_DATE {
            get {
                return ResourceManager.GetString("FORMAT_AS_LONG_DATE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_LONG_DATE_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_LONG_DATE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MILLIONS {
            get {
                return ResourceManager.GetString("FORMAT_AS_MILLIONS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MILLIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_MILLIONS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MILLIONS_X {
            get {
                return ResourceManager.GetString("FORMAT_AS_MILLIONS_X", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MILLIONS_X_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_MILLIONS_X_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MMXDDXYYYY {
            get {
                return ResourceManager.GetString("FORMAT_AS_MMXDDXYYYY", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_MMXDDXYYYY_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_MMXDDXYYYY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_NUMBERS {
            get {
                return ResourceManager.GetString("FORMAT_AS_NUMBERS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_NUMBERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_NUMBERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_PERCENTAGE_BASE_POINTS {
            get {
                return ResourceManager.GetString("FORMAT_AS_PERCENTAGE_BASE_POINTS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_PERCENTAGE_BASE_POINTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_PERCENTAGE_BASE_POINTS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_PERCENTAGE_POINTS {
            get {
                return ResourceManager.GetString("FORMAT_AS_PERCENTAGE_POINTS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_PERCENTAGE_POINTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_PERCENTAGE_POINTS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_THOUSANDS {
            get {
                return ResourceManager.GetString("FORMAT_AS_THOUSANDS", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_THOUSANDS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_THOUSANDS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_THOUSANDS_X {
            get {
                return ResourceManager.GetString("FORMAT_AS_THOUSANDS_X", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_THOUSANDS_X_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_THOUSANDS_X_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_X {
            get {
                return ResourceManager.GetString("FORMAT_AS_X", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_X_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_X_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_YYYYXMMXDD {
            get {
                return ResourceManager.GetString("FORMAT_AS_YYYYXMMXDD", resourceCulture);
            }
        }
        
        public static string FORMAT_AS_YYYYXMMXDD_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_AS_YYYYXMMXDD_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_CURRENCY {
            get {
                return ResourceManager.GetString("FORMAT_CURRENCY", resourceCulture);
            }
        }
        
        public static string FORMAT_CURRENCY_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_CURRENCY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_DATE {
            get {
                return ResourceManager.GetString("FORMAT_DATE", resourceCulture);
            }
        }
        
        public static string FORMAT_DATE_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_DATE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_NUMBERS {
            get {
                return ResourceManager.GetString("FORMAT_NUMBERS", resourceCulture);
            }
        }
        
        public static string FORMAT_NUMBERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_NUMBERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_PAINTER_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_PAINTER_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMAT_PROPER_CASE {
            get {
                return ResourceManager.GetString("FORMAT_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FORMATTED_TEXT_SWAP {
            get {
                return ResourceManager.GetString("FORMATTED_TEXT_SWAP", resourceCulture);
            }
        }
        
        public static string FORMATTING {
            get {
                return ResourceManager.GetString("FORMATTING", resourceCulture);
            }
        }
        
        public static string FORMATTING_OPTIONS {
            get {
                return ResourceManager.GetString("FORMATTING_OPTIONS", resourceCulture);
            }
        }
        
        public static string FORMULA_SHORTCUTS {
            get {
                return ResourceManager.GetString("FORMULA_SHORTCUTS", resourceCulture);
            }
        }
        
        public static string FORMULAS {
            get {
                return ResourceManager.GetString("FORMULAS", resourceCulture);
            }
        }
        
        public static string FREE_TRAINING {
            get {
                return ResourceManager.GetString("FREE_TRAINING", resourceCulture);
            }
        }
        
        public static string FREE_VERSION_NOTIFICATION_TITLE_YOUR_POWER_USER_LICENSE_NEEDS_TO_BE_ACTIVATED_OR_RENEWED {
            get {
                return ResourceManager.GetString("FREE_VERSION_NOTIFICATION_TITLE_YOUR_POWER_USER_LICENSE_NEEDS_TO_BE_ACTIVATED_OR_RENE" +
                        "WED", resourceCulture);
            }
        }
        
        public static string FROM {
            get {
                return ResourceManager.GetString("FROM", resourceCulture);
            }
        }
        
        public static string FROM_BING {
            get {
                return ResourceManager.GetString("FROM_BING", resourceCulture);
            }
        }
        
        public static string FROM_CATEGORY_COLON {
            get {
                return ResourceManager.GetString("FROM_CATEGORY_COLON", resourceCulture);
            }
        }
        
        public static string FROM_COLON {
            get {
                return ResourceManager.GetString("FROM_COLON", resourceCulture);
            }
        }
        
        public static string FROM_PC {
            get {
                return ResourceManager.GetString("FROM_PC", resourceCulture);
            }
        }
        
        public static string FROM_SLIDE_COLON {
            get {
                return ResourceManager.GetString("FROM_SLIDE_COLON", resourceCulture);
            }
        }
        
        public static string FULL_LOGS {
            get {
                return ResourceManager.GetString("FULL_LOGS", resourceCulture);
            }
        }
        
        public static string FULL_SLIDE {
            get {
                return ResourceManager.GetString("FULL_SLIDE", resourceCulture);
            }
        }
        
        public static string FULLY_OFF_SLIDE_CONTENT {
            get {
                return ResourceManager.GetString("FULLY_OFF_SLIDE_CONTENT", resourceCulture);
            }
        }
        
        public static string G {
            get {
                return ResourceManager.GetString("G", resourceCulture);
            }
        }
        
        public static string GANTT_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("GANTT_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string GAUGE_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("GAUGE_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string GENERATING_TOMBSTONE_PREVIEWS {
            get {
                return ResourceManager.GetString("GENERATING_TOMBSTONE_PREVIEWS", resourceCulture);
            }
        }
        
        public static string GENERATION_IN_PROGRESS {
            get {
                return ResourceManager.GetString("GENERATION_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string GET_A_LICENSE_KEY {
            get {
                return ResourceManager.GetString("GET_A_LICENSE_KEY", resourceCulture);
            }
        }
        
        public static string GET_HELP {
            get {
                return ResourceManager.GetString("GET_HELP", resourceCulture);
            }
        }
        
        public static string GO_TO_LINKED_OBJECT_X {
            get {
                return ResourceManager.GetString("GO_TO_LINKED_OBJECT_X", resourceCulture);
            }
        }
        
        public static string GO_TO_NEXT_X {
            get {
                return ResourceManager.GetString("GO_TO_NEXT_X", resourceCulture);
            }
        }
        
        public static string GO_TO_PREVIOUS_X {
            get {
                return ResourceManager.GetString("GO_TO_PREVIOUS_X", resourceCulture);
            }
        }
        
        public static string GO_TO_SLIDE {
            get {
                return ResourceManager.GetString("GO_TO_SLIDE", resourceCulture);
            }
        }
        
        public static string GOLD_GLOW {
            get {
                return ResourceManager.GetString("GOLD_GLOW", resourceCulture);
            }
        }
        
        public static string GOLDEN_HOUR {
            get {
                return ResourceManager.GetString("GOLDEN_HOUR", resourceCulture);
            }
        }
        
        public static string GRADIENT {
            get {
                return ResourceManager.GetString("GRADIENT", resourceCulture);
            }
        }
        
        public static string GREEN_COLON {
            get {
                return ResourceManager.GetString("GREEN_COLON", resourceCulture);
            }
        }
        
        public static string GREY_SCALE {
            get {
                return ResourceManager.GetString("GREY_SCALE", resourceCulture);
            }
        }
        
        public static string GRIDLINES_COLON {
            get {
                return ResourceManager.GetString("GRIDLINES_COLON", resourceCulture);
            }
        }
        
        public static string GROUP_PROPER_CASE {
            get {
                return ResourceManager.GetString("GROUP_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string HARD_LIGHT {
            get {
                return ResourceManager.GetString("HARD_LIGHT", resourceCulture);
            }
        }
        
        public static string HARVEY_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("HARVEY_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string HEIGHT {
            get {
                return ResourceManager.GetString("HEIGHT", resourceCulture);
            }
        }
        
        public static string HELP {
            get {
                return ResourceManager.GetString("HELP", resourceCulture);
            }
        }
        
        public static string HIDDEN_SLIDES {
            get {
                return ResourceManager.GetString("HIDDEN_SLIDES", resourceCulture);
            }
        }
        
        public static string HIDE {
            get {
                return ResourceManager.GetString("HIDE", resourceCulture);
            }
        }
        
        public static string HIDE_ALL {
            get {
                return ResourceManager.GetString("HIDE_ALL", resourceCulture);
            }
        }
        
        public static string HIDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("HIDE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string HIDE_DISABLED_COMMANDS {
            get {
                return ResourceManager.GetString("HIDE_DISABLED_COMMANDS", resourceCulture);
            }
        }
        
        public static string HIDE_START_SCREEN_WHEN_A_DEFAULT_THEME_IS_ACTIVATED {
            get {
                return ResourceManager.GetString("HIDE_START_SCREEN_WHEN_A_DEFAULT_THEME_IS_ACTIVATED", resourceCulture);
            }
        }
        
        public static string HIDE_TEXT_LINK_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("HIDE_TEXT_LINK_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        public static string HIDE_TEXT_LINK_UNDERLINE_X_Y {
            get {
                return ResourceManager.GetString("HIDE_TEXT_LINK_UNDERLINE_X_Y", resourceCulture);
            }
        }
        
        public static string HIDE_TEXT_LINKS_UNDERLINE {
            get {
                return ResourceManager.GetString("HIDE_TEXT_LINKS_UNDERLINE", resourceCulture);
            }
        }
        
        public static string HIDE_TEXT_LINKS_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("HIDE_TEXT_LINKS_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        public static string HIGH_ANGLE {
            get {
                return ResourceManager.GetString("HIGH_ANGLE", resourceCulture);
            }
        }

        public static string HINT_NOTIFICATION_A_FIRM_WITH_100_POWERPOINT_USERS_WOULD_SAVE_700_K_IN_WORKING_HOURS_WITH_POWER_USER_CLICK_HERE_TO_VIEW_OUR_OFFERS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_A_FIRM_WITH_100_POWERPOINT_USERS_WOULD_SAVE_700_K_IN_WORKING_HOURS" +
                        "_WITH_POWER_USER_CLICK_HERE_TO_VIEW_OUR_OFFERS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_A_LINE_OR_ARROW_THAT_IS_NOT_PERFECTLY_VERTICAL_OR_HORIZONTAL_LOOKS_REALLY_DIRTY_CLICK_ON_THE_STRAIGHTENING_BUTTON_IN_THE_SHAPES_GROUP {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_A_LINE_OR_ARROW_THAT_IS_NOT_PERFECTLY_VERTICAL_OR_HORIZONTAL_LOOKS_" +
                        "REALLY_DIRTY_CLICK_ON_THE_STRAIGHTENING_BUTTON_IN_THE_SHAPES_GROUP", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_ADD_A_NEW_SHEET_TO_YOUR_WORKBOOK_BY_PRESSING_SHIFT_ALT_F1 {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_ADD_A_NEW_SHEET_TO_YOUR_WORKBOOK_BY_PRESSING_SHIFT_ALT_F1", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_ADD_OR_REMOVE_A_FILTER_BY_PRESSING_SIMULTANEOUSLY_CTRL_SHIFT_L {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_ADD_OR_REMOVE_A_FILTER_BY_PRESSING_SIMULTANEOUSLY_CTRL_SHIFT_L", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_ADD_STICKY_NOTES_TO_EASILY_COMMENT_A_PRESENTATION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_ADD_STICKY_NOTES_TO_EASILY_COMMENT_A_PRESENTATION", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_AUTOMATICALLY_ALIGN_THE_TITLES_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_AUTOMATICALLY_ALIGN_THE_TITLES_FOR_YOUR_ENTIRE_PRESENTATION_WITH_TH" +
                        "E_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_AUTOMATICALLY_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_AUTOMATICALLY_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_YOUR_ENTIRE_PRESE" +
                        "NTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_AUTOMATICALLY_CLEAN_YOUR_ENTIRE_PRESENTATION_FROM_MULTIPLE_SPACES_UNWANTED_ANIMATIONS_OR_UNUSED_LAYOUT_SLIDES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_AUTOMATICALLY_CLEAN_YOUR_ENTIRE_PRESENTATION_FROM_MULTIPLE_SPACES_UN" +
                        "WANTED_ANIMATIONS_OR_UNUSED_LAYOUT_SLIDES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_AUTOMATICALLY_EDIT_THE_APPEARANCE_OF_ALL_CHARTS_IN_YOUR_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_AUTOMATICALLY_EDIT_THE_APPEARANCE_OF_ALL_CHARTS_IN_YOUR_PRESENTATION" +
                        "_WITH_THE_PREMIUM_VERSION_OF_POWER_USER", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_AUTOMATICALLY_POSITION_SHAPES_SYMMETRICALLY_ON_YOUR_SLIDE_WITH_A_PREMIUM_LICENSE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_AUTOMATICALLY_POSITION_SHAPES_SYMMETRICALLY_ON_YOUR_SLIDE_WITH_A_PRE" +
                        "MIUM_LICENSE", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_BEFORE_YOU_SEND_YOUR_PRESENTATION_ENSURE_CONSISTENCY_WITH_THE_CLEAN_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_BEFORE_YOU_SEND_YOUR_PRESENTATION_ENSURE_CONSISTENCY_WITH_THE_CLEAN" +
                        "_BUTTON", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_BRING_A_GROUP_OF_SHAPES_CLOSER_OR_FURTHER_FROM_ONE_ANOTHER_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_BRING_A_GROUP_OF_SHAPES_CLOSER_OR_FURTHER_FROM_ONE_ANOTHER_WITH_THE" +
                        "_PREMIUM_VERSION_OF_POWER_USER", resourceCulture);
            }
        }
    }
}

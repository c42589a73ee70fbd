namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string DOCUMENTS {
            get {
                return ResourceManager.GetString("DOCUMENTS", resourceCulture);
            }
        }
        
        public static string DOCUMENTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("DOCUMENTS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string DON_T_START_FROM_SCRATCH_PICK_UP_A_DOCUMENT_FROM_THE_LIBRARY {
            get {
                return ResourceManager.GetString("DON_T_START_FROM_SCRATCH_PICK_UP_A_DOCUMENT_FROM_THE_LIBRARY", resourceCulture);
            }
        }
        
        public static string DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LARGE_LIBRARY_OR_CREATE_YOUR_OWN_LIBRARIES_OF_TEMPLATES {
            get {
                return ResourceManager.GetString("DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LARGE_LIBRARY_OR_CREATE_YOUR_" +
                        "OWN_LIBRARIES_OF_TEMPLATES", resourceCulture);
            }
        }
        
        public static string DON_T_START_FROM_SCRATCH_PICK_UP_A_WORKBOOK_FROM_THE_LIBRARY {
            get {
                return ResourceManager.GetString("DON_T_START_FROM_SCRATCH_PICK_UP_A_WORKBOOK_FROM_THE_LIBRARY", resourceCulture);
            }
        }
        
        public static string DON_T_TRANSFER {
            get {
                return ResourceManager.GetString("DON_T_TRANSFER", resourceCulture);
            }
        }
        
        public static string DOTS {
            get {
                return ResourceManager.GetString("DOTS", resourceCulture);
            }
        }
        
        public static string DOUBLE_WORDS {
            get {
                return ResourceManager.GetString("DOUBLE_WORDS", resourceCulture);
            }
        }
        
        public static string DOWN {
            get {
                return ResourceManager.GetString("DOWN", resourceCulture);
            }
        }
        
        public static string DOWNLOAD_LIBRARIES {
            get {
                return ResourceManager.GetString("DOWNLOAD_LIBRARIES", resourceCulture);
            }
        }
        
        public static string DOWNLOADING_TOMBSTONE_IMAGES {
            get {
                return ResourceManager.GetString("DOWNLOADING_TOMBSTONE_IMAGES", resourceCulture);
            }
        }
        
        public static string DRAFT {
            get {
                return ResourceManager.GetString("DRAFT", resourceCulture);
            }
        }
        
        public static string DRAMATIC {
            get {
                return ResourceManager.GetString("DRAMATIC", resourceCulture);
            }
        }
        
        public static string DUO_TONE {
            get {
                return ResourceManager.GetString("DUO_TONE", resourceCulture);
            }
        }
        
        public static string EASILY_CLEAN_YOUR_DATA_BY_REMOVING_CHARACTERS_FROM_WITHIN_AN_EXISTING_STRING_OF_TEXT {
            get {
                return ResourceManager.GetString("EASILY_CLEAN_YOUR_DATA_BY_REMOVING_CHARACTERS_FROM_WITHIN_AN_EXISTING_STRING_OF_TEXT" +
                        "", resourceCulture);
            }
        }
        
        public static string EASILY_FIND_AND_INSERT_SHAPES_DIAGRAMS_AND_OTHER_OBJECTS_INTO_YOUR_DOCUMENT {
            get {
                return ResourceManager.GetString("EASILY_FIND_AND_INSERT_SHAPES_DIAGRAMS_AND_OTHER_OBJECTS_INTO_YOUR_DOCUMENT", resourceCulture);
            }
        }
        
        public static string EDIT_A_LARGE_NUMBER_OF_CHARTS_SIMULTANEOUSLY {
            get {
                return ResourceManager.GetString("EDIT_A_LARGE_NUMBER_OF_CHARTS_SIMULTANEOUSLY", resourceCulture);
            }
        }
        
        public static string EDIT_CHART {
            get {
                return ResourceManager.GetString("EDIT_CHART", resourceCulture);
            }
        }
        
        public static string EDIT_CHARTS {
            get {
                return ResourceManager.GetString("EDIT_CHARTS", resourceCulture);
            }
        }
        
        public static string EDIT_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("EDIT_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        public static string EDIT_ITEMS_ON_THE_SLIDE_THEN_HIT_APPLY_TO_ALL {
            get {
                return ResourceManager.GetString("EDIT_ITEMS_ON_THE_SLIDE_THEN_HIT_APPLY_TO_ALL", resourceCulture);
            }
        }
        
        public static string EDIT_MAP_DATA {
            get {
                return ResourceManager.GetString("EDIT_MAP_DATA", resourceCulture);
            }
        }
        
        public static string EDIT_MAP_DESIGN {
            get {
                return ResourceManager.GetString("EDIT_MAP_DESIGN", resourceCulture);
            }
        }
        
        public static string EDIT_MEKKO_CHART {
            get {
                return ResourceManager.GetString("EDIT_MEKKO_CHART", resourceCulture);
            }
        }
        
        public static string EDIT_NAME {
            get {
                return ResourceManager.GetString("EDIT_NAME", resourceCulture);
            }
        }
        
        public static string EDIT_SANKEY_CHART {
            get {
                return ResourceManager.GetString("EDIT_SANKEY_CHART", resourceCulture);
            }
        }
        
        public static string EDIT_SECTION {
            get {
                return ResourceManager.GetString("EDIT_SECTION", resourceCulture);
            }
        }
        
        public static string EDIT_SERIES {
            get {
                return ResourceManager.GetString("EDIT_SERIES", resourceCulture);
            }
        }
        
        public static string EDIT_THEME_FONTS {
            get {
                return ResourceManager.GetString("EDIT_THEME_FONTS", resourceCulture);
            }
        }
        
        public static string EDIT_TORNADO_CHART {
            get {
                return ResourceManager.GetString("EDIT_TORNADO_CHART", resourceCulture);
            }
        }
        
        public static string EDIT_WATERFALL_CHART {
            get {
                return ResourceManager.GetString("EDIT_WATERFALL_CHART", resourceCulture);
            }
        }
        
        public static string ELECTRIC {
            get {
                return ResourceManager.GetString("ELECTRIC", resourceCulture);
            }
        }
        
        public static string EMAIL {
            get {
                return ResourceManager.GetString("EMAIL", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_1_INCLUDE_SCREENSHOTS_OR_VIDEOS_TIP_COLON_KEYBOARD_SHORTCUT_WINDOWS_SHIFT_S_WILL_LAUNCH_THE_WINDOWS_SCREENSHOT_UTILITY_WHERE_YOU_CAN_SELECT_TO_TAKE_A_PICTURE_OR_A_VIDEO_PART_15 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_1_INCLUDE_SCREENSHOTS_OR_VIDEOS_TIP_COLON_KEYBOARD_SHORTCUT_WINDOWS" +
                        "_SHIFT_S_WILL_LAUNCH_THE_WINDOWS_SCREENSHOT_UTILITY_WHERE_YOU_CAN_SELECT_TO_TAKE_A_PICTURE_OR_A_VIDEO_P" +
                        "ART_15", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_1_OPEN_POWERPOINT_PART_9 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_1_OPEN_POWERPOINT_PART_9", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_2_GO_TO_THE_LIBRARY_AND_INSERT_A_TEMPLATE_FROM_OUR_OWN_LIBRARY_PART_10 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_2_GO_TO_THE_LIBRARY_AND_INSERT_A_TEMPLATE_FROM_OUR_OWN_LIBRARY_PART_" +
                        "10", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_2_WHENEVER_IT_IS_POSSIBLE_INCLUDE_THE_FILES_ON_WHICH_THE_ISSUE_OCCURRED_PART_16 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_2_WHENEVER_IT_IS_POSSIBLE_INCLUDE_THE_FILES_ON_WHICH_THE_ISSUE_OCCURR" +
                        "ED_PART_16", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_3_ETC_LOWER_PART_11 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_3_ETC_LOWER_PART_11", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_HERE_IS_A_PATTERN_THAT_CAN_BE_FOLLOWED_THAT_WILL_EASE_THE_TECHNICAL_SUPPORT_COLON_PART_2 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_HERE_IS_A_PATTERN_THAT_CAN_BE_FOLLOWED_THAT_WILL_EASE_THE_TECHNICAL_" +
                        "SUPPORT_COLON_PART_2", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_HOW_TO_REPRODUCE_PART_7 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_HOW_TO_REPRODUCE_PART_7", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_IN_ADDITION_YOU_MAY_INCLUDE_ANY_FILES_THAT_COULD_HELP_US_TO_UNDERSTAND_AND_REPRODUCE_THE_ISSUE_COLON_PART_14 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_IN_ADDITION_YOU_MAY_INCLUDE_ANY_FILES_THAT_COULD_HELP_US_TO_UNDERSTAN" +
                        "D_AND_REPRODUCE_THE_ISSUE_COLON_PART_14", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_IS_IT_A_ONE_TIME_ERROR_OR_DOES_IT_HAPPEN_EVERY_TIME_PART_6 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_IS_IT_A_ONE_TIME_ERROR_OR_DOES_IT_HAPPEN_EVERY_TIME_PART_6", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_IS_IT_REPRODUCIBLE_PART_5 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_IS_IT_REPRODUCIBLE_PART_5", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_PLEASE_EXPLAIN_THE_PROBLEM_AS_CLEARLY_AS_POSSIBLE_PART_4 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_PLEASE_EXPLAIN_THE_PROBLEM_AS_CLEARLY_AS_POSSIBLE_PART_4", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_PLEASE_PROVIDE_AS_MUCH_CONTEXTUAL_INFORMATION_AS_YOU_CAN_TO_HELP_US_FIX_THIS_ERROR_PART_1 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_PLEASE_PROVIDE_AS_MUCH_CONTEXTUAL_INFORMATION_AS_YOU_CAN_TO_HELP_US_F" +
                        "IX_THIS_ERROR_PART_1", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_PLEASE_PROVIDE_THE_STEPS_THAT_WOULD_HELP_US_TO_REPRODUCE_YOUR_ISSUE_EXAMPLE_COLON_PART_8 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_PLEASE_PROVIDE_THE_STEPS_THAT_WOULD_HELP_US_TO_REPRODUCE_YOUR_ISSUE_E" +
                        "XAMPLE_COLON_PART_8", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_THE_APPLICATION_LOG_FILES_ARE_ALREADY_ADDED_IN_ATTACHMENT_TO_THIS_EMAIL_PART_13 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_THE_APPLICATION_LOG_FILES_ARE_ALREADY_ADDED_IN_ATTACHMENT_TO_THIS_EMAI" +
                        "L_PART_13", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_WHAT_FILES_TO_INCLUDE_PART_12 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_WHAT_FILES_TO_INCLUDE_PART_12", resourceCulture);
            }
        }
        
        public static string EMAIL_GUIDELINE_WHAT_IS_THE_PROBLEM_PART_3 {
            get {
                return ResourceManager.GetString("EMAIL_GUIDELINE_WHAT_IS_THE_PROBLEM_PART_3", resourceCulture);
            }
        }
        
        public static string EMAIL_TITLE_PLEASE_PROVIDE_AS_MUCH_CONTEXTUAL_INFORMATION_AS_YOU_CAN_TO_HELP_US_FIX_THIS_ERROR_SUCH_AS_A_SCREENSHOT_OR_THE_EXACT_TASK_YOU_WERE_PERFORMING {
            get {
                return ResourceManager.GetString("EMAIL_TITLE_PLEASE_PROVIDE_AS_MUCH_CONTEXTUAL_INFORMATION_AS_YOU_CAN_TO_HELP_US_FIX_T" +
                        "HIS_ERROR_SUCH_AS_A_SCREENSHOT_OR_THE_EXACT_TASK_YOU_WERE_PERFORMING", resourceCulture);
            }
        }
        
        public static string EMPTY_PLACEHOLDERS {
            get {
                return ResourceManager.GetString("EMPTY_PLACEHOLDERS", resourceCulture);
            }
        }
        
        public static string ENABLE_POWER_USER_SPECIFIC_KEYBOARD_SHORTCUTS {
            get {
                return ResourceManager.GetString("ENABLE_POWER_USER_SPECIFIC_KEYBOARD_SHORTCUTS", resourceCulture);
            }
        }
        
        public static string ENTER_A_PASSWORD {
            get {
                return ResourceManager.GetString("ENTER_A_PASSWORD", resourceCulture);
            }
        }
        
        public static string ENTER_TEXT_TO_FORMAT_COLON {
            get {
                return ResourceManager.GetString("ENTER_TEXT_TO_FORMAT_COLON", resourceCulture);
            }
        }
        
        public static string ENTER_THE_6_DIGIT_CONFIRMATION_CODE_WE_JUST_SENT_YOU {
            get {
                return ResourceManager.GetString("ENTER_THE_6_DIGIT_CONFIRMATION_CODE_WE_JUST_SENT_YOU", resourceCulture);
            }
        }
        
        public static string ENTER_YOUR_PROFESSIONAL_EMAIL {
            get {
                return ResourceManager.GetString("ENTER_YOUR_PROFESSIONAL_EMAIL", resourceCulture);
            }
        }
        
        public static string EQUALIZE_RANGES {
            get {
                return ResourceManager.GetString("EQUALIZE_RANGES", resourceCulture);
            }
        }
        
        public static string ERROR_AN_ATTEMPT_TO_ACCESS_A_DISPOSED_PRESENTATION_WAS_MADE_TRY_TO_RESTART_THE_APPLICATION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("ERROR_AN_ATTEMPT_TO_ACCESS_A_DISPOSED_PRESENTATION_WAS_MADE_TRY_TO_RESTART_THE_APPLIC" +
                        "ATION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        public static string ERROR_DURING_SLIDES_LIBRARY_INITIALIZATION {
            get {
                return ResourceManager.GetString("ERROR_DURING_SLIDES_LIBRARY_INITIALIZATION", resourceCulture);
            }
        }
        
        public static string ERROR_DURING_THE_COPY_OF_A_FILE {
            get {
                return ResourceManager.GetString("ERROR_DURING_THE_COPY_OF_A_FILE", resourceCulture);
            }
        }
        
        public static string ERROR_DURING_THE_CREATION_OF_THE_MSI_LOG_FILE_DIRECTORY_X_COLON_Y {
            get {
                return ResourceManager.GetString("ERROR_DURING_THE_CREATION_OF_THE_MSI_LOG_FILE_DIRECTORY_X_COLON_Y", resourceCulture);
            }
        }
        
        public static string ERROR_LOADING_THE_WORKBOOK_FILE_X {
            get {
                return ResourceManager.GetString("ERROR_LOADING_THE_WORKBOOK_FILE_X", resourceCulture);
            }
        }
        
        public static string ERROR_NO_COMMENT_FOUND_AT_INDEX_X_IN_THE_COMMENTS_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_NO_COMMENT_FOUND_AT_INDEX_X_IN_THE_COMMENTS_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_NO_CUSTOM_LAYOUT_FOUND_AT_INDEX_X_IN_THE_CUSTOM_LAYOUTS_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_NO_CUSTOM_LAYOUT_FOUND_AT_INDEX_X_IN_THE_CUSTOM_LAYOUTS_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_NO_DESIGN_FOUND_AT_INDEX_X_IN_THE_DESIGNS_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_NO_DESIGN_FOUND_AT_INDEX_X_IN_THE_DESIGNS_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_NO_SHAPE_FOUND_AT_INDEX_X_IN_THE_SHAPES_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_NO_SHAPE_FOUND_AT_INDEX_X_IN_THE_SHAPES_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_NO_SLIDE_FOUND_AT_INDEX_X_IN_THE_SLIDES_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_NO_SLIDE_FOUND_AT_INDEX_X_IN_THE_SLIDES_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_NOTIFICATION_TEXT_WHEN_THERE_IS_AN_UPDATE_AVAILABLE_OH_DEAR_AN_ERROR_OCCURRED_CLICK_HERE_TO_UPDATE_YOUR_VERSION_WITH_THE_LATEST_AVAILABLE_FIXES {
            get {
                return ResourceManager.GetString("ERROR_NOTIFICATION_TEXT_WHEN_THERE_IS_AN_UPDATE_AVAILABLE_OH_DEAR_AN_ERROR_OCCURRED_C" +
                        "LICK_HERE_TO_UPDATE_YOUR_VERSION_WITH_THE_LATEST_AVAILABLE_FIXES", resourceCulture);
            }
        }
        
        public static string ERROR_PRESENTATION_X_NOT_FOUND_IN_THE_PRESENTATIONS_COLLECTION {
            get {
                return ResourceManager.GetString("ERROR_PRESENTATION_X_NOT_FOUND_IN_THE_PRESENTATIONS_COLLECTION", resourceCulture);
            }
        }
        
        public static string ERROR_THE_FILE_X_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("ERROR_THE_FILE_X_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        public static string ERROR_THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE {
            get {
                return ResourceManager.GetString("ERROR_THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE", resourceCulture);
            }
        }
        
        public static string ERROR_THE_PPT_FILE_X_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("ERROR_THE_PPT_FILE_X_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        public static string ERROR_THE_SLIDE_IS_NOT_PART_OF_THE_CURRENT_PRESENTATION {
            get {
                return ResourceManager.GetString("ERROR_THE_SLIDE_IS_NOT_PART_OF_THE_CURRENT_PRESENTATION", resourceCulture);
            }
        }
        
        public static string ERROR_THE_SPECIFIED_SLIDE_PART_DOES_NOT_CONTAIN_ANY_CHART_OR_THE_CHART_IS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("ERROR_THE_SPECIFIED_SLIDE_PART_DOES_NOT_CONTAIN_ANY_CHART_OR_THE_CHART_IS_NOT_SUPPORT" +
                        "ED", resourceCulture);
            }
        }
        
        public static string ERROR_THE_SPREADSHEET_DOCUMENT_DOES_NOT_CONTAIN_ANY_WORKSHEET_PART {
            get {
                return ResourceManager.GetString("ERROR_THE_SPREADSHEET_DOCUMENT_DOES_NOT_CONTAIN_ANY_WORKSHEET_PART", resourceCulture);
            }
        }
        
        public static string ERROR_THE_TEMPLATE_X_WAS_NOT_FOUND_IN_THE_TEMPLATE_LIBRARY {
            get {
                return ResourceManager.GetString("ERROR_THE_TEMPLATE_X_WAS_NOT_FOUND_IN_THE_TEMPLATE_LIBRARY", resourceCulture);
            }
        }
        
        public static string ERROR_THIS_CHART_ISN_T_AVAILABLE_IN_YOUR_VERSION_OF_EXCEL_EDITING_THIS_SHAPE_OR_SAVING_THIS_WORKBOOK_INTO_A_DIFFERENT_FILE_FORMAT_WILL_PERMANENTLY_BREAK_THE_CHART {
            get {
                return ResourceManager.GetString("ERROR_THIS_CHART_ISN_T_AVAILABLE_IN_YOUR_VERSION_OF_EXCEL_EDITING_THIS_SHAPE_OR_SAVIN" +
                        "G_THIS_WORKBOOK_INTO_A_DIFFERENT_FILE_FORMAT_WILL_PERMANENTLY_BREAK_THE_CHART", resourceCulture);
            }
        }
        
        public static string ERROR_WHEN_CREATING_KEYS_FOR_ACTION_ID_X_AND_KEYBOARD_SHORTCUT_Y {
            get {
                return ResourceManager.GetString("ERROR_WHEN_CREATING_KEYS_FOR_ACTION_ID_X_AND_KEYBOARD_SHORTCUT_Y", resourceCulture);
            }
        }
        
        public static string ERROR_WITH_THE_FOLLOWING_IMAGES_THE_FILE_NAME_ALREADY_EXISTS_FOR_ANOTHER_FILE_COLONX {
            get {
                return ResourceManager.GetString("ERROR_WITH_THE_FOLLOWING_IMAGES_THE_FILE_NAME_ALREADY_EXISTS_FOR_ANOTHER_FILE_COLONX", resourceCulture);
            }
        }
        
        public static string ERRORS_DURING_TOMBSTONES_LOADING {
            get {
                return ResourceManager.GetString("ERRORS_DURING_TOMBSTONES_LOADING", resourceCulture);
            }
        }
        
        public static string EVERY_OCCURRENCE_OF {
            get {
                return ResourceManager.GetString("EVERY_OCCURRENCE_OF", resourceCulture);
            }
        }
        
        public static string EXCEL {
            get {
                return ResourceManager.GetString("EXCEL", resourceCulture);
            }
        }
        
        public static string EXCEL_MAIN_WINDOW_STATE_IS_UNKNOWN {
            get {
                return ResourceManager.GetString("EXCEL_MAIN_WINDOW_STATE_IS_UNKNOWN", resourceCulture);
            }
        }
        
        public static string EXPAND {
            get {
                return ResourceManager.GetString("EXPAND", resourceCulture);
            }
        }
        
        public static string EXPAND_THE_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("EXPAND_THE_SELECTED_TEXT", resourceCulture);
            }
        }
        
        public static string EXPORT {
            get {
                return ResourceManager.GetString("EXPORT", resourceCulture);
            }
        }
        
        public static string EXPORT_ALL {
            get {
                return ResourceManager.GetString("EXPORT_ALL", resourceCulture);
            }
        }
        
        public static string EXTERNAL_LINKS {
            get {
                return ResourceManager.GetString("EXTERNAL_LINKS", resourceCulture);
            }
        }
        
        public static string EXTRA_SPACES {
            get {
                return ResourceManager.GetString("EXTRA_SPACES", resourceCulture);
            }
        }
        
        public static string FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOWN_REASON {
            get {
                return ResourceManager.GetString("FAILED_TO_INSERT_THE_SELECTED_TEMPLATE_SLIDE_IN_THE_CURRENT_PRESENTATION_FOR_AN_UNKNOW" +
                        "N_REASON", resourceCulture);
            }
        }
        
        public static string FANTASY {
            get {
                return ResourceManager.GetString("FANTASY", resourceCulture);
            }
        }
        
        public static string FILE {
            get {
                return ResourceManager.GetString("FILE", resourceCulture);
            }
        }
        
        public static string FILE_MANAGEMENT {
            get {
                return ResourceManager.GetString("FILE_MANAGEMENT", resourceCulture);
            }
        }
        
        public static string FILE_NAME {
            get {
                return ResourceManager.GetString("FILE_NAME", resourceCulture);
            }
        }
        
        public static string FILE_SIZE_UPPER {
            get {
                return ResourceManager.GetString("FILE_SIZE_UPPER", resourceCulture);
            }
        }
        
        public static string FILE_SIZE_X_B_UPPER {
            get {
                return ResourceManager.GetString("FILE_SIZE_X_B_UPPER", resourceCulture);
            }
        }
        
        public static string FILE_SIZE_X_GB_UPPER {
            get {
                return ResourceManager.GetString("FILE_SIZE_X_GB_UPPER", resourceCulture);
            }
        }
        
        public static string FILE_SIZE_X_KB_UPPER {
            get {
                return ResourceManager.GetString("FILE_SIZE_X_KB_UPPER", resourceCulture);
            }
        }
        
        public static string FILE_SIZE_X_MB_UPPER {
            get {
                return ResourceManager.GetString("FILE_SIZE_X_MB_UPPER", resourceCulture);
            }
        }
        
        public static string FILE_X_NOT_FOUND_IN_ASSEMBLY_Y {
            get {
                return ResourceManager.GetString("FILE_X_NOT_FOUND_IN_ASSEMBLY_Y", resourceCulture);
            }
        }
        
        public static string FILL {
            get {
                return ResourceManager.GetString("FILL", resourceCulture);
            }
        }
        
        public static string FILL_COLOR {
            get {
                return ResourceManager.GetString("FILL_COLOR", resourceCulture);
            }
        }
        
        public static string FILM_FILTER {
            get {
                return ResourceManager.GetString("FILM_FILTER", resourceCulture);
            }
        }
        
        public static string FILTERS {
            get {
                return ResourceManager.GetString("FILTERS", resourceCulture);
            }
        }
        
        public static string FINAL_VERSION {
            get {
                return ResourceManager.GetString("FINAL_VERSION", resourceCulture);
            }
        }
        
        public static string FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS {
            get {
                return ResourceManager.GetString("FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVO" +
                        "RITE_ACTIONS", resourceCulture);
            }
        }
        
        public static string FIND_AND_SELECTIVELY_UNMERGE_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("FIND_AND_SELECTIVELY_UNMERGE_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        public static string FINDING_THE_MERGED_CELLS {
            get {
                return ResourceManager.GetString("FINDING_THE_MERGED_CELLS", resourceCulture);
            }
        }
        
        public static string FIRST {
            get {
                return ResourceManager.GetString("FIRST", resourceCulture);
            }
        }
        
        public static string FIRST_INSTALLED_ON_X {
            get {
                return ResourceManager.GetString("FIRST_INSTALLED_ON_X", resourceCulture);
            }
        }
        
        public static string FIRST_NAME {
            get {
                return ResourceManager.GetString("FIRST_NAME", resourceCulture);
            }
        }
        
        public static string FIRST_OCCURRENCE_OF {
            get {
                return ResourceManager.GetString("FIRST_OCCURRENCE_OF", resourceCulture);
            }
        }
        
        public static string FIRST_PERSON {
            get {
                return ResourceManager.GetString("FIRST_PERSON", resourceCulture);
            }
        }
        
        public static string FISH_EYE {
            get {
                return ResourceManager.GetString("FISH_EYE", resourceCulture);
            }
        }
        
        public static string FIT_SHAPE_TO_TEXT_ON_OFF {
            get {
                return ResourceManager.GetString("FIT_SHAPE_TO_TEXT_ON_OFF", resourceCulture);
            }
        }
        
        public static string FIT_TO_SELECTION {
            get {
                return ResourceManager.GetString("FIT_TO_SELECTION", resourceCulture);
            }
        }
        
        public static string FIX {
            get {
                return ResourceManager.GetString("FIX", resourceCulture);
            }
        }
        
        public static string FIX_ALL {
            get {
                return ResourceManager.GetString("FIX_ALL", resourceCulture);
            }
        }
        
        public static string FIX_ALL_X {
            get {
                return ResourceManager.GetString("FIX_ALL_X", resourceCulture);
            }
        }
        
        public static string FIX_SPELLING_AND_GRAMMAR {
            get {
                return ResourceManager.GetString("FIX_SPELLING_AND_GRAMMAR", resourceCulture);
            }
        }
        
        public static string FIX_SPELLING_AND_GRAMMAR_IN_PROGRESS {
            get {
                return ResourceManager.GetString("FIX_SPELLING_AND_GRAMMAR_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string FIX_SPELLING_AND_GRAMMAR_OF_THE_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("FIX_SPELLING_AND_GRAMMAR_OF_THE_SELECTED_TEXT", resourceCulture);
            }
        }
        
        public static string FIX_X {
            get {
                return ResourceManager.GetString("FIX_X", resourceCulture);
            }
        }
        
        public static string FLIP {
            get {
                return ResourceManager.GetString("FLIP", resourceCulture);
            }
        }
        
        public static string FLIP_COLUMNS {
            get {
                return ResourceManager.GetString("FLIP_COLUMNS", resourceCulture);
            }
        }
        
        public static string FLIP_COLUMNS_PROPER_CASE {
            get {
                return ResourceManager.GetString("FLIP_COLUMNS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FLIP_PROPER_CASE {
            get {
                return ResourceManager.GetString("FLIP_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string FLIP_ROWS {
            get {
                return ResourceManager.GetString("FLIP_ROWS", resourceCulture);
            }
        }
    }
}

namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_AI_REWORDING", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_SMART_PAINTER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_PLEASE_UNGROUP_SHAPES_BEFORE_USING_THE_SMART_PAINTER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_CANNOT_CREATE_THE_LINK_BECAUSE_THE_PATH_TO_THE_EXCEL_FILE_IS_LONGER_THAT_THE_SUPPORTED_LIMIT_PLEASE_SHORTEN_THE_PATH_AND_TRY_AGAIN", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_ONLY_CHARTS_EMBEDDED_WITHIN_WORKSHEETS_ARE_SUPPORTED_THE_OPERATION_FAILED_BECAUSE_THE_SOURCE_SHEET_IS_A_STANDALONE_CHART {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_ONLY_CHARTS_EMBEDDED_WITHIN_WORKSHEETS_ARE_SUPPORTED_THE_OPERATION_FAILED_BECAUSE_THE_SOURCE_SHEET_IS_A_STANDALONE_CHART", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_THE_LINK_MAKE_SURE_EXCEL_IS_STILL_OPEN_AND_NOT_IN_PROTECTED_VIEW_MODE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_DETECTED_THAT_AT_LEAST_ONE_SHEET_FROM_A_WORKBOOK_IS_A_STANDALONE_CHART_WHICH_IS_NOT_SUPPORTED_BY_POWER_USER_AS_A_VALID_LINK_IF_IT_CORRESPONDS_TO_THE_SOURCE_OF_THE_LINK_YOU_UPDATED_WE_RECOMMEND_TO_CHECK_THE_DATA_UPDATEDXSLIDE_Y_Z {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_DETECTED_THAT_AT_LEAST_ONE_SHEET_FROM_A_WORKBOOK_IS_A_STANDALONE_CHART_WHICH_IS_NOT_SUPPORTED_BY_POWER_USER_AS_A_VALID_LINK_IF_IT_CORRESPONDS_TO_THE_SOURCE_OF_THE_LINK_YOU_UPDATED_WE_RECOMMEND_TO_CHECK_THE_DATA_UPDATEDXSLIDE_Y_Z", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_IS_GENERATING_THE_TEMPLATE_THUMBNAILS_IN_THE_BACKGROUND {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_IS_GENERATING_THE_TEMPLATE_THUMBNAILS_IN_THE_BACKGROUND", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWER_USER_TRIED_TO_MOVE_THE_LIBRARY_FILES_TO_A_MORE_SUITABLE_DESTINATION_BUT_THE_OPERATION_FAILED_COLON_X_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWER_USER_TRIED_TO_MOVE_THE_LIBRARY_FILES_TO_A_MORE_SUITABLE_DESTINATION_BUT_THE_OPERATION_FAILED_COLON_X_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_POWERPOINT_RETURNED_AN_ERROR_WHEN_STORING_THE_AGENDA_SETTING_X_IN_THE_PRESENTATION_COLON_Y {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_POWERPOINT_RETURNED_AN_ERROR_WHEN_STORING_THE_AGENDA_SETTING_X_IN_THE_PRESENTATION_COLON_Y", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_PROVIDER_SERVERS_ARE_CURRENTLY_UNAVAILABLE_PLEASE_RETRY_IN_A_FEW_MINUTES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_PROVIDER_SERVERS_ARE_CURRENTLY_UNAVAILABLE_PLEASE_RETRY_IN_A_FEW_MINUTES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_PROVIDER_SERVERS_LIMIT_RATES_HAVE_BEEN_REACHED_PLEASE_RETRY_IN_A_FEW_MINUTES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_PROVIDER_SERVERS_LIMIT_RATES_HAVE_BEEN_REACHED_PLEASE_RETRY_IN_A_FEW_MINUTES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_TRANSPOSED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_TRANSPOSED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_ROW_STYLES_SUCCESSFULLY_LOADED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_ROW_STYLES_SUCCESSFULLY_LOADED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_SOMETHING_WENT_WRONG_DURING_POWER_USER_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNLOAD_THE_UPDATE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_SOMETHING_WENT_WRONG_DURING_POWER_USER_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNLOAD_THE_UPDATE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_ACTIVATION_OF_THE_FILE_X_FAILED_THE_FILE_MAY_BE_ALREADY_CLOSED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_ACTIVATION_OF_THE_FILE_X_FAILED_THE_FILE_MAY_BE_ALREADY_CLOSED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE_CHART_DIMENSIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE_CHART_DIMENSIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FILE_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FILE_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOVE_THIS_RESTRICTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOVE_THIS_RESTRICTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FOLDER_CONTAINING_THE_FILE_X_COULD_NOT_BE_OPEN_THE_PATH_COULD_NOT_BE_FOUND_POSSIBLY_BECAUSE_THE_FILE_WAS_CLOSED_OR_HAS_NOT_BEEN_SAVED_YET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FOLDER_CONTAINING_THE_FILE_X_COULD_NOT_BE_OPEN_THE_PATH_COULD_NOT_BE_FOUND_POSSIBLY_BECAUSE_THE_FILE_WAS_CLOSED_OR_HAS_NOT_BEEN_SAVED_YET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_IMAGE_FORMAT_X_OF_THE_FILE_Y_IS_NOT_SUPPORTED_PLEASE_USE_AN_IMAGE_OF_ONE_OF_THE_SUPPORTED_FORMAT_COLON_PNG_JPG_GIF_BMP {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_IMAGE_FORMAT_X_OF_THE_FILE_Y_IS_NOT_SUPPORTED_PLEASE_USE_AN_IMAGE_OF_ONE_OF_THE_SUPPORTED_FORMAT_COLON_PNG_JPG_GIF_BMP", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_LATEST_VERSION_OF_POWER_USER_IS_CURRENTLY_DOWNLOADING {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_LATEST_VERSION_OF_POWER_USER_IS_CURRENTLY_DOWNLOADING", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_WAS_NOT_MODIFIED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_WAS_NOT_MODIFIED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_POWER_USER_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_POWER_USER_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PREVIEW_IMAGE_FILE_X_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PREVIEW_IMAGE_FILE_X_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PREVIEW_IMAGE_FILE_X_FORMAT_IS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PREVIEW_IMAGE_FILE_X_FORMAT_IS_NOT_SUPPOR" +
                        "TED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS_LONG {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS" +
                        "_LONG", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TEXT_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
    }
}

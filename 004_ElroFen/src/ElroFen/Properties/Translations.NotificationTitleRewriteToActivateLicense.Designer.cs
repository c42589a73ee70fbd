namespace ElroFen.Properties {
    
    
    public partial class Translations {
        
        public static string NOTIFICATION_TITLE_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT" +
                        "_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_ROW_STYLES_SUCCESSFULLY_LOADED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_ROW_STYLES_SUCCESSFULLY_LOADED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SOME_EXCEL_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REA" +
                        "CH_THE_SERVER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_T" +
                        "O_UPDATE_POWER_USER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REACH_THE_SERVER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SOME_WORD_TEMPLATES_COULDN_T_BE_LOADEDXPOWER_USER_MAY_HAVE_FAILED_TO_REAC" +
                        "H_THE_SERVER", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MANUALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SOMETHING_PREVENTED_POWER_USER_FROM_OPENING_THE_TOMBSTONES_FILE_PLEASE_MAN" +
                        "UALLY_LAUNCH_EXCEL_FIRST_AND_REOPEN_THE_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_SOMETHING_WENT_WRONG_DURING_POWER_USER_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNLOAD_THE_UPDATE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_SOMETHING_WENT_WRONG_DURING_POWER_USER_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNL" +
                        "OAD_THE_UPDATE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROV" +
                        "E_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_ACTIVATION_OF_THE_FILE_X_FAILED_THE_FILE_MAY_BE_ALREADY_CLOSED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_ACTIVATION_OF_THE_FILE_X_FAILED_THE_FILE_MAY_BE_ALREADY_CLOSED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING" +
                        "_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_F" +
                        "IRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE_CHART_DIMENSIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE" +
                        "_CHART_DIMENSIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG" +
                        "_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SER" +
                        "VER_X", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_DYNAMIC_SHAPE_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FILE_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FILE_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_D" +
                        "ELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_ONLY_MODE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FILE_X_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_DELETED_OR_BE_IN_READ_O" +
                        "NLY_MODE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y" +
                        "_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YO" +
                        "U_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_O" +
                        "PEN_THE_FOLDER_CONTAINING_THESE_FILES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOVE_THIS_RESTRICTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FILE_X_IS_SET_AS_READ_ONLY_PLEASE_CONTACT_YOUR_ADMINISTRATOR_TO_REMOV" +
                        "E_THIS_RESTRICTION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FIRST_SELECTED_SHAPE_HAS_TO_CONTAIN_TEXT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FOLDER_CANNOT_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FOLDER_CONTAINING_THE_FILE_X_COULD_NOT_BE_OPEN_THE_PATH_COULD_NOT_BE_FOUND_POSSIBLY_BECAUSE_THE_FILE_WAS_CLOSED_OR_HAS_NOT_BEEN_SAVED_YET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FOLDER_CONTAINING_THE_FILE_X_COULD_NOT_BE_OPEN_THE_PATH_COULD_NOT_BE_F" +
                        "OUND_POSSIBLY_BECAUSE_THE_FILE_WAS_CLOSED_OR_HAS_NOT_BEEN_SAVED_YET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FOLDER_FOR_YOUR_LIBRARY_X_COULDN_T_BE_FOUND_IT_MAY_HAVE_BEEN_MOVED_OR_DELETED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_AREA {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_FONT_SIZE_HAS_BEEN_REDUCED_SO_THAT_THE_AGENDA_FITS_WITHIN_THE_DEFINED_" +
                        "AREA", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_IMAGE_FORMAT_X_OF_THE_FILE_Y_IS_NOT_SUPPORTED_PLEASE_USE_AN_IMAGE_OF_ONE_OF_THE_SUPPORTED_FORMAT_COLON_PNG_JPG_GIF_BMP {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_IMAGE_FORMAT_X_OF_THE_FILE_Y_IS_NOT_SUPPORTED_PLEASE_USE_AN_IMAGE_OF_" +
                        "ONE_OF_THE_SUPPORTED_FORMAT_COLON_PNG_JPG_GIF_BMP", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_LATEST_VERSION_OF_POWER_USER_IS_CURRENTLY_DOWNLOADING {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_LATEST_VERSION_OF_POWER_USER_IS_CURRENTLY_DOWNLOADING", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_SELECTED_BECAUSE_THE_SOURCE_IS" +
                        "_ON_A_PROTECTED_SHEET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_ON_A_PROTECTED_SHEET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_LINKED_OBJECT_X_ON_SLIDE_Y_COULD_NOT_BE_UPDATED_BECAUSE_THE_SOURCE_IS_" +
                        "ON_A_PROTECTED_SHEET", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_" +
                        "CUSTOMIZE_IT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_WAS_NOT_MODIFIED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_OPERATION_OF_DELETING_THE_NAMED_RANGES_FAILED_COLON_X_THE_EXCEL_FILE_W" +
                        "AS_NOT_MODIFIED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_POWER_USER_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_POWER_USER_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_" +
                        "UNLOCK_THE_LIBRARY", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATIO" +
                        "N_CAN_BE_WRITTEN", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATI" +
                        "ON_CAN_BE_WRITTEN", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS_LONG {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PROMPT_MUST_BE_AT_LEAST_THREE_CHARACTERS_LONG", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEAS" +
                        "E_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLAN" +
                        "K_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE" +
                        "_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES" +
                        "_FOR_MORE_DETAILS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUSE_ITS_PR" +
                        "OPERTIES_ON_ANOTHER_SHAPE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENT" +
                        "ATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE" +
                        "_THE_VIEW", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_T" +
                        "HE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_" +
                        "THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TITLE_THE_SYSTEM_FAILED_TO_ACTIVATE_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_THE_SYSTEM_FAILED_TO_ACTIVATE_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_COMP" +
                        "UTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_IN" +
                        "TERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNEC" +
                        "TED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT" +
                        "_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
    }
}

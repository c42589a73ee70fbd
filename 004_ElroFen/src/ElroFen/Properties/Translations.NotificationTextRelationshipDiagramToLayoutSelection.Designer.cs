namespace ElroFen.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Translations {
        
        /// <summary>
        ///   Looks up a localized string similar to The system could not insert the selected range of cells into your presentation.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENT" +
                        "ATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected range doesn&apos;t contain any data..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected range doesn&apos;t contain blanks cells that can be shifted. Please check your selection and try again.&lt;Note:&gt;Cells can sometimes appear blank in Excel without being detected as actual blanks..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHI" +
                        "FTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR" +
                        "_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected ranges must have the same dimensions..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected shape cannot be converted into a vector-based image. It may be because the text color is the same than the shape fill color..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_B" +
                        "E_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected shape cannot be converted into a vector-based image. See the log files for more details..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_L" +
                        "OG_FILES_FOR_MORE_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected shape contained no text..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected shape has been copied. Use Smart Painter-&quot;Apply&quot; to reuse its properties on another shape..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUSE_ITS_PROPERTIES_ON_ANOTHER_SHAPE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_BEEN_COPIED_USE_SMART_PAINTER_APPLY_TO_REUS" +
                        "E_ITS_PROPERTIES_ON_ANOTHER_SHAPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected shape has no text frame..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SHAPE_HAS_NO_TEXT_FRAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected slide could not be saved in My Templates..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SLIDE_COULD_NOT_BE_SAVED_IN_MY_TEMPLATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected slide (s) were successfully saved into My Templates..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTED_SLIDE_S_WERE_SUCCESSFULLY_SAVED_INTO_MY_TEMPLATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selection needs to be a range for this feature.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shape containing the Excel/PowerPoint link is not found in the presentation. Close and reopen the Link Manager or click on &quot;Update all Links&quot; to update the view..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_UPDATE_THE_VIEW {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SHAPE_CONTAINING_THE_EXCEL_POWERPOINT_LINK_IS_NOT_FOUND_IN_THE" +
                        "_PRESENTATION_CLOSE_AND_REOPEN_THE_LINK_MANAGER_OR_CLICK_ON_UPDATE_ALL_LINKS_TO_" +
                        "UPDATE_THE_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The source file may have been moved or renamed. To restore the link, open the Excel source file and &quot;Update Again&quot;.\nXon slide Y, Z couldn&apos;t link to: {I}..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LIN" +
                        "K_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system didn&apos;t succeed to update the categories of the Gantt Chart. If the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_CHART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SYSTEM_DIDN_T_SUCCEED_TO_UPDATE_THE_CATEGORIES_OF_THE_GANTT_C" +
                        "HART_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system failed to activate the license. This may be because:\n-Your computer is not currently connected to the Internet\n-The setting of your current Internet connection prevent the access to our server. Please try again when connected from a different Internet connection.\nIf the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_ACTIVATE_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_ACTIVATE_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOU" +
                        "R_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURREN" +
                        "T_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONN" +
                        "ECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT" +
                        "_ZALTAVAN_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system failed to contact the server. This may be because:\n-Your computer is not currently connected to the Internet\n-The setting of your current Internet connection prevent the access to our server. Please try again when connected from a different Internet connection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_CONTACT_THE_SERVER_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_CONTACT_THE_SERVER_THIS_MAY_BE_BECAUSEX_YOUR_" +
                        "COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT" +
                        "_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNE" +
                        "CTED_FROM_A_DIFFERENT_INTERNET_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system failed to reset the license. This may be because:\n-Your computer is not currently connected to the Internet\n-The setting of your current Internet connection prevent the access to our server. Please try again when connected from a different Internet connection.\nIf the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_RESET_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_RESET_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_C" +
                        "OMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_I" +
                        "NTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECT" +
                        "ED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_PO" +
                        "WER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system failed to transfer the license. This may be because:\n-Your computer is not currently connected to the Internet\n-The setting of your current Internet connection prevent the access to our server. Please try again when connected from a different Internet connection.\nIf the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_TRANSFER_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_TRANSFER_THE_LICENSE_THIS_MAY_BE_BECAUSEX_YOU" +
                        "R_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURREN" +
                        "T_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONN" +
                        "ECTED_FROM_A_DIFFERENT_INTERNET_CONNECTIONXIF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT" +
                        "_ZALTAVAN_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template file seems to be corrupted and an attempt to fix it has failed. Open the template file with PowerPoint to try to repear it or use a previous version of the file..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_TEMPLATE_FILE_SEEMS_TO_BE_CORRUPTED_AND_AN_ATTEMPT_TO_FIX_IT_HAS_FAILED_OPEN_THE_TEMPLATE_FILE_WITH_POWERPOINT_TO_TRY_TO_REPEAR_IT_OR_USE_A_PREVIOUS_VERSION_OF_THE_FILE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_TEMPLATE_FILE_SEEMS_TO_BE_CORRUPTED_AND_AN_ATTEMPT_TO_FIX_IT_" +
                        "HAS_FAILED_OPEN_THE_TEMPLATE_FILE_WITH_POWERPOINT_TO_TRY_TO_REPEAR_IT_OR_USE_A_PR" +
                        "EVIOUS_VERSION_OF_THE_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template file {0} does not exist. The file may have been deleted or its online location cannot be reached..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_TEMPLATE_FILE_X_DOES_NOT_EXIST_THE_FILE_MAY_HAVE_BEEN_DELETED_OR_ITS_ONLINE_LOCATION_CANNOT_BE_REACHED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_TEMPLATE_FILE_X_DOES_NOT_EXIST_THE_FILE_MAY_HAVE_BEEN_DELETED" +
                        "_OR_ITS_ONLINE_LOCATION_CANNOT_BE_REACHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The template library file {0} is already in use. Please close the presentation {1} and retry your operation..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_TEMPLATE_LIBRARY_FILE_X_IS_ALREADY_IN_USE_PLEASE_CLOSE_THE_PRESENTATION_Y_AND_RETRY_YOUR_OPERATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_TEMPLATE_LIBRARY_FILE_X_IS_ALREADY_IN_USE_PLEASE_CLOSE_THE_PRES" +
                        "ENTATION_Y_AND_RETRY_YOUR_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The text is already in the target language..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The theme file &quot;{0}&quot; already exists in &quot;My Themes&quot;..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_THEME_FILE_X_ALREADY_EXISTS_IN_MY_THEMES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_THEME_FILE_X_ALREADY_EXISTS_IN_MY_THEMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The theme file {0} does not exist.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_THEME_FILE_X_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_THEME_FILE_X_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The theme file {0} is not supported.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_THEME_FILE_X_IS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_THEME_FILE_X_IS_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The To Slide has to be superior to the From Slide number..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_TO_SLIDE_HAS_TO_BE_SUPERIOR_TO_THE_FROM_SLIDE_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of the file failed and ZaltaVan failed to roll back the operation. It is recommended to quit the application and manually copy the backup file located here: {0}\nto this location: {1}\n. Please contact ZaltaVan for technical support and provide (if possible) the corrupted presentation located here: {2} with details on the last actions done before this error happened..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_T" +
                        "HE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACK" +
                        "UP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_F" +
                        "OR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_H" +
                        "ERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of the file failed and ZaltaVan failed to roll back the operation. It is recommended to quit the application and manually copy the backup file located here: {0}\nto this location: {1}\n. Please contact ZaltaVan for technical support and provide (if possible) the corrupted Workbook located here: {2} with details on the last actions done before this error happened..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_THE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACKUP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_ZALTAVAN_FAILED_TO_ROLL_BACK_T" +
                        "HE_OPERATION_IT_IS_RECOMMENDED_TO_QUIT_THE_APPLICATION_AND_MANUALLY_COPY_THE_BACK" +
                        "UP_FILE_LOCATED_HERE_COLON_X_TO_THIS_LOCATION_COLON_Y_PLEASE_CONTACT_ZALTAVAN_F" +
                        "OR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_" +
                        "COLON_Z_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of the file failed and the operation was cancelled. Please contact ZaltaVan for technical support and provide (if possible) the corrupted presentation located here: {0} with details on the last actions done before this error happened..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_PRESENTATION_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEAS" +
                        "E_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_" +
                        "PRESENTATION_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_TH" +
                        "IS_ERROR_HAPPENED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of the file failed and the operation was cancelled. Please contact ZaltaVan for technical support and provide (if possible) the corrupted Workbook located here: {0} with details on the last actions done before this error happened..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_WORKBOOK_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_ERROR_HAPPENED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THE_FILE_FAILED_AND_THE_OPERATION_WAS_CANCELLED_PLEAS" +
                        "E_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT_AND_PROVIDE_IF_POSSIBLE_THE_CORRUPTED_" +
                        "WORKBOOK_LOCATED_HERE_COLON_X_WITH_DETAILS_ON_THE_LAST_ACTIONS_DONE_BEFORE_THIS_E" +
                        "RROR_HAPPENED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of the linked objects in the presentation have been cancelled..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THE_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_CANCELLED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THE_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_CANC" +
                        "ELLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update of this link has been cancelled..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_UPDATE_OF_THIS_LINK_HAS_BEEN_CANCELLED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_UPDATE_OF_THIS_LINK_HAS_BEEN_CANCELLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system could not insert the selected range of cells into your presentation.
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_VALUE_CHAIN_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_VALUE_CHAIN_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATIO" +
                        "N", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The workbook is in read only. Please enable editing before creating a link..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_A_LINK {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_CREATING_" +
                        "A_LINK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The workbook is in read only. Please enable editing before updating the link..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_UPDATING_THE_LINK {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_WORKBOOK_IS_IN_READ_ONLY_PLEASE_ENABLE_EDITING_BEFORE_UPDATING" +
                        "_THE_LINK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The worksheet &quot;{0}&quot; doesn&apos;t exist in the workbook..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_EXIST_IN_THE_WORKBOOK {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_EXIST_IN_THE_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The worksheet &quot;{0}&quot; doesn&apos;t follow the correct model. The table has to start at row 6 and only columns A and B will be considered..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_FOLLOW_THE_CORRECT_MODEL_THE_TABLE_MUST_START_AT_ROW_6_AND_ONLY_COLUMNS_A_AND_B_WILL_BE_CONSIDERED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_WORKSHEET_X_DOES_NOT_FOLLOW_THE_CORRECT_MODEL_THE_TABLE_MUST_S" +
                        "TART_AT_ROW_6_AND_ONLY_COLUMNS_A_AND_B_WILL_BE_CONSIDERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} library of Excel templates couldn&apos;t be loaded..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_X_LIBRARY_OF_EXCEL_TEMPLATES_COULDN_T_BE_LOADED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_X_LIBRARY_OF_EXCEL_TEMPLATES_COULDN_T_BE_LOADED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} library of Word templates couldn&apos;t be loaded..
        /// </summary>
        public static string NOTIFICATION_TEXT_THE_X_LIBRARY_OF_WORD_TEMPLATES_COULDN_T_BE_LOADED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THE_X_LIBRARY_OF_WORD_TEMPLATES_COULDN_T_BE_LOADED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are currently no colors in the presentation..
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_ARE_CURRENTLY_NO_COLORS_IN_THE_PRESENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no charts to display. Restart Office and open the library again with a strong internet connection. If the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_ARE_NO_CHARTS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_ARE_NO_CHARTS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY" +
                        "_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_P" +
                        "OWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no maps to display. Restart Office and open the library again with a strong internet connection. If the problem persists, please contact ZaltaVan for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_ARE_NO_MAPS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_ARE_NO_MAPS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_A" +
                        "GAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POW" +
                        "ER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no merged cells in the active sheet.
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_ARE_NO_MERGED_CELLS_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_ARE_NO_MERGED_CELLS_IN_THE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no tombstones configured for this machine. Click on the orange text that appears under each mappings to configure a destination for the local tombstone..
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_ARE_NO_TOMBSTONES_CONFIGURED_FOR_THIS_MACHINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is too much data to store in your custom column.
        /// </summary>
        public static string NOTIFICATION_TEXT_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This chart was created with an older version of ZaltaVan and cannot be dynamically refreshed. Re-create it with your current version to enable the refresh..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANN" +
                        "OT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE" +
                        "_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This computer already had a trial version. Please consider upgrading to a premium license. Feel free to contact us for any question..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_COMPUTER_ALREADY_HAD_A_TRIAL_VERSION_PLEASE_CONSIDER_UPGRADING_TO_A_PREMIUM_LICENSE_FEEL_FREE_TO_CONTACT_US_FOR_ANY_QUESTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_COMPUTER_ALREADY_HAD_A_TRIAL_VERSION_PLEASE_CONSIDER_UPGRADING" +
                        "_TO_A_PREMIUM_LICENSE_FEEL_FREE_TO_CONTACT_US_FOR_ANY_QUESTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This feature cannot be executed on Title placeholders.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_CANNOT_BE_EXECUTED_ON_TITLE_PLACEHOLDERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This feature needs a layout selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_LAYOUT_SELECTION", resourceCulture);
            }
        }
    }
}

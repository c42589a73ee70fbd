namespace ElroFen.Properties {
    public partial class Translations {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a selection of at least one shape with an animation..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_AT_LEAST_ONE_SHAPE_WITH_AN_ANIMATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_AT_LEAST_ONE_SHAPE_WITH_AN_ANIMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a selection of two ranges.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a shape or text selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a shape selection..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a slide or a layout selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_OR_A_LAYOUT_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a slide selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SLIDE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs a text selection.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_TEXT_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This feature needs an image selection..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_AN_IMAGE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This is not a valid license key.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_IS_NOT_A_VALID_LICENSE_KEY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_IS_NOT_A_VALID_LICENSE_KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This map was inserted with an older version of Power User and cannot be dynamically refreshed. Re-insert it with your current version to enable the refresh.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_POWER_USER_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_POWER_USER_AND" +
                        "_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This name is not linked to any range in the workbook.
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_NAME_IS_NOT_LINKED_TO_ANY_RANGE_IN_THE_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This presentation is empty. Please insert a slide before using Power User..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_POWER_USER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_P" +
                        "OWER_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à This string of characters was not found in the current presentation..
        /// </summary>
        public static string NOTIFICATION_TEXT_THIS_STRING_OF_CHARACTERS_WAS_NOT_FOUND_IN_THE_CURRENT_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_THIS_STRING_OF_CHARACTERS_WAS_NOT_FOUND_IN_THE_CURRENT_PRESENTA" +
                        "TION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To set a new layout, you need to select only one slide or layout..
        /// </summary>
        public static string NOTIFICATION_TEXT_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à To set a new placeholder, you need to select only one slide or layout..
        /// </summary>
        public static string NOTIFICATION_TEXT_TO_SET_A_NEW_PLACEHOLDER_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TO_SET_A_NEW_PLACEHOLDER_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_L" +
                        "AYOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tombstones database is missing a Tombstones range. Please contact your administrator..
        /// </summary>
        public static string NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT_YOUR_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_RANGE_PLEASE_CONTACT" +
                        "_YOUR_ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tombstones database is missing a Tombstones sheet. Please contact your administrator..
        /// </summary>
        public static string NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT_YOUR_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TOMBSTONES_DATABASE_IS_MISSING_A_TOMBSTONES_SHEET_PLEASE_CONTACT" +
                        "_YOUR_ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tombstones Excel file cannot be opened. Please contact your administrator..
        /// </summary>
        public static string NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TOMBSTONES_EXCEL_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMIN" +
                        "ISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tombstones Powerpoint file cannot be opened. Please contact your administrator..
        /// </summary>
        public static string NOTIFICATION_TEXT_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_TOMBSTONES_POWERPOINT_FILE_CANNOT_BE_OPENED_PLEASE_CONTACT_YOUR_" +
                        "ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to find the chart associated with the selected series. If the problem persists, please contact Power User for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_I" +
                        "F_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to find the data for the selected series. If the problem persists, please contact Power User for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_" +
                        "PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to find the wanted shape within the chart associated with the selected series. If the problem persists, please contact Power User for technical support..
        /// </summary>
        public static string NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TECHNICAL_SUPPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WIT" +
                        "H_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_POWER_USER_FOR_TEC" +
                        "HNICAL_SUPPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unable to update the chart {0} on slide {1}: the source workbook is not saved in a file..
        /// </summary>
        public static string NOTIFICATION_TEXT_UNABLE_TO_UPDATE_THE_CHART_X_ON_SLIDE_Y_COLON_THE_SOURCE_WORKBOOK_IS_NOT_SAVED_IN_A_FILE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_UNABLE_TO_UPDATE_THE_CHART_X_ON_SLIDE_Y_COLON_THE_SOURCE_WORKBO" +
                        "OK_IS_NOT_SAVED_IN_A_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Update the link to get the status.
        /// </summary>
        public static string NOTIFICATION_TEXT_UPDATE_THE_LINK_TO_GET_THE_STATUS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_UPDATE_THE_LINK_TO_GET_THE_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à When this feature is active, you lose the ability to &lt;b&gt;undo actions&lt;/b&gt;. Use it cautiously and deactivate it afterwards..
        /// </summary>
        public static string NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIO" +
                        "NS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} animations have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_ANIMATIONS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_ANIMATIONS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} chart can&apos;t have null or negative values in it..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} chart should contain numeric values only..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} comments have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_COMMENTS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_COMMENTS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} double words have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_DOUBLE_WORDS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_DOUBLE_WORDS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} empty placeholders have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_EMPTY_PLACEHOLDERS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_EMPTY_PLACEHOLDERS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} executed successfully but didn’t find any shape to modify..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_EXECUTED_SUCCESSFULLY_BUT_DIDN_T_FIND_ANY_SHAPE_TO_MODIFY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_EXECUTED_SUCCESSFULLY_BUT_DIDN_T_FIND_ANY_SHAPE_TO_MODIFY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} footers have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_FOOTERS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_FOOTERS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} highlights have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_HIGHLIGHTS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_HIGHLIGHTS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} is not a valid formatted hexadecimal value and cannot be converted in a valid color..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_IS_NOT_A_VALID_FORMATTED_HEXADECIMAL_VALUE_AND_CANNOT_BE_CONVERTED_IN_A_VALID_COLOR {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_IS_NOT_A_VALID_FORMATTED_HEXADECIMAL_VALUE_AND_CANNOT_BE_CONV" +
                        "ERTED_IN_A_VALID_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} linked objects in the presentation have been successfully updated..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDATED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDA" +
                        "TED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} missing footers have been fixed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_MISSING_FOOTERS_HAVE_BEEN_FIXED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_MISSING_FOOTERS_HAVE_BEEN_FIXED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} missing slide numbers have been fixed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_MISSING_SLIDE_NUMBERS_HAVE_BEEN_FIXED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_MISSING_SLIDE_NUMBERS_HAVE_BEEN_FIXED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} multiple blanks have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_MULTIPLE_BLANKS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_MULTIPLE_BLANKS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} off slide contents have been hidden..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_HIDDEN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} off slide contents have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} off slide contents have been shown..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_OFF_SLIDE_CONTENTS_HAVE_BEEN_SHOWN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} pictures&apos; alt text have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_PICTURES_ALT_TEXT_HAVE_BEEN_REMOVED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_PICTURES_ALT_TEXT_HAVE_BEEN_REMOVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} shape effects have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_SHAPE_EFFECTS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_SHAPE_EFFECTS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} slide notes have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_SLIDE_NOTES_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_SLIDE_NOTES_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} slide numbers have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_SLIDE_NUMBERS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_SLIDE_NUMBERS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} sticky notes have been hidden..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_HIDDEN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_HIDDEN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} sticky notes have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} sticky notes have been shown..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_SHOWN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STICKY_NOTES_HAVE_BEEN_SHOWN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} strikethrough contents have been hidden..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_HIDDEN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_HIDDEN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} strikethrough contents have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} strikethrough contents have been shown..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_SHOWN_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_STRIKETHROUGH_CONTENTS_HAVE_BEEN_SHOWN_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} transitions have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_TRANSITIONS_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_TRANSITIONS_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} unused layout slides have been removed..
        /// </summary>
        public static string NOTIFICATION_TEXT_X_UNUSED_LAYOUT_SLIDES_HAVE_BEEN_REMOVED_LOWER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_X_UNUSED_LAYOUT_SLIDES_HAVE_BEEN_REMOVED_LOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}Try to restart the application. If the error persists, &lt;span onclick=&quot;{1}&quot;&gt;click here&lt;/span&gt; to send us a report..
        /// </summary>
        public static string NOTIFICATION_TEXT_XYTRY_TO_RESTART_THE_APPLICATION_IF_THE_ERROR_PERSISTS_CLICK_HERE_TO_SEND_US_A_REPORT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_XYTRY_TO_RESTART_THE_APPLICATION_IF_THE_ERROR_PERSISTS_CLICK_HE" +
                        "RE_TO_SEND_US_A_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You already have downloaded all optional libraries..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You are currently viewing the tombstones with sample data. To set it up with your organization&apos;s data and template, please contact Power User..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_ARE_CURRENTLY_VIEWING_THE_TOMBSTONES_WITH_SAMPLE_DATA_TO_SET_IT_UP_WITH_YOUR_ORGANIZATION_S_DATA_AND_TEMPLATE_PLEASE_CONTACT_POWER_USER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_ARE_CURRENTLY_VIEWING_THE_TOMBSTONES_WITH_SAMPLE_DATA_TO_SE" +
                        "T_IT_UP_WITH_YOUR_ORGANIZATION_S_DATA_AND_TEMPLATE_PLEASE_CONTACT_POWER_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You can only select a chart.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_CAN_ONLY_SELECT_A_CHART {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_CAN_ONLY_SELECT_A_CHART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You have selected {0} shape(s). Please select at least two..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must choose a shape and copy its format before..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_CHOOSE_A_SHAPE_AND_COPY_ITS_FORMAT_BEFORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must copy before.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_COPY_BEFORE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_COPY_BEFORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must create at least one section in the agenda before updating.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_CREATE_AT_LEAST_ONE_SECTION_IN_THE_AGENDA_BEFORE_UPDATING {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_CREATE_AT_LEAST_ONE_SECTION_IN_THE_AGENDA_BEFORE_UPDATI" +
                        "NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must keep at least one slide in $MY-TEMPLATES.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_KEEP_AT_LEAST_ONE_SLIDE_IN_MY_TEMPLATES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_KEEP_AT_LEAST_ONE_SLIDE_IN_MY_TEMPLATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must select a chart to copy.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_SELECT_A_CHART_TO_COPY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_SELECT_A_CHART_TO_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must select a shape with at least two paragraphs..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_SELECT_A_SHAPE_WITH_AT_LEAST_TWO_PARAGRAPHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must select at least two shapes..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You must select at least two shapes with text..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_MUST_SELECT_AT_LEAST_TWO_SHAPES_WITH_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à You need at least 2 slides to create a summary..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOU_NEED_AT_LEAST_2_SLIDES_TO_CREATE_A_SUMMARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your choices have been applied to {0} charts in this presentation..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your choices have been applied to {0} charts in this presentation{2}A copy of your presentation has been saved in the same folder{1}.
        /// </summary>
        public static string NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATIONYA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOUR_CHOICES_HAVE_BEEN_APPLIED_TO_X_CHARTS_IN_THIS_PRESENTATION" +
                        "YA_COPY_OF_YOUR_PRESENTATION_HAS_BEEN_SAVED_IN_THE_SAME_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your email was successfully updated..
        /// </summary>
        public static string NOTIFICATION_TEXT_YOUR_EMAIL_WAS_SUCCESSFULLY_UPDATED {
            get {
                return ResourceManager.GetString("NOTIFICATION_TEXT_YOUR_EMAIL_WAS_SUCCESSFULLY_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A file with the same name already exists at this location.
        /// </summary>
        public static string NOTIFICATION_TITLE_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_FILE_WITH_THE_SAME_NAME_ALREADY_EXISTS_AT_THIS_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A library has already been defined for this file.
        /// </summary>
        public static string NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A library has already been defined for this folder.
        /// </summary>
        public static string NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A map is already being edited. Please finish the data edition and close the map data workbook before editing data of another map..
        /// </summary>
        public static string NOTIFICATION_TITLE_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_AND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_A" +
                        "ND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A Mekko chart was created. Right-click it and select &quot;Edit Mekko chart&quot; to customize it..
        /// </summary>
        public static string NOTIFICATION_TITLE_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_CHART_TO_CUSTOMIZE_IT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_" +
                        "CHART_TO_CUSTOMIZE_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A Sankey chart was created. Right-click it and select &quot;Edit Sankey chart&quot; to customize it..
        /// </summary>
        public static string NOTIFICATION_TITLE_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKEY_CHART_TO_CUSTOMIZE_IT {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKE" +
                        "Y_CHART_TO_CUSTOMIZE_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A Tornado chart requires 3 columns: 1 for the categories names, and 2 for the series to compare..
        /// </summary>
        public static string NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE {
            get {
                return ResourceManager.GetString("NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_N" +
                        "AMES_AND_2_FOR_THE_SERIES_TO_COMPARE", resourceCulture);
            }
        }
    }
}

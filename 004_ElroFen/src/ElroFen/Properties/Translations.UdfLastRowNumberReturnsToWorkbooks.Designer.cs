namespace ElroFen.Properties {
    
    
    public partial class Translations {

        public static string UDF_LAST_ROW_NUMBER_RETURNS_THE_NUMBER_OF_THE_LAST_ROW_BOTTOM_RIGHT_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_LASTROWNUMBER_SHEET1_RETURNS_THE_VALUE_9 {
            get {
                return ResourceManager.GetString("UDF_LAST_ROW_NUMBER_RETURNS_THE_NUMBER_OF_THE_LAST_ROW_BOTTOM_RIGHT_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_LASTROWNUMBER_SHEET1_RETURNS_THE_VALUE_9", resourceCulture);
            }
        }

        public static string UDF_PERCENT_CHANGE_INITIAL_VALUE_BEFORE_THE_PERCENT_CHANGE {
            get {
                return ResourceManager.GetString("UDF_PERCENT_CHANGE_INITIAL_VALUE_BEFORE_THE_PERCENT_CHANGE", resourceCulture);
            }
        }

        public static string UDF_PERCENT_CHANGE_NEW_VALUE_AFTER_THE_PERCENT_CHANGE_IS_APPLIED {
            get {
                return ResourceManager.GetString("UDF_PERCENT_CHANGE_NEW_VALUE_AFTER_THE_PERCENT_CHANGE_IS_APPLIED", resourceCulture);
            }
        }

        public static string UDF_PERCENT_CHANGE_RETURNS_THE_PERCENTAGE_THAT_CHANGES_ONE_VALUE_INTO_ANOTHERXEXAMPLE_COLON_PERCENT_CHANGE_100_120_RETURNS_20 {
            get {
                return ResourceManager.GetString("UDF_PERCENT_CHANGE_RETURNS_THE_PERCENTAGE_THAT_CHANGES_ONE_VALUE_INTO_ANOTHERXEXAMPLE_COLON_PERCENT_CHANGE_100_120_RETURNS_20", resourceCulture);
            }
        }

        public static string UDF_RANGE_EXISTS_CHECKS_IF_THE_NAMED_RANGE_EXISTS_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_RANGEEXISTS_MYRANGE_RETURNS_THE_VALUE_TRUE_IF_THE_DEFINED_SHEET_HAS_A_RANGE_NAMED_MYRANGE_AND_RETURNS_FALSE_IF_NOT {
            get {
                return ResourceManager.GetString("UDF_RANGE_EXISTS_CHECKS_IF_THE_NAMED_RANGE_EXISTS_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_RANGEEXISTS_MYRANGE_RETURNS_THE_VALUE_TRUE_IF_THE_DEFINED_SHEET_HAS_A_RANGE_NAMED_MYRANGE_AND_RETURNS_FALSE_IF_NOT", resourceCulture);
            }
        }

        public static string UDF_RANGE_EXISTS_ENTER_THE_NAME_OF_THE_RANGE_YOU_ARE_LOOKING_FOR_RANGE_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_MATCHING_A_NAMED_RANGE_RANGE_NAMES_CAN_BE_FOUND_UNDER_FORMULAS_NAME_MANAGER {
            get {
                return ResourceManager.GetString("UDF_RANGE_EXISTS_ENTER_THE_NAME_OF_THE_RANGE_YOU_ARE_LOOKING_FOR_RANGE_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_MATCHING_A_NAMED_RANGE_RANGE_NAMES_CAN_BE_FOUND_UNDER_FORMULAS_NAME_MANAGER", resourceCulture);
            }
        }

        public static string UDF_RANGE_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_SHOULD_CONTAIN_THE_DESIRED_RANGE_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING {
            get {
                return ResourceManager.GetString("UDF_RANGE_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_SHOULD_CONTAIN_THE_DESIRED_RANGE_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING", resourceCulture);
            }
        }

        public static string UDF_RMS_ARRAY_OF_DATA_TO_WHICH_THE_RMS_FORMULA_IS_APPLIED {
            get {
                return ResourceManager.GetString("UDF_RMS_ARRAY_OF_DATA_TO_WHICH_THE_RMS_FORMULA_IS_APPLIED", resourceCulture);
            }
        }

        public static string UDF_RMS_RETURNS_THE_ROOT_MEAN_SQUARE_OF_A_SET_OF_DATA {
            get {
                return ResourceManager.GetString("UDF_RMS_RETURNS_THE_ROOT_MEAN_SQUARE_OF_A_SET_OF_DATA", resourceCulture);
            }
        }

        public static string UDF_SHAPE_EXISTS_CHECKS_IF_THE_NAMED_SHAPE_EXISTS_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_SHAPEEXISTS_RECTANGLE1_RETURNS_THE_VALUE_TRUE_IF_THE_DEFINED_SHEET_HAS_A_SHAPE_NAMED_RECTANGLE1_AND_RETURNS_FALSE_IF_NOT {
            get {
                return ResourceManager.GetString("UDF_SHAPE_EXISTS_CHECKS_IF_THE_NAMED_SHAPE_EXISTS_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_SHAPEEXISTS_RECTANGLE1_RETURNS_THE_VALUE_TRUE_IF_THE_DEFINED_SHEET_HAS_A_SHAPE_NAMED_RECTANGLE1_AND_RETURNS_FALSE_IF_NOT", resourceCulture);
            }
        }

        public static string UDF_SHAPE_EXISTS_ENTER_THE_NAME_OF_THE_SHAPE_YOU_ARE_LOOKING_FOR_SHAPE_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_MATCHING_A_NAMED_RANGE_SHAPE_NAMES_CAN_BE_FOUND_UNDER_FORMAT_SELECTION_PANE {
            get {
                return ResourceManager.GetString("UDF_SHAPE_EXISTS_ENTER_THE_NAME_OF_THE_SHAPE_YOU_ARE_LOOKING_FOR_SHAPE_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_MATCHING_A_NAMED_RANGE_SHAPE_NAMES_CAN_BE_FOUND_UNDER_FORMAT_SELECTION_PANE", resourceCulture);
            }
        }

        public static string UDF_SHAPE_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_SHOULD_CONTAIN_THE_DESIRED_SHAPE_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING {
            get {
                return ResourceManager.GetString("UDF_SHAPE_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_SHOULD_CONTAIN_THE_DESIRED_SHAPE_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING", resourceCulture);
            }
        }

        public static string UDF_SHEET_EXISTS_CHECKS_IF_THE_NAMED_SHAPE_SHEET_EXISTS_IN_THE_ACTIVE_WORKBOOKXEXAMPLE_COLON_SHEETEXISTS_SHEET1_RETURNS_THE_VALUE_TRUE_IF_THE_ACTIVE_WORKBOOK_HAS_A_SHEET_NAMED_SHEET1_AND_RETURNS_FALSE_IF_NOT {
            get {
                return ResourceManager.GetString("UDF_SHEET_EXISTS_CHECKS_IF_THE_NAMED_SHAPE_SHEET_EXISTS_IN_THE_ACTIVE_WORKBOOKXEXAMPLE_COLON_SHEETEXISTS_SHEET1_RETURNS_THE_VALUE_TRUE_IF_THE_ACTIVE_WORKBOOK_HAS_A_SHEET_NAMED_SHEET1_AND_RETURNS_FALSE_IF_NOT", resourceCulture);
            }
        }

        public static string UDF_SHEET_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_YOU_ARE_LOOKING_FOR_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING {
            get {
                return ResourceManager.GetString("UDF_SHEET_EXISTS_ENTER_THE_NAME_OF_THE_SHEET_THAT_YOU_ARE_LOOKING_FOR_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING", resourceCulture);
            }
        }

        public static string UDF_SHEET_NAME_PROVIDE_THE_REFERENCE_OF_ANY_CELL_IN_THE_SHEET_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_NAME {
            get {
                return ResourceManager.GetString("UDF_SHEET_NAME_PROVIDE_THE_REFERENCE_OF_ANY_CELL_IN_THE_SHEET_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_NAME", resourceCulture);
            }
        }

        public static string UDF_SHEET_NAME_RETURNS_THE_NAME_OF_THE_SHEET_THAT_CONTAINS_THE_REFERENCE_CELLXEXAMPLE_COLON_SHEETNAME_SHEET1A1_RETURNS_THE_VALUE_SHEET1 {
            get {
                return ResourceManager.GetString("UDF_SHEET_NAME_RETURNS_THE_NAME_OF_THE_SHEET_THAT_CONTAINS_THE_REFERENCE_CELLXEXAMPLE_COLON_SHEETNAME_SHEET1A1_RETURNS_THE_VALUE_SHEET1", resourceCulture);
            }
        }

        public static string UDF_SLICER_ITEMS_ALL_ITEMS {
            get {
                return ResourceManager.GetString("UDF_SLICER_ITEMS_ALL_ITEMS", resourceCulture);
            }
        }

        public static string UDF_SLICER_ITEMS_ENTER_THE_NAME_OF_THE_SLICER_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_SELECTED_ITEMS_SLICER_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_TO_FIND_A_SLICER_S_NAME_RIGHT_CLICK_IT_CLICK_SLICER_SETTINGS_AND_LOOK_FOR_NAME_TO_USE_IN_FORMULAS {
            get {
                return ResourceManager.GetString("UDF_SLICER_ITEMS_ENTER_THE_NAME_OF_THE_SLICER_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_SELECTED_ITEMS_SLICER_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING_TO_FIND_A_SLICER_S_NAME_RIGHT_CLICK_IT_CLICK_SLICER_SETTINGS_AND_LOOK_FOR_NAME_TO_USE_IN_FORMULAS", resourceCulture);
            }
        }

        public static string UDF_SLICER_ITEMS_NO_ITEMS_ARE_SELECTED_IN_THE_SLICER {
            get {
                return ResourceManager.GetString("UDF_SLICER_ITEMS_NO_ITEMS_ARE_SELECTED_IN_THE_SLICER", resourceCulture);
            }
        }

        public static string UDF_SLICER_ITEMS_NO_SLICER_WITH_THE_NAME_X_WAS_FOUND_TO_FIND_A_SLICER_S_NAME_RIGHT_CLICK_IT_CLICK_SLICER_SETTINGS_AND_LOOK_FOR_NAME_TO_USE_IN_FORMULAS {
            get {
                return ResourceManager.GetString("UDF_SLICER_ITEMS_NO_SLICER_WITH_THE_NAME_X_WAS_FOUND_TO_FIND_A_SLICER_S_NAME_RIGHT_CLICK_IT_CLICK_SLICER_SETTINGS_AND_LOOK_FOR_NAME_TO_USE_IN_FORMULAS", resourceCulture);
            }
        }

        public static string UDF_SLICER_ITEMS_RETURNS_THE_LIST_OF_ITEMS_SELECTED_IN_THE_DEFINED_SLICERXEXAMPLE_COLON_SLICERITEMS_SLICER_FIELD1_RETURNS_THE_LIST_OF_ALL_ITEMS_SELECTED_IN_THE_SLICER_SLICER_FIELD1_SEPARATED_BY_A_COMMA {
            get {
                return ResourceManager.GetString("UDF_SLICER_ITEMS_RETURNS_THE_LIST_OF_ITEMS_SELECTED_IN_THE_DEFINED_SLICERXEXAMPLE_COLON_SLICERITEMS_SLICER_FIELD1_RETURNS_THE_LIST_OF_ALL_ITEMS_SELECTED_IN_THE_SLICER_SLICER_FIELD1_SEPARATED_BY_A_COMMA", resourceCulture);
            }
        }

        public static string UDF_SUM_COLOR_PROVIDE_THE_REFERENCE_OF_A_CELL_THAT_HAS_THE_FILL_COLOR_YOU_WANT_TO_USE_AS_A_CONDITION_TO_SUM_NUMBERS {
            get {
                return ResourceManager.GetString("UDF_SUM_COLOR_PROVIDE_THE_REFERENCE_OF_A_CELL_THAT_HAS_THE_FILL_COLOR_YOU_WANT_TO_USE_AS_A_CONDITION_TO_SUM_NUMBERS", resourceCulture);
            }
        }

        public static string UDF_SUM_COLOR_PROVIDE_THE_REFERENCE_OF_THE_RANGE_THAT_CONTAINS_THE_VALUES_YOU_WANT_TO_SUM {
            get {
                return ResourceManager.GetString("UDF_SUM_COLOR_PROVIDE_THE_REFERENCE_OF_THE_RANGE_THAT_CONTAINS_THE_VALUES_YOU_WANT_TO_SUM", resourceCulture);
            }
        }

        public static string UDF_SUM_COLOR_RETURNS_THE_SUM_OF_THE_CELLS_IN_THE_SELECTED_RANGE_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_REFERENCE_CELLXEXAMPLE_COLON_SUMCOLOR_A1_COLOND10_A1_RETURNS_THE_SUM_OF_THE_CELLS_IN_A1_COLOND10_THAT_HAVE_THE_SAME_FILL_COLOR_AS_A1 {
            get {
                return ResourceManager.GetString("UDF_SUM_COLOR_RETURNS_THE_SUM_OF_THE_CELLS_IN_THE_SELECTED_RANGE_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_REFERENCE_CELLXEXAMPLE_COLON_SUMCOLOR_A1_COLOND10_A1_RETURNS_THE_SUM_OF_THE_CELLS_IN_A1_COLOND10_THAT_HAVE_THE_SAME_FILL_COLOR_AS_A1", resourceCulture);
            }
        }

        public static string UDF_SUM_FROM_ALL_SHEETS_PROVIDE_THE_REFERENCE_OF_THE_RANGE_THAT_CONTAINS_THE_DATA_YOU_WANT_TO_SUM_IN_ALL_SHEETS_OF_THE_WORKBOOK {
            get {
                return ResourceManager.GetString("UDF_SUM_FROM_ALL_SHEETS_PROVIDE_THE_REFERENCE_OF_THE_RANGE_THAT_CONTAINS_THE_DATA_YOU_WANT_TO_SUM_IN_ALL_SHEETS_OF_THE_WORKBOOK", resourceCulture);
            }
        }

        public static string UDF_SUM_FROM_ALL_SHEETS_RETURNS_THE_SUM_OF_THE_VALUES_IN_THE_REFERENCE_CELL_FOR_ALL_SHEETS_IN_THE_ACTIVE_WORKBOOKXEXAMPLE_COLON_SUMFROMALLSHEETS_A1_TRUE_RETURNS_THE_SUM_OF_THE_VALUES_IN_A1_FOR_ALL_SHEETS_OF_THE_WORKBOOK {
            get {
                return ResourceManager.GetString("UDF_SUM_FROM_ALL_SHEETS_RETURNS_THE_SUM_OF_THE_VALUES_IN_THE_REFERENCE_CELL_FOR_ALL_SHEETS_IN_THE_ACTIVE_WORKBOOKXEXAMPLE_COLON_SUMFROMALLSHEETS_A1_TRUE_RETURNS_THE_SUM_OF_THE_VALUES_IN_A1_FOR_ALL_SHEETS_OF_THE_WORKBOOK", resourceCulture);
            }
        }

        public static string UDF_SUM_FROM_ALL_SHEETS_TYPE_TRUE_IF_THE_SUM_SHOULD_INCLUDE_THE_CURRENT_SHEET_AND_FALSE_TO_EXCLUDE_IT_FROM_THE_SUM {
            get {
                return ResourceManager.GetString("UDF_SUM_FROM_ALL_SHEETS_TYPE_TRUE_IF_THE_SUM_SHOULD_INCLUDE_THE_CURRENT_SHEET_AND_FALSE_TO_EXCLUDE_IT_FROM_THE_SUM", resourceCulture);
            }
        }

        public static string UDF_USED_RANGE_ENTER_THE_NAME_OF_THE_SHEET_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_USED_RANGE_ADDRESS_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING {
            get {
                return ResourceManager.GetString("UDF_USED_RANGE_ENTER_THE_NAME_OF_THE_SHEET_OF_WHICH_YOU_WANT_TO_EXTRACT_THE_USED_RANGE_ADDRESS_SHEET_NAME_SHOULD_BE_PROVIDED_AS_A_TEXT_STRING", resourceCulture);
            }
        }

        public static string UDF_USED_RANGE_RETURNS_THE_ADDRESS_OF_THE_RANGE_THAT_IS_BEING_USED_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_USEDRANGE_SHEET1_RETURNS_A1_COLOND10_IF_THERE_IS_NO_DATA_IN_SHEET1_THAT_IS_BELOW_THE_10TH_ROW_OR_FURTHER_RIGHT_THAN_THE_D_COLUMN {
            get {
                return ResourceManager.GetString("UDF_USED_RANGE_RETURNS_THE_ADDRESS_OF_THE_RANGE_THAT_IS_BEING_USED_IN_THE_DEFINED_SHEETXEXAMPLE_COLON_USEDRANGE_SHEET1_RETURNS_A1_COLOND10_IF_THERE_IS_NO_DATA_IN_SHEET1_THAT_IS_BELOW_THE_10TH_ROW_OR_FURTHER_RIGHT_THAN_THE_D_COLUMN", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MAX_PROVIDE_THE_NUMBER_OF_THE_COLUMN_THAT_CONTAINS_THE_EXPECTED_RESULT {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MAX_PROVIDE_THE_NUMBER_OF_THE_COLUMN_THAT_CONTAINS_THE_EXPECTED_RESULT", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MAX_PROVIDE_THE_REFERENCE_OF_THE_CELL_CONTAINING_THE_KEY_FOR_WHICH_YOU_ARE_LOOKING_TO_THE_MAXIMUM_OF_CORRESPONDING_VALUES {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MAX_PROVIDE_THE_REFERENCE_OF_THE_CELL_CONTAINING_THE_KEY_FOR_WHICH_YOU_ARE_LOOKING_TO_THE_MAXIMUM_OF_CORRESPONDING_VALUES", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MAX_PROVIDE_THE_REFERENCE_OF_THE_RANGE_CONTAINING_THE_LOOKUP_VALUE_IN_THE_LEFTMOST_COLUMN_AND_THE_EXPECTED_RESULT_IN_ANY_OTHER_COLUMN {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MAX_PROVIDE_THE_REFERENCE_OF_THE_RANGE_CONTAINING_THE_LOOKUP_VALUE_IN_THE_LEFTMOST_COLUMN_AND_THE_EXPECTED_RESULT_IN_ANY_OTHER_COLUMN", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MAX_VLOOLUP_MAX_RETURNS_THE_MAXIMUM_VALUE_OF_ALL_RESULTS_THAT_MATCH_LOOKUP_VALUE {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MAX_VLOOLUP_MAX_RETURNS_THE_MAXIMUM_VALUE_OF_ALL_RESULTS_THAT_MATCH_LOOKUP_VALUE", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MIN_PROVIDE_THE_NUMBER_OF_THE_COLUMN_THAT_CONTAINS_THE_EXPECTED_RESULT {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MIN_PROVIDE_THE_NUMBER_OF_THE_COLUMN_THAT_CONTAINS_THE_EXPECTED_RESULT", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MIN_PROVIDE_THE_REFERENCE_OF_THE_CELL_CONTAINING_THE_KEY_FOR_WHICH_YOU_ARE_LOOKING_TO_THE_MINIMUM_OF_CORRESPONDING_VALUES {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MIN_PROVIDE_THE_REFERENCE_OF_THE_CELL_CONTAINING_THE_KEY_FOR_WHICH_YOU_ARE_LOOKING_TO_THE_MINIMUM_OF_CORRESPONDING_VALUES", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MIN_PROVIDE_THE_REFERENCE_OF_THE_RANGE_CONTAINING_THE_LOOKUP_VALUE_IN_THE_LEFTMOST_COLUMN_AND_THE_EXPECTED_RESULT_IN_ANY_OTHER_COLUMN {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MIN_PROVIDE_THE_REFERENCE_OF_THE_RANGE_CONTAINING_THE_LOOKUP_VALUE_IN_THE_LEFTMOST_COLUMN_AND_THE_EXPECTED_RESULT_IN_ANY_OTHER_COLUMN", resourceCulture);
            }
        }

        public static string UDF_VLOOKUP_MIN_VLOOLUP_MIN_RETURNS_THE_MINIMUM_VALUE_OF_ALL_RESULTS_THAT_MATCH_LOOKUP_VALUE {
            get {
                return ResourceManager.GetString("UDF_VLOOKUP_MIN_VLOOLUP_MIN_RETURNS_THE_MINIMUM_VALUE_OF_ALL_RESULTS_THAT_MATCH_LOOKUP_VALUE", resourceCulture);
            }
        }

        public static string UDF_WEIGHTED_AVERAGE_PROVIDE_THE_RANGE_CONTAINING_THE_VALUES_YOU_ARE_CALCULATING_THE_AVERAGE_OF {
            get {
                return ResourceManager.GetString("UDF_WEIGHTED_AVERAGE_PROVIDE_THE_RANGE_CONTAINING_THE_VALUES_YOU_ARE_CALCULATING_THE_AVERAGE_OF", resourceCulture);
            }
        }

        public static string UDF_WEIGHTED_AVERAGE_PROVIDE_THE_RANGE_CONTAINING_THE_WEIGHTS_FOR_THE_AVERAGE {
            get {
                return ResourceManager.GetString("UDF_WEIGHTED_AVERAGE_PROVIDE_THE_RANGE_CONTAINING_THE_WEIGHTS_FOR_THE_AVERAGE", resourceCulture);
            }
        }

        public static string UDF_WEIGHTED_AVERAGE_RETURNS_THE_AVERAGE_OF_VALUES_IN_A_COLUMN_WEIGHTED_BY_THE_VALUES_IN_ANOTHER_COLUMN {
            get {
                return ResourceManager.GetString("UDF_WEIGHTED_AVERAGE_RETURNS_THE_AVERAGE_OF_VALUES_IN_A_COLUMN_WEIGHTED_BY_THE_VALUES_IN_ANOTHER_COLUMN", resourceCulture);
            }
        }

        public static string UDF_WORD_N_PROVIDE_THE_POSITION_OF_THE_WORD_YOU_WANT_TO_EXTRACT_THE_VALUE_SHOULD_BE_AN_INTEGER {
            get {
                return ResourceManager.GetString("UDF_WORD_N_PROVIDE_THE_POSITION_OF_THE_WORD_YOU_WANT_TO_EXTRACT_THE_VALUE_SHOULD_BE_AN_INTEGER", resourceCulture);
            }
        }

        public static string UDF_WORD_N_RETURNS_THE_N_TH_WORD_FROM_A_TEXTXEXAMPLE_COLON_WORD_N_I_REALLY_LOVE_USING_POWER_USER_3_RETURNS_LOVE {
            get {
                return ResourceManager.GetString("UDF_WORD_N_RETURNS_THE_N_TH_WORD_FROM_A_TEXTXEXAMPLE_COLON_WORD_N_I_REALLY_LOVE_USING_POWER_USER_3_RETURNS_LOVE", resourceCulture);
            }
        }

        public static string UDF_WORD_N_TEXT_OR_REFERENCE_FROM_WHICH_YOU_WANT_TO_EXTRACT_THE_N_TH_WORD {
            get {
                return ResourceManager.GetString("UDF_WORD_N_TEXT_OR_REFERENCE_FROM_WHICH_YOU_WANT_TO_EXTRACT_THE_N_TH_WORD", resourceCulture);
            }
        }

        public static string UNABLE_TO_CREATE_A_TEMP_FILE_PLEASE_CLEAN_YOUR_TEMP_FOLDER_IN_APPDATA_LOCAL_TEMP {
            get {
                return ResourceManager.GetString("UNABLE_TO_CREATE_A_TEMP_FILE_PLEASE_CLEAN_YOUR_TEMP_FOLDER_IN_APPDATA_LOCAL_TEMP", resourceCulture);
            }
        }

        public static string UNABLE_TO_CREATE_A_TEMPORARY_FOLDER_PLEASE_CLEAN_YOUR_TEMPORARY_FOLDER_IN_APPDATA_LOCAL_TEMP {
            get {
                return ResourceManager.GetString("UNABLE_TO_CREATE_A_TEMPORARY_FOLDER_PLEASE_CLEAN_YOUR_TEMPORARY_FOLDER_IN_APPDATA_LOCAL_TEMP", resourceCulture);
            }
        }

        public static string UNABLE_TO_GET_THE_AGENDA_DESIGN_FROM_THE_PRESENTATION_OPERATION_CANCELLED {
            get {
                return ResourceManager.GetString("UNABLE_TO_GET_THE_AGENDA_DESIGN_FROM_THE_PRESENTATION_OPERATION_CANCELLED", resourceCulture);
            }
        }

        public static string UNDERLINE {
            get {
                return ResourceManager.GetString("UNDERLINE", resourceCulture);
            }
        }

        public static string UNDERLINE_TEXT_LINK_TO_MAKE_THE_LINK_VISIBLE {
            get {
                return ResourceManager.GetString("UNDERLINE_TEXT_LINK_TO_MAKE_THE_LINK_VISIBLE", resourceCulture);
            }
        }

        public static string UNDERLINE_TEXT_LINK_X_Y {
            get {
                return ResourceManager.GetString("UNDERLINE_TEXT_LINK_X_Y", resourceCulture);
            }
        }

        public static string UNDERLINE_TEXT_LINKS_TO_MAKE_THE_LINK_VISIBLE {
            get {
                return ResourceManager.GetString("UNDERLINE_TEXT_LINKS_TO_MAKE_THE_LINK_VISIBLE", resourceCulture);
            }
        }

        public static string UNHIDE_ALL_ROWS_AND_COLUMNS_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("UNHIDE_ALL_ROWS_AND_COLUMNS_IN_THE_ACTIVE_SHEET", resourceCulture);
            }
        }

        public static string UNIT {
            get {
                return ResourceManager.GetString("UNIT", resourceCulture);
            }
        }

        public static string UNKNOWN_LOWER {
            get {
                return ResourceManager.GetString("UNKNOWN_LOWER", resourceCulture);
            }
        }

        public static string UNMERGE {
            get {
                return ResourceManager.GetString("UNMERGE", resourceCulture);
            }
        }

        public static string UNMERGE_ALL {
            get {
                return ResourceManager.GetString("UNMERGE_ALL", resourceCulture);
            }
        }

        public static string UNMERGE_AND_FILL_DOWN {
            get {
                return ResourceManager.GetString("UNMERGE_AND_FILL_DOWN", resourceCulture);
            }
        }

        public static string UNMERGING_ALL {
            get {
                return ResourceManager.GetString("UNMERGING_ALL", resourceCulture);
            }
        }

        public static string UNMERGING_AND_FILL_DOWN_ALL {
            get {
                return ResourceManager.GetString("UNMERGING_AND_FILL_DOWN_ALL", resourceCulture);
            }
        }

        public static string UNPIVOT {
            get {
                return ResourceManager.GetString("UNPIVOT", resourceCulture);
            }
        }

        public static string UNPIVOT_TABLE_PROPER_CASE {
            get {
                return ResourceManager.GetString("UNPIVOT_TABLE_PROPER_CASE", resourceCulture);
            }
        }

        public static string UNSPLASH_PICTURES {
            get {
                return ResourceManager.GetString("UNSPLASH_PICTURES", resourceCulture);
            }
        }

        public static string UNUSED_LAYOUTS {
            get {
                return ResourceManager.GetString("UNUSED_LAYOUTS", resourceCulture);
            }
        }

        public static string UP {
            get {
                return ResourceManager.GetString("UP", resourceCulture);
            }
        }

        public static string UPDATE {
            get {
                return ResourceManager.GetString("UPDATE", resourceCulture);
            }
        }

        public static string UPDATE_AGENDA_PAGES {
            get {
                return ResourceManager.GetString("UPDATE_AGENDA_PAGES", resourceCulture);
            }
        }

        public static string UPDATE_ALL_LINKS {
            get {
                return ResourceManager.GetString("UPDATE_ALL_LINKS", resourceCulture);
            }
        }

        public static string UPDATE_ALL_LINKS_IN_THE_CURRENT_PRESENTATION {
            get {
                return ResourceManager.GetString("UPDATE_ALL_LINKS_IN_THE_CURRENT_PRESENTATION", resourceCulture);
            }
        }

        public static string UPDATE_ALL_LINKS_PROPER_CASE {
            get {
                return ResourceManager.GetString("UPDATE_ALL_LINKS_PROPER_CASE", resourceCulture);
            }
        }

        public static string UPDATE_COLOR {
            get {
                return ResourceManager.GetString("UPDATE_COLOR", resourceCulture);
            }
        }

        public static string UPDATE_EMAIL {
            get {
                return ResourceManager.GetString("UPDATE_EMAIL", resourceCulture);
            }
        }

        public static string UPDATE_LINK {
            get {
                return ResourceManager.GetString("UPDATE_LINK", resourceCulture);
            }
        }
        
        public static string UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE {
            get {
                return ResourceManager.GetString("UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE", resourceCulture);
            }
        }
        
        public static string UPPER_CASE {
            get {
                return ResourceManager.GetString("UPPER_CASE", resourceCulture);
            }
        }
        
        public static string UPPER_CASE_PROPER_CASE {
            get {
                return ResourceManager.GetString("UPPER_CASE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string VIEW_THE_LIST_OF_ADVANCED_FUNCTIONS_THAT_POWER_USER_ENABLES_YOU_TO_BRING_INTO_YOUR_SPREADSHEET {
            get {
                return ResourceManager.GetString("VIEW_THE_LIST_OF_ADVANCED_FUNCTIONS_THAT_POWER_USER_ENABLES_YOU_TO_BRING_INTO_YOUR_SPREADSHEET", resourceCulture);
            }
        }
        
        public static string WATERFALL_CHART {
            get {
                return ResourceManager.GetString("WATERFALL_CHART", resourceCulture);
            }
        }
        
        public static string WORD_MAIN_WINDOW_STATE_IS_UNKNOWN {
            get {
                return ResourceManager.GetString("WORD_MAIN_WINDOW_STATE_IS_UNKNOWN", resourceCulture);
            }
        }
        
        public static string WORKBOOK_X_NOT_FOUND_IN_THE_WORKBOOKS_COLLECTION {
            get {
                return ResourceManager.GetString("WORKBOOK_X_NOT_FOUND_IN_THE_WORKBOOKS_COLLECTION", resourceCulture);
            }
        }
        
        public static string WORKBOOKS {
            get {
                return ResourceManager.GetString("WORKBOOKS", resourceCulture);
            }
        }
    }
}

namespace ElroFen.Properties {
    public partial class Translations {
        
        /// <summary>
        ///   Looks up a localized string similar to Have you tried using our Alt+Z shortcuts? They make deadlines a piece of cake!.
        /// </summary>
        public static string HINT_NOTIFICATION_HAVE_YOU_TRIED_USING_OUR_ALT_Z_SHORTCUTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_HAVE_YOU_TRIED_USING_OUR_ALT_Z_SHORTCUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How much time do you waste every year in formatting? Get a premium license and start saving hours every week!.
        /// </summary>
        public static string HINT_NOTIFICATION_HOW_MUCH_TIME_DO_YOU_WASTE_EVERY_YEAR_IN_FORMATTING_GET_A_PREMIUM_LICENSE_AND_START_SAVING_HOURS_EVERY_WEEK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_HOW_MUCH_TIME_DO_YOU_WASTE_EVERY_YEAR_IN_FORMATTING_GET_A_PREMIUM_LICE" +
                        "NSE_AND_START_SAVING_HOURS_EVERY_WEEK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to animate texts, objects and videos in Microsoft PowerPoint&lt;x&gt;Click here to read.
        /// </summary>
        public static string HINT_NOTIFICATION_HOW_TO_ANIMATE_TEXTS_OBJECTS_AND_VIDEOS_IN_MICROSOFT_POWERPOINTXCLICK_HERE_TO_READ {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_HOW_TO_ANIMATE_TEXTS_OBJECTS_AND_VIDEOS_IN_MICROSOFT_POWERPOINTXCLICK_HE" +
                        "RE_TO_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you create dashboards, use slicers with pivot charts, it will allow the user to click on a specific year, product or KPI and see the charts automatically adjust!.
        /// </summary>
        public static string HINT_NOTIFICATION_IF_YOU_CREATE_DASHBOARDS_USE_SLICERS_WITH_PIVOT_CHARTS_IT_WILL_ALLOW_THE_USER_TO_CLICK_ON_A_SPECIFIC_YEAR_PRODUCT_OR_KPI_AND_SEE_THE_CHARTS_AUTOMATICALLY_ADJUST {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_IF_YOU_CREATE_DASHBOARDS_USE_SLICERS_WITH_PIVOT_CHARTS_IT_WILL_ALLOW_TH" +
                        "E_USER_TO_CLICK_ON_A_SPECIFIC_YEAR_PRODUCT_OR_KPI_AND_SEE_THE_CHARTS_AUTOMATICAL" +
                        "LY_ADJUST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you have a lot of formulas you can save time by calculating only the formulas in your selection with the premium version. Click here to learn more!.
        /// </summary>
        public static string HINT_NOTIFICATION_IF_YOU_HAVE_A_LOT_OF_FORMULAS_YOU_CAN_SAVE_TIME_BY_CALCULATING_ONLY_THE_FORMULAS_IN_YOUR_SELECTION_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_IF_YOU_HAVE_A_LOT_OF_FORMULAS_YOU_CAN_SAVE_TIME_BY_CALCULATING_ONLY_TH" +
                        "E_FORMULAS_IN_YOUR_SELECTION_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you have many objects you want to select use the &quot;Select Similar Shapes&quot; button in the Shapes group!.
        /// </summary>
        public static string HINT_NOTIFICATION_IF_YOU_HAVE_MANY_OBJECTS_YOU_WANT_TO_SELECT_USE_THE_SELECT_SIMILAR_SHAPES_BUTTON_IN_THE_SHAPES_GROUP {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_IF_YOU_HAVE_MANY_OBJECTS_YOU_WANT_TO_SELECT_USE_THE_SELECT_SIMILAR_SHAP" +
                        "ES_BUTTON_IN_THE_SHAPES_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you spend 30% of your working time on PowerPoint, Power User will save you 3 weeks every year! Click here to check our offers.
        /// </summary>
        public static string HINT_NOTIFICATION_IF_YOU_SPEND_30_OF_YOUR_WORKING_TIME_ON_POWERPOINT_POWER_USER_WILL_SAVE_YOU_3_WEEKS_EVERY_YEAR_CLICK_HERE_TO_CHECK_OUR_OFFERS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_IF_YOU_SPEND_30_OF_YOUR_WORKING_TIME_ON_POWERPOINT_POWER_USER_WILL_SAVE" +
                        "_YOU_3_WEEKS_EVERY_YEAR_CLICK_HERE_TO_CHECK_OUR_OFFERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If your spreadsheet takes too much time to calculate, use the &quot;Calculate Selection&quot; feature to calculate only the selected cells!.
        /// </summary>
        public static string HINT_NOTIFICATION_IF_YOUR_SPREADSHEET_TAKES_TOO_MUCH_TIME_TO_CALCULATE_USE_THE_CALCULATE_SELECTION_FEATURE_TO_CALCULATE_ONLY_THE_SELECTED_CELLS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_IF_YOUR_SPREADSHEET_TAKES_TOO_MUCH_TIME_TO_CALCULATE_USE_THE_CALCULATE" +
                        "_SELECTION_FEATURE_TO_CALCULATE_ONLY_THE_SELECTED_CELLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infographics: how to choose the best chart type to visualize your data&lt;x&gt;Windows &apos;96: How to setup your environment because there is confusion almost everywhere&lt;x&gt;Behind the scenes: the deepest secrets of PowerPoint revealed&lt;x&gt;Gifts 2019: 19 Excel templates and addins to change your life this year&lt;x&gt;What if your favorite character took you by the hand in a historical chart? And what if you could embed it in PowerPoint to pimp your immersive experience?&lt;x&gt;How to create a g [rest of string was truncated]&quot;;.
        /// </summary>
        public static string HINT_NOTIFICATION_INFOGRAPHICS_HOW_TO_CHOOSE_THE_BEST_CHART_TYPE_TO_VISUALIZE_YOUR_DATA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INFOGRAPHICS_HOW_TO_CHOOSE_THE_BEST_CHART_TYPE_TO_VISUALIZE_YOUR_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert new cells or new rows with ctrl+ and ctrl+/.
        /// </summary>
        public static string HINT_NOTIFICATION_INSERT_NEW_CELLS_OR_ROWS_WITH_CTRL_AND {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INSERT_NEW_CELLS_OR_ROWS_WITH_CTRL_AND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instantly create vertical or horizontal borders for your table with the premium version. Click here to learn more!.
        /// </summary>
        public static string HINT_NOTIFICATION_INSTANTLY_CREATE_VERTICAL_OR_HORIZONTAL_BORDERS_FOR_YOUR_TABLE_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INSTANTLY_CREATE_VERTICAL_OR_HORIZONTAL_BORDERS_FOR_YOUR_TABLE_WITH_THE_" +
                        "PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instantly straighten lines and arrows with the premium version of Power User. Click here to learn more!.
        /// </summary>
        public static string HINT_NOTIFICATION_INSTANTLY_STRAIGHTEN_LINES_AND_ARROWS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INSTANTLY_STRAIGHTEN_LINES_AND_ARROWS_WITH_THE_PREMIUM_VERSION_OF_POWER_" +
                        "USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instantly transform a double-entry table into a database with the Unpivot button!.
        /// </summary>
        public static string HINT_NOTIFICATION_INSTANTLY_TRANSFORM_A_DOUBLE_ENTRY_TABLE_INTO_A_DATABASE_WITH_THE_UNPIVOT_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INSTANTLY_TRANSFORM_A_DOUBLE_ENTRY_TABLE_INTO_A_DATABASE_WITH_THE_UNPIVO" +
                        "T_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instead of manually updating reports, use Power User to link your presentations to Excel data!.
        /// </summary>
        public static string HINT_NOTIFICATION_INSTEAD_OF_MANUALLY_UPDATING_REPORTS_USE_POWER_USER_TO_LINK_YOUR_PRESENTATIONS_TO_EXCEL_DATA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_INSTEAD_OF_MANUALLY_UPDATING_REPORTS_USE_POWER_USER_TO_LINK_YOUR_PRESENT" +
                        "ATIONS_TO_EXCEL_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn all the best keyboard shortcuts from the Info menu!.
        /// </summary>
        public static string HINT_NOTIFICATION_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FROM_THE_INFO_MENU {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FROM_THE_INFO_MENU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make shapes same height or same width with the 2 buttons in the size group!.
        /// </summary>
        public static string HINT_NOTIFICATION_MAKE_SHAPES_SAME_HEIGHT_OR_SAME_WIDTH_WITH_THE_2_BUTTONS_IN_THE_SIZE_GROUP {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_MAKE_SHAPES_SAME_HEIGHT_OR_SAME_WIDTH_WITH_THE_2_BUTTONS_IN_THE_SIZE_GRO" +
                        "UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mekko charts are great to represent the relative market shares of different companies!.
        /// </summary>
        public static string HINT_NOTIFICATION_MEKKO_CHARTS_ARE_GREAT_TO_REPRESENT_THE_RELATIVE_MARKET_SHARES_OF_DIFFERENT_COMPANIES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_MEKKO_CHARTS_ARE_GREAT_TO_REPRESENT_THE_RELATIVE_MARKET_SHARES_OF_DIFFERE" +
                        "NT_COMPANIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge and center cells with alt+h+m+c.
        /// </summary>
        public static string HINT_NOTIFICATION_MERGE_AND_CENTER_CELLS_WITH_ALT_H_M_C {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_MERGE_AND_CENTER_CELLS_WITH_ALT_H_M_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name your ranges or cells to make your formulas easier to understand. Look for &quot;Define Name&quot; in the &quot;Data&quot; tab!.
        /// </summary>
        public static string HINT_NOTIFICATION_NAME_YOUR_RANGES_OR_CELLS_TO_MAKE_YOUR_FORMULAS_EASIER_TO_UNDERSTAND_LOOK_FOR_DEFINE_NAME_IN_THE_DATA_TAB {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_NAME_YOUR_RANGES_OR_CELLS_TO_MAKE_YOUR_FORMULAS_EASIER_TO_UNDERSTAND_LOO" +
                        "K_FOR_DEFINE_NAME_IN_THE_DATA_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigate through the different sheets with ctrl+pageDown/pageUp!.
        /// </summary>
        public static string HINT_NOTIFICATION_NAVIGATE_THROUGH_THE_DIFFERENT_SHEETS_WITH_CTRL_AND_NEXTPAGE_PREVIOUSPAGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_NAVIGATE_THROUGH_THE_DIFFERENT_SHEETS_WITH_CTRL_AND_NEXTPAGE_PREVIOUSPAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need a range with a variable size? Name it with &quot;Define name&quot; and enter this formula: OFFSET($A$1;COUNTA($A$1:$A$25)-COUNTA($1:$1);) All your references will automatically adjust to integrate new rows or columns in your data!.
        /// </summary>
        public static string HINT_NOTIFICATION_NEED_A_RANGE_WITH_A_VARIABLE_SIZE_NAME_IT_WITH_DEFINE_NAME_AND_ENTER_THIS_FORMULA_OFFSET_A1_COUNTA_A_COLON_A_COUNTA_1_COLON1_ALL_YOUR_REFERENCES_WILL_AUTOMATICALLY_ADJUST_TO_INTEGRATE_NEW_ROWS_OR_COLUMNS_IN_YOUR_DATA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_NEED_A_RANGE_WITH_A_VARIABLE_SIZE_NAME_IT_WITH_DEFINE_NAME_AND_ENTER_TH" +
                        "IS_FORMULA_OFFSET_A1_COUNTA_A_COLON_A_COUNTA_1_COLON1_ALL_YOUR_REFERENCES_WILL_" +
                        "AUTOMATICALLY_ADJUST_TO_INTEGRATE_NEW_ROWS_OR_COLUMNS_IN_YOUR_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need to extract a few slides from your presentation? Check our Save Selected Slides and Send Selected Slides tools from the very right of the Ribbon!.
        /// </summary>
        public static string HINT_NOTIFICATION_NEED_TO_EXTRACT_A_FEW_SLIDES_FROM_YOUR_PRESENTATION_CHECK_OUR_SAVE_SELECTED_SLIDES_AND_SEND_SELECTED_SLIDES_TOOLS_FROM_THE_VERY_RIGHT_OF_THE_RIBBON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_NEED_TO_EXTRACT_A_FEW_SLIDES_FROM_YOUR_PRESENTATION_CHECK_OUR_SAVE_SELEC" +
                        "TED_SLIDES_AND_SEND_SELECTED_SLIDES_TOOLS_FROM_THE_VERY_RIGHT_OF_THE_RIBBON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need to show a project&apos;s timeline? Create a Gantt chart from the library!.
        /// </summary>
        public static string HINT_NOTIFICATION_NEED_TO_SHOW_A_PROJECT_S_TIMELINE_CREATE_A_GANTT_CHART_FROM_THE_LIBRARY {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_NEED_TO_SHOW_A_PROJECT_S_TIMELINE_CREATE_A_GANTT_CHART_FROM_THE_LIBRARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open the format dialog box with ctrl+shift+f!.
        /// </summary>
        public static string HINT_NOTIFICATION_OPEN_THE_FORMAT_DIALOG_BOX_WITH_CTRL_SHIFT_F {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_OPEN_THE_FORMAT_DIALOG_BOX_WITH_CTRL_SHIFT_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pivot charts are much better than regular charts. They can be refreshed, like pivot tables, to automatically adjust to new data!.
        /// </summary>
        public static string HINT_NOTIFICATION_PIVOT_CHARTS_ARE_MUCH_BETTER_THAN_REGULAR_CHARTS_THEY_CAN_BE_REFRESHED_LIKE_PIVOT_TABLES_TO_AUTOMATICALLY_ADJUST_TO_NEW_DATA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PIVOT_CHARTS_ARE_MUCH_BETTER_THAN_REGULAR_CHARTS_THEY_CAN_BE_REFRESHED_" +
                        "LIKE_PIVOT_TABLES_TO_AUTOMATICALLY_ADJUST_TO_NEW_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power User can integrate your corporate templates, libraries, tombstones and charts for complete brand consistency!.
        /// </summary>
        public static string HINT_NOTIFICATION_POWER_USER_CAN_INTEGRATE_YOUR_CORPORATE_TEMPLATES_LIBRARIES_TOMBSTONES_AND_CHARTS_FOR_COMPLETE_BRAND_CONSISTENCY {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_POWER_USER_CAN_INTEGRATE_YOUR_CORPORATE_TEMPLATES_LIBRARIES_TOMBSTONES_A" +
                        "ND_CHARTS_FOR_COMPLETE_BRAND_CONSISTENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power User links will survive if you move, rename or even email the files. Just open both the ppt and xls files and click &quot;update&quot; at any time to restore the links!.
        /// </summary>
        public static string HINT_NOTIFICATION_POWER_USER_LINKS_WILL_SURVIVE_IF_YOU_MOVE_RENAME_OR_EVEN_EMAIL_THE_FILES_JUST_OPEN_BOTH_THE_PPT_AND_XLS_FILES_AND_CLICK_UPDATE_AT_ANY_TIME_TO_RESTORE_THE_LINKS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_POWER_USER_LINKS_WILL_SURVIVE_IF_YOU_MOVE_RENAME_OR_EVEN_EMAIL_THE_FILE" +
                        "S_JUST_OPEN_BOTH_THE_PPT_AND_XLS_FILES_AND_CLICK_UPDATE_AT_ANY_TIME_TO_RESTORE_" +
                        "THE_LINKS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PowerPoint&apos;s deepest secrets revealed: read about tips that you didn&apos;t know!.
        /// </summary>
        public static string HINT_NOTIFICATION_POWERPOINT_S_DEEPEST_SECRETS_REVEALED_COLON_READ_ABOUT_THOSE_TIPS_TRICKS_YOU_DIDN_T_KNOW {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_POWERPOINT_S_DEEPEST_SECRETS_REVEALED_COLON_READ_ABOUT_THOSE_TIPS_TRICKS" +
                        "_YOU_DIDN_T_KNOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl+→ to move to the very right of the range!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_CTRL_AND_THE_RIGHT_ARROW_KEY_TO_MOVE_TO_THE_VERY_RIGHT_OF_THE_RANGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_CTRL_AND_THE_RIGHT_ARROW_KEY_TO_MOVE_TO_THE_VERY_RIGHT_OF_THE_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl+&apos; (Semi-column) to insert current date in a cell!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_CTRL_SEMI_COLON_TO_INSERT_CURRENT_DATE_IN_A_CELL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_CTRL_SEMI_COLON_TO_INSERT_CURRENT_DATE_IN_A_CELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl+shift+→ to select all cells to the right!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_CTRL_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_ALL_CELLS_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_CTRL_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_ALL_CELLS_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl+shift+c and ctrl+shift+v to copy/paste formats!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_CTRL_SHIFT_C_AND_CTRL_SHIFT_V_TO_COPY_PASTE_FORMATS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_CTRL_SHIFT_C_AND_CTRL_SHIFT_V_TO_COPY_PASTE_FORMATS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press ctrl+shift+;(Semi-column) to insert current time in a cell!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_CTRL_SHIFT_SEMI_COLON_TO_INSERT_CURRENT_TIME_IN_A_CELL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_CTRL_SHIFT_SEMI_COLON_TO_INSERT_CURRENT_TIME_IN_A_CELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press F12 if you need to save your presentation with a different name!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_F12_IF_YOU_NEED_TO_SAVE_YOUR_PRESENTATION_WITH_A_DIFFERENT_NAME {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_F12_IF_YOU_NEED_TO_SAVE_YOUR_PRESENTATION_WITH_A_DIFFERENT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press F12 to save your file under a different name!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_F12_TO_SAVE_YOUR_FILE_UNDER_A_DIFFERENT_NAME {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_F12_TO_SAVE_YOUR_FILE_UNDER_A_DIFFERENT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press f4 to repeat the last action you did!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press F5 to launch slide show and maj+F5 to launch it from current slide!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_F5_TO_LAUNCH_SLIDE_SHOW_AND_MAJ_F5_TO_LAUNCH_IT_FROM_CURRENT_SLIDE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_F5_TO_LAUNCH_SLIDE_SHOW_AND_MAJ_F5_TO_LAUNCH_IT_FROM_CURRENT_SLIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press F7 to check spelling.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_F7_TO_CHECK_SPELLING {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_F7_TO_CHECK_SPELLING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press shift+→ to select multiple cells to the right!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_MULTIPLE_CELLS_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_MULTIPLE_CELLS_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press shift+F3 to change case of selected text!.
        /// </summary>
        public static string HINT_NOTIFICATION_PRESS_SHIFT_F3_TO_CHANGE_CASE_OF_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_PRESS_SHIFT_F3_TO_CHANGE_CASE_OF_SELECTED_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quickly Paste a shape to all slides with the Stamps feature.
        /// </summary>
        public static string HINT_NOTIFICATION_QUICKLY_PASTE_A_SHAPE_TO_ALL_SLIDES_WITH_THE_STAMPS_FEATURE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_QUICKLY_PASTE_A_SHAPE_TO_ALL_SLIDES_WITH_THE_STAMPS_FEATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quickly sum the cells above by typing alt+= and alt + ↑ ↓ to move the range!.
        /// </summary>
        public static string HINT_NOTIFICATION_QUICKLY_SUM_THE_CELLS_ABOVE_BY_TYPING_ALT_AND {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_QUICKLY_SUM_THE_CELLS_ABOVE_BY_TYPING_ALT_AND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating diagrams are useful to evaluate a project or a process on multiple criteria!.
        /// </summary>
        public static string HINT_NOTIFICATION_RATING_DIAGRAMS_ARE_USEFUL_TO_EVALUATE_A_PROJECT_OR_A_PROCESS_ON_MULTIPLE_CRITERIA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RATING_DIAGRAMS_ARE_USEFUL_TO_EVALUATE_A_PROJECT_OR_A_PROCESS_ON_MULTIPLE" +
                        "_CRITERIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refer to a previous slide by inserting a smaller version of it with the mini slide button!.
        /// </summary>
        public static string HINT_NOTIFICATION_REFER_TO_A_PREVIOUS_SLIDE_BY_INSERTING_A_SMALLER_VERSION_OF_IT_WITH_THE_MINI_SLIDE_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_REFER_TO_A_PREVIOUS_SLIDE_BY_INSERTING_A_SMALLER_VERSION_OF_IT_WITH_THE_M" +
                        "INI_SLIDE_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember to regularly save your work with ctrl+s!.
        /// </summary>
        public static string HINT_NOTIFICATION_REMEMBER_TO_REGULARLY_SAVE_YOUR_WORK_WITH_CTRL_S {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_REMEMBER_TO_REGULARLY_SAVE_YOUR_WORK_WITH_CTRL_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename the active sheet with alt+h+o+r!.
        /// </summary>
        public static string HINT_NOTIFICATION_RENAME_THE_ACTIVE_SHEET_WITH_ALT_H_O_R {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RENAME_THE_ACTIVE_SHEET_WITH_ALT_H_O_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right-click a map to customize its values and format!.
        /// </summary>
        public static string HINT_NOTIFICATION_RIGHT_CLICK_A_MAP_TO_CUSTOMIZE_ITS_VALUES_AND_FORMAT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RIGHT_CLICK_A_MAP_TO_CUSTOMIZE_ITS_VALUES_AND_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right-click text to let the AI assistant automatically fix spelling and grammar for you!.
        /// </summary>
        public static string HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_AUTOMATICALLY_FIX_SPELLING_AND_GRAMMAR_FOR_YOU {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_AUTOMATICALLY_FIX_SPELLING_AND_" +
                        "GRAMMAR_FOR_YOU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right-click text to let the AI assistant rephrase it or change the tone of voice!.
        /// </summary>
        public static string HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_REPHRASE_IT_OR_CHANGE_THE_TONE_OF_VOICE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_REPHRASE_IT_OR_CHANGE_THE_TONE_" +
                        "OF_VOICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right-click text to let the AI assistant translate it into any language!.
        /// </summary>
        public static string HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_TRANSLATE_IT_INTO_ANY_LANGUAGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_TRANSLATE_IT_INTO_ANY_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret shortcut revealed: Use alt+shift+right/left arrow(s) to move your text up or down one level, based on the levels!.
        /// </summary>
        public static string HINT_NOTIFICATION_SECRET_SHORTCUT_REVEALED_USE_ALT_SHIFT_RIGHT_LEFT_ARROWS_TO_MOVE_YOUR_TEXT_UP_OR_DOWN_ONE_LEVEL_BASED_ON_THE_LEVELS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SECRET_SHORTCUT_REVEALED_USE_ALT_SHIFT_RIGHT_LEFT_ARROWS_TO_MOVE_YOUR_TE" +
                        "XT_UP_OR_DOWN_ONE_LEVEL_BASED_ON_THE_LEVELS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells with blue fill, or all cells in italic with our Select Cells feature!.
        /// </summary>
        public static string HINT_NOTIFICATION_SELECT_ALL_CELLS_WITH_BLUE_FILL_OR_ALL_CELLS_IN_ITALIC_WITH_OUR_SELECT_CELLS_FEATURE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SELECT_ALL_CELLS_WITH_BLUE_FILL_OR_ALL_CELLS_IN_ITALIC_WITH_OUR_SELECT_C" +
                        "ELLS_FEATURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the entire current column with ctrl+space!.
        /// </summary>
        public static string HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_COLUMN_WITH_CTRL_SPACE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_COLUMN_WITH_CTRL_SPACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the entire current row with shift+space!.
        /// </summary>
        public static string HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_ROW_WITH_SHIFT_SPACE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_ROW_WITH_SHIFT_SPACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the content of a data validation list by pressing alt+↓ (arrow down)!.
        /// </summary>
        public static string HINT_NOTIFICATION_SHOW_THE_CONTENT_OF_A_DATA_VALIDATION_LIST_BY_PRESSING_ALT_AND_THE_DOWN_ARROW_KEY {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SHOW_THE_CONTENT_OF_A_DATA_VALIDATION_LIST_BY_PRESSING_ALT_AND_THE_DOWN_" +
                        "ARROW_KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simplify formulas in the active worksheet by removing redundancies: click &quot;Clean Formulas&quot;, and &apos;Sheet1&apos;!A1 will be replaced by A1!.
        /// </summary>
        public static string HINT_NOTIFICATION_SIMPLIFY_FORMULAS_IN_THE_ACTIVE_WORKSHEET_BY_REMOVING_REDUNDANCIES_CLICK_CLEAN_FORMULAS_AND_SHEET1A1_WILL_BE_REPLACED_BY_A1 {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SIMPLIFY_FORMULAS_IN_THE_ACTIVE_WORKSHEET_BY_REMOVING_REDUNDANCIES_CLICK" +
                        "_CLEAN_FORMULAS_AND_SHEET1A1_WILL_BE_REPLACED_BY_A1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some unknown tips that save your time in Microsoft Excel&lt;x&gt;Click here to read!.
        /// </summary>
        public static string HINT_NOTIFICATION_SOME_UNKNOWN_TIPS_THAT_SAVE_YOUR_TIME_IN_MICROSOFT_EXCELXCLICK_HERE_TO_READ {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SOME_UNKNOWN_TIPS_THAT_SAVE_YOUR_TIME_IN_MICROSOFT_EXCELXCLICK_HERE_TO_R" +
                        "EAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stack your shapes with the stack buttons!.
        /// </summary>
        public static string HINT_NOTIFICATION_STACK_YOUR_SHAPES_WITH_THE_STACK_BUTTONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_STACK_YOUR_SHAPES_WITH_THE_STACK_BUTTONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successively alt+H+B+A to add borders to all selected cells!.
        /// </summary>
        public static string HINT_NOTIFICATION_SUCCESSIVELY_ALT_H_B_A_TO_ADD_BORDERS_TO_ALL_SELECTED_CELLS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SUCCESSIVELY_ALT_H_B_A_TO_ADD_BORDERS_TO_ALL_SELECTED_CELLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swap the position of 2 shapes with the premium version of Power User!.
        /// </summary>
        public static string HINT_NOTIFICATION_SWAP_THE_POSITION_OF_2_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_SWAP_THE_POSITION_OF_2_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The COUNTCOLOR function lets you count the number of cells with a specific color! Click the functions symbol next to the formula bar to see all the POWER USER functions!.
        /// </summary>
        public static string HINT_NOTIFICATION_THE_COUNTCOLOR_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_COUNTCOLOR_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_CELLS_WITH_A_SPECIF" +
                        "IC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER" +
                        "_USER_FUNCTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The COUNTUNIQUE function lets you count the number of unique values in a range! Click the functions symbol next to the formula bar to see all the POWER USER functions!.
        /// </summary>
        public static string HINT_NOTIFICATION_THE_COUNTUNIQUE_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_UNIQUE_VALUES_IN_A_RANGE_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_COUNTUNIQUE_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_UNIQUE_VALUES_IN_A" +
                        "_RANGE_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_U" +
                        "SER_FUNCTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The ISFORMULA function lets you check if a cell contains formulas or values! Click the functions symbol next to the formula bar to see all the POWER USER functions!.
        /// </summary>
        public static string HINT_NOTIFICATION_THE_ISFORMULA_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_CONTAINS_FORMULAS_OR_VALUES_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_ISFORMULA_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_CONTAINS_FORMULAS_OR_VAL" +
                        "UES_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER" +
                        "_FUNCTIONS", resourceCulture);
            }
        }
    }
}

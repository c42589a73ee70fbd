namespace ElroFen.Properties {
    using System;
    
    
    public partial class Translations {
        
        /// <summary>
        ///   The ISMERGED function lets you check if a cell is merged or not. Click the functions symbol next to the formula bar to see all the Power User functions. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_ISMERGED_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_IS_MERGED_OR_NOT_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_ISMERGED_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_IS_MERGED_OR_NOT_CLICK" +
                        "_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LASTCOLUMNNUMBER 機能を使えば、数式バーの隣にある機能シンボルをクリックして、シートで最後に何のデータが入っているカラムの行番号が入っているか見ることができます。ここをクリックして、すべてのパワーユーザー機能を見る。「LASTCOLUMNNUMBER 機能を使えば、数式バーの隣にある機能シンボルをクリックして、シートで最後に何のデータが入っているカラムの行番号が入っているか見るこ [残りの文字列は切り詰められました]&quot;; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_LASTCOLUMNNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_LASTCOLUMNNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_R" +
                        "OW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_S" +
                        "EE_ALL_THE_POWER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LASTROWNUMBER 機能を使えば、数式バーの隣にある機能シンボルをクリックして、シートで最後に何のデータが入っているロウの行番号が入っているか見ることができます。ここをクリックして、すべてのパワーユーザー機能を見る。「LASTROWNUMBER 機能を使えば、数式バーの隣にある機能シンボルをクリックして、シートで最後に何のデータが入っているロウの行番号が入っているか見ることが [残りの文字列は切り詰められました]&quot;; に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_LASTROWNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_LASTROWNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_" +
                        "WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE" +
                        "_ALL_THE_POWER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The Office Clipboard allows you to copy and save up to 24 items. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_OFFICE_CLIPBOARD_ALLOWS_YOU_TO_COPY_AND_SAVE_UP_TO_24_ITEMS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_OFFICE_CLIPBOARD_ALLOWS_YOU_TO_COPY_AND_SAVE_UP_TO_24_ITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The premium version allows you to remove all blank cells from your selection. Click here to learn more. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_PREMIUM_VERSION_ALLOWS_YOU_TO_REMOVE_ALL_BLANK_CELLS_FROM_YOUR_SELECTION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_PREMIUM_VERSION_ALLOWS_YOU_TO_REMOVE_ALL_BLANK_CELLS_FROM_YOUR_SE" +
                        "LECTION_CLICK_HERE_TO_LEARN_MORE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The premium version lets you copy and paste only visible cells from your selection. A great time saver. Click here to learn more. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_PREMIUM_VERSION_LETS_YOU_COPY_AND_PASTE_ONLY_VISIBLE_CELLS_FROM_YOUR_SELECTION_A_GREAT_TIME_SAVER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_PREMIUM_VERSION_LETS_YOU_COPY_AND_PASTE_ONLY_VISIBLE_CELLS_FROM_Y" +
                        "OUR_SELECTION_A_GREAT_TIME_SAVER_CLICK_HERE_TO_LEARN_MORE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The premium version of Power User gives you access to 7000 icons, templates, maps, and diagrams to create breathtaking presentations in just a few minutes. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_PREMIUM_VERSION_OF_POWER_USER_GIVES_YOU_ACCESS_TO_7_000_ICONS_TEMPLATES_MAPS_AND_DIAGRAMS_TO_CREATE_BREATHTAKING_PRESENTATIONS_IN_JUST_A_FEW_MINUTES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_PREMIUM_VERSION_OF_POWER_USER_GIVES_YOU_ACCESS_TO_7_000_ICONS_TEMP" +
                        "LATES_MAPS_AND_DIAGRAMS_TO_CREATE_BREATHTAKING_PRESENTATIONS_IN_JUST_A_FEW_MINUT" +
                        "ES" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The “Replace Color” feature in the Format menu lets you replace 1 color by another everywhere in your presentation. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_REPLACE_COLOR_FEATURE_IN_THE_FORMAT_MENU_LETS_YOU_REPLACE_1_COLOR_BY_ANOTHER_EVERYWHERE_IN_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_REPLACE_COLOR_FEATURE_IN_THE_FORMAT_MENU_LETS_YOU_REPLACE_1_COLOR_" +
                        "BY_ANOTHER_EVERYWHERE_IN_YOUR_PRESENTATION" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The Smart Painter is a very powerful formatting tool, allowing you to selectively paste any combination of format characteristics to one or multiple shapes. Click here to learn more. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_SMART_PAINTER_IS_A_VERY_POWERFUL_FORMATTING_TOOL_ALLOWING_YOU_TO_SELECTIVELY_PASTE_ANY_COMBINATION_OF_FORMAT_CHARACTERISTICS_TO_ONE_OR_MULTIPLE_SHAPES_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_SMART_PAINTER_IS_A_VERY_POWERFUL_FORMATTING_TOOL_ALLOWING_YOU_TO_S" +
                        "ELECTIVELY_PASTE_ANY_COMBINATION_OF_FORMAT_CHARACTERISTICS_TO_ONE_OR_MULTIPLE_SH" +
                        "APES_CLICK_HERE_TO_LEARN_MORE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUMCOLOR 機能を使えば、数式バーの隣にある機能シンボルをクリックして、特定のフォントカラーのセルをSUMすることができます。ここをクリックして、すべてのパワーユーザー機能を見る。 の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_SUMCOLOR_FUNCTION_LETS_YOU_SUM_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_SUMCOLOR_FUNCTION_LETS_YOU_SUM_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_" +
                        "THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUMFROMALLSHEETS 機能を使えば、数式バーの隣にある機能シンボルをクリックして、ワークブックのすべてのシートで範囲を対象にしたSUMが使えるようになります。ここをクリックして、すべてのパワーユーザー機能を見る。 の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_SUMFROMALLSHEETS_FUNCTION_LETS_YOU_SUM_A_RANGE_FOR_ALL_SHEETS_IN_YOUR_WORKBOOK_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_SUMFROMALLSHEETS_FUNCTION_LETS_YOU_SUM_A_RANGE_FOR_ALL_SHEETS_IN_Y" +
                        "OUR_WORKBOOK_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_PO" +
                        "WER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The “Tombstones” feature allows you to easily browse your firm&apos;s references and insert them perfectly formatted with your corporate design. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_TOMBSTONES_FEATURE_ALLOWS_YOU_TO_EASILY_BROWSE_YOUR_FIRM_S_REFERENCES_AND_INSERT_THEM_PERFECTLY_FORMATTED_WITH_YOUR_CORPORATE_DESIGN {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_TOMBSTONES_FEATURE_ALLOWS_YOU_TO_EASILY_BROWSE_YOUR_FIRM_S_REFEREN" +
                        "CES_AND_INSERT_THEM_PERFECTLY_FORMATTED_WITH_YOUR_CORPORATE_DESIGN" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USEDRANGE 機能を使えば、数式バーの隣にある機能シンボルをクリックして、シートで使われているレンジのアドレスが返されます。ここをクリックして、すべてのパワーユーザー機能を見る。 の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THE_USEDRANGE_FUNCTION_WILL_GIVE_YOU_THE_ADDRESS_OF_THE_ENTIRE_RANGE_BEING_USED_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_POWER_USER_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THE_USEDRANGE_FUNCTION_WILL_GIVE_YOU_THE_ADDRESS_OF_THE_ENTIRE_RANGE_" +
                        "BEING_USED_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SE" +
                        "E_ALL_THE_POWER_USER_FUNCTIONS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   This is the free version of Power User. Click here to learn more about the 95 tools that are only in the premium version. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THIS_IS_THE_FREE_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE_ABOUT_THE_95_TOOLS_THAT_ARE_ONLY_IN_THE_PREMIUM_VERSION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THIS_IS_THE_FREE_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE_ABOUT_T" +
                        "HE_95_TOOLS_THAT_ARE_ONLY_IN_THE_PREMIUM_VERSION" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   This template was inserted from Power User, the productivity add-in for PowerPoint, Excel & Word.Install Power User to access thousands of templates, icons, maps, diagrams, and charts with Power User.Visit the terms of license. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_POWER_USER_THE_PRODUCTIVITY_ADD_IN_FOR_POWERPOINT_EXCEL_AND_WORDXINSTALL_POWER_USER_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_POWER_USER_SAS_TERMS_OF_LICENSE_COLON_Z {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_POWER_USER_THE_PRODUCTIVITY_ADD_IN_FOR" +
                        "_POWERPOINT_EXCEL_AND_WORDXINSTALL_POWER_USER_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICON" +
                        "S_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_POWER_USER_SAS_TERMS_OF_LICEN" +
                        "SE_COLON_Z" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tired of F1 opening the help menu? You can disable the F1 shortcut from your Power User settings の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TIRED_OF_F1_OPENING_THE_HELP_MENU_YOU_CAN_DISABLE_THE_F1_SHORTCUT_FROM_YOUR_POWER_USER_SETTINGS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TIRED_OF_F1_OPENING_THE_HELP_MENU_YOU_CAN_DISABLE_THE_F1_SHORTCUT_FROM" +
                        "_YOUR_POWER_USER_SETTINGS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Power User Hint の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TITLE_POWER_USER_HINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TITLE_POWER_USER_HINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   To insert the Copyright symbol, enter (C). To insert the Trademark symbol, enter (TM). To insert the Registered symbol, enter (R). の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TO_INSERT_THE_COPYRIGHT_SYMBOL_ENTER_C_XTO_INSERT_THE_TRADEMARK_SYMBOL_ENTER_TM_XTO_INSERT_THE_REGISTERED_SYMBOL_ENTER_R {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TO_INSERT_THE_COPYRIGHT_SYMBOL_ENTER_C_XTO_INSERT_THE_TRADEMARK_SYMBOL" +
                        "_ENTER_TM_XTO_INSERT_THE_REGISTERED_SYMBOL_ENTER_R" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   To remove all empty cells in a range, click Delete Empty Cells の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TO_REMOVE_ALL_EMPTY_CELLS_IN_A_RANGE_CLICK_DELETE_EMPTY_CELLS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TO_REMOVE_ALL_EMPTY_CELLS_IN_A_RANGE_CLICK_DELETE_EMPTY_CELLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Turn absolute references formulas into relative references formulas using the “Absolute / Relative” button の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TURN_ABSOLUTE_REFERENCES_FORMULAS_INTO_RELATIVE_REFERENCES_FORMULAS_USING_THE_ABSOLUTE_RELATIVE_BUTTON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TURN_ABSOLUTE_REFERENCES_FORMULAS_INTO_RELATIVE_REFERENCES_FORMULAS_USI" +
                        "NG_THE_ABSOLUTE_RELATIVE_BUTTON" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type CTRL and &quot;-&quot; to delete the current selection. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_CTRL_AND_TO_DELETE_THE_CURRENT_SELECTION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_CTRL_AND_TO_DELETE_THE_CURRENT_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + H, B, N, to remove all borders in the selected range の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_N_TO_REMOVE_ALL_BORDERS_IN_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_N_TO_REMOVE_ALL_BORDERS_IN_THE_SELECTED_RANGE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + H, B, S to add external borders to the selected range の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_S_TO_ADD_EXTERNAL_BORDERS_TO_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_S_TO_ADD_EXTERNAL_BORDERS_TO_THE_SELECTED_RAN" +
                        "GE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + H, B, T to add thick borders to the selected range の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_T_TO_ADD_THICK_BORDERS_TO_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_T_TO_ADD_THICK_BORDERS_TO_THE_SELECTED_RANGE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + H, H, N, to remove the fill color in the selected cells の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_H_N_TO_REMOVE_THE_FILL_COLOR_IN_THE_SELECTED_CELLS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_H_N_TO_REMOVE_THE_FILL_COLOR_IN_THE_SELECTED_CE" +
                        "LLS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + N, T to create a table の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_T_TO_CREATE_A_TABLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_T_TO_CREATE_A_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type successively ALT + N, V to create a pivot table の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_V_TO_CREATE_A_PIVOT_TABLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_V_TO_CREATE_A_PIVOT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unlock all templates, icons, and editable maps with a Premium license の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_UNLOCK_ALL_TEMPLATES_ICONS_AND_EDITABLE_MAPS_WITH_A_PREMIUM_LICENSE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_UNLOCK_ALL_TEMPLATES_ICONS_AND_EDITABLE_MAPS_WITH_A_PREMIUM_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unmerge cells with ALT + H, M, U の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_UNMERGE_CELLS_WITH_ALT_H_M_U {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_UNMERGE_CELLS_WITH_ALT_H_M_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to find out how you can create dynamic charts linked to drop down lists の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO" +
                        "_DROP_DOWN_LISTS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn 12 reasons why you should definitely use Excel tables every time you can の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_" +
                        "TABLES_EVERY_TIME_YOU_CAN" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn about the specificity of each type of link you can create between Excel and PowerPoint の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_" +
                        "CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn everything about linking slides in PowerPoint の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn great tips on how to build an impressive Excel dashboard の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_" +
                        "DASHBOARD" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn how to create drop down lists in Excel の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn how to create simple or dynamic drop down lists in Excel の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS" +
                        "_IN_EXCEL" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn how to give a brilliant structure to your presentations with the pyramid principle の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESEN" +
                        "TATIONS_WITH_THE_PYRAMID_PRINCIPLE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn how to make your VLOOKUP function run hundred times faster with the DOUBLE VLOOKUP Trick の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_T" +
                        "IMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn smart ways to dramatically reduce the size of your files の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE_SIZE_OF_YOUR_FILES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE_SIZE_OF_Y" +
                        "OUR_FILES" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Click here to learn why you should absolutely name your ranges in Excel の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXC" +
                        "EL" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: Did you know you can create conditional or variable size drop down lists? Click here to learn how の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_" +
                        "LISTS_CLICK_HERE_TO_LEARN_HOW" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL: XLOOKUP just killed VLOOKUP: Everything to know about this major new Excel function X Click here to read の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_URL_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_URL_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJ" +
                        "OR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use ALT + H, V, F to paste as formulas の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_ALT_H_V_F_TO_PASTE_AS_FORMULAS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_ALT_H_V_F_TO_PASTE_AS_FORMULAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use ALT + H, V, V to paste as values の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_ALT_H_V_V_TO_PASTE_AS_VALUES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_ALT_H_V_V_TO_PASTE_AS_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use ALT + Shift + Up or ALT + Shift + Down to move items up or down in a bulleted or numbered list without having to cut and paste の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_ALT_SHIFT_UP_OR_ALT_SHIFT_DOWN_TO_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST_WITHOUT_HAVING_TO_CUT_AND_PASTE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_ALT_SHIFT_UP_OR_ALT_SHIFT_DOWN_TO_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLE" +
                        "TED_OR_NUMBERED_LIST_WITHOUT_HAVING_TO_CUT_AND_PASTE" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use center across instead of merge cells: the result will look equivalent, but without the inconvenient of merged cells の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_CENTER_ACROSS_INSTEAD_OF_MERGE_CELLS_COLON_THE_RESULT_WILL_LOOK_EQUIVALENT_BUT_WITHOUT_THE_INCONVENIENT_OF_MERGED_CELLS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_CENTER_ACROSS_INSTEAD_OF_MERGE_CELLS_COLON_THE_RESULT_WILL_LOOK_EQUI" +
                        "VALENT_BUT_WITHOUT_THE_INCONVENIENT_OF_MERGED_CELLS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use Copy paste visible cells only to save time when pasting filtered data from one column to another の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_COPY_PASTE_VISIBLE_CELLS_ONLY_TO_SAVE_TIME_WHEN_PASTING_FILTERED_DATA_FROM_ONE_COLUMN_TO_ANOTHER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_COPY_PASTE_VISIBLE_CELLS_ONLY_TO_SAVE_TIME_WHEN_PASTING_FILTERED_DA" +
                        "TA_FROM_ONE_COLUMN_TO_ANOTHER" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use CTRL + D to paste or extend a formula down の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_CTRL_D_TO_PASTE_OR_EXTEND_A_FORMULA_DOWN {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_CTRL_D_TO_PASTE_OR_EXTEND_A_FORMULA_DOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use CTRL + N to create a new workbook の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_CTRL_N_TO_CREATE_A_NEW_WORKBOOK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_CTRL_N_TO_CREATE_A_NEW_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use CTRL + R to paste or extend a formula to the right の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_CTRL_R_TO_PASTE_OR_EXTEND_A_FORMULA_TO_THE_RIGHT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_CTRL_R_TO_PASTE_OR_EXTEND_A_FORMULA_TO_THE_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use CTRL + Shift + % to format a number as percentage の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_CTRL_SHIFT_TO_FORMAT_A_NUMBER_AS_PERCENTAGE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_CTRL_SHIFT_TO_FORMAT_A_NUMBER_AS_PERCENTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use F3 to view and insert named ranges in a formula の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_F3_TO_VIEW_AND_INSERT_NAMED_RANGES_IN_A_FORMULA {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_F3_TO_VIEW_AND_INSERT_NAMED_RANGES_IN_A_FORMULA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use F8 to Activate The &quot;Selection Mode&quot;. Now moving with the arrow keys will add cells to your selection. Press again F8 to turn it off. の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_F8_TO_ACTIVATE_THE_SELECTION_MODE_NOW_MOVING_WITH_THE_ARROW_KEYS_WILL_ADD_CELLS_TO_YOUR_SELECTION_PRESS_AGAIN_F8_TO_TURN_IT_OFF {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_F8_TO_ACTIVATE_THE_SELECTION_MODE_NOW_MOVING_WITH_THE_ARROW_KEYS_W" +
                        "ILL_ADD_CELLS_TO_YOUR_SELECTION_PRESS_AGAIN_F8_TO_TURN_IT_OFF" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use our Copy &amp; Paste Chart Dimensions feature to perfectly equalize the size of two charts の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_OUR_COPY_PASTE_CHART_DIMENSIONS_FEATURE_TO_PERFECTLY_EQUALIZE_THE_SIZE_OF_TWO_CHARTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_OUR_COPY_PASTE_CHART_DIMENSIONS_FEATURE_TO_PERFECTLY_EQUALIZE_THE_S" +
                        "IZE_OF_TWO_CHARTS" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use sticky notes to keep notes or share comments with colleagues の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_STICKY_NOTES_TO_KEEP_NOTES_OR_SHARE_COMMENTS_WITH_COLLEAGUES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_STICKY_NOTES_TO_KEEP_NOTES_OR_SHARE_COMMENTS_WITH_COLLEAGUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use &quot;Swap Positions&quot; to swap the position of ranges, shapes or charts on your worksheet の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_SWAP_POSITIONS_TO_SWAP_THE_POSITION_OF_RANGES_SHAPES_OR_CHARTS_ON_YOUR_WORKSHEET {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_SWAP_POSITIONS_TO_SWAP_THE_POSITION_OF_RANGES_SHAPES_OR_CHARTS_ON_Y" +
                        "OUR_WORKSHEET" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use Text to Column in the Data Tab to split your data in different columns every time there is a coma, space, or any other separator の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_TEXT_TO_COLUMN_IN_THE_DATA_TAB_TO_SPLIT_YOUR_DATA_IN_DIFFERENT_COLUMNS_EVERY_TIME_THERE_IS_A_COMA_SPACE_OR_ANY_OTHER_SEPARATOR {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_TEXT_TO_COLUMN_IN_THE_DATA_TAB_TO_SPLIT_YOUR_DATA_IN_DIFFERENT_COLU" +
                        "MNS_EVERY_TIME_THERE_IS_A_COMA_SPACE_OR_ANY_OTHER_SEPARATOR" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use The &quot;Clean&quot; Pane to Compress Your Presentation and Reduce &quot;File Size&quot; の類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HINT_NOTIFICATION_USE_THE_CLEAN_PANE_TO_COMPRESS_YOUR_PRESENTATION_AND_REDUCE_FILE_SIZE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_USE_THE_CLEAN_PANE_TO_COMPRESS_YOUR_PRESENTATION_AND_REDUCE_FILE_SIZE", resourceCulture);
            }
        }
    }
}

namespace ElroFen.Properties {
    public partial class Translations {
        
        /// <summary>
        ///   Looks up a localized string similar to Browse millions of high-quality royalty free pictures from the library!.
        /// </summary>
        public static string HINT_NOTIFICATION_BROWSE_MILLIONS_OF_HIGH_QUALITY_ROYALTY_FREE_PICTURES_FROM_THE_LIBRARY {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_BROWSE_MILLIONS_OF_HIGH_QUALITY_ROYALTY_FREE_PICTURES_FRO" +
                        "M_THE_LIBRARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build charts in Excel, paste them in PowerPoint and click the &apos;Power User link&apos; button to create a robust link between the 2 so that you can then update your data in Excel and with one click in PowerPoint all your charts are automatically refreshed!.
        /// </summary>
        public static string HINT_NOTIFICATION_BUILD_CHARTS_IN_EXCEL_PASTE_THEM_IN_POWERPOINT_AND_CLICK_THE_POWER_USER_LINK_BUTTON_TO_CREATE_A_ROBUST_LINK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_BUILD_CHARTS_IN_EXCEL_PASTE_THEM_IN_POWERPOINT_AND_CLICK_" +
                        "THE_POWER_USER_LINK_BUTTON_TO_CREATE_A_ROBUST_LINK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the font for your entire presentation with the premium version of Power User: Click here to learn more.
        /// </summary>
        public static string HINT_NOTIFICATION_CHANGE_THE_FONT_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CHANGE_THE_FONT_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREM" +
                        "IUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Power User Chart&apos; allows you to edit charts massively! If you have many charts you might want to try it.
        /// </summary>
        public static string HINT_NOTIFICATION_CHART_ALLOWS_YOU_TO_EDIT_CHARTS_MASSIVELY_IF_YOU_HAVE_MANY_CHARTS_YOU_MIGHT_WANT_TO_TRY_IT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CHART_ALLOWS_YOU_TO_EDIT_CHARTS_MASSIVELY_IF_YOU_HAVE_MANY" +
                        "_CHARTS_YOU_MIGHT_WANT_TO_TRY_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &apos;Format Currency&apos; to instantly format numbers as K€ or M€.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_FORMAT_CURRENCY_TO_INSTANTLY_FORMAT_NUMBERS_AS_KX_OR_MX {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_FORMAT_CURRENCY_TO_INSTANTLY_FORMAT_NUMBERS_AS_KX_O" +
                        "R_MX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to discover 10 hidden features and tricks for Microsoft Word.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_MICROSOFT_WORD {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_M" +
                        "ICROSOFT_WORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to find out how you can create dynamic charts linked to drop down lists.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_L" +
                        "INKED_TO_DROP_DOWN_LISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn 12 reasons why you should definitely use Excel Tables every time you can!.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_" +
                        "USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn about the specificity of each type of link you can create between Excel and PowerPoint.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF" +
                        "_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn all the best keyboard shortcuts for Microsoft Word.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_MICROSOFT_WORD {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_M" +
                        "ICROSOFT_WORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn everything about linking slides in PowerPoint (simple links, robust links, create links from and to excel cells and easily update all your links).
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_PO" +
                        "WERPOINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn great tips on how to build an impressive Excel Dashboard?.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSI" +
                        "VE_EXCEL_DASHBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how a smart use of color theme can save you hours.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_A_SMART_USE_OF_COLOR_THEME_CAN_SAVE_YOU_HOURS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_A_SMART_USE_OF_COLOR_THEME_CAN_SAV" +
                        "E_YOU_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how Morph lets you create professional animations for PowerPoint in just a few seconds.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_MORPH_LETS_YOU_CREATE_PROFESSIONAL_ANIMATIONS_FOR_POWERPOINT_IN_JUST_A_FEW_SECONDS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_MORPH_LETS_YOU_CREATE_PROFESSIONAL" +
                        "_ANIMATIONS_FOR_POWERPOINT_IN_JUST_A_FEW_SECONDS", resourceCulture);
            }
        }
        
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to create Org Structure Charts in PowerPoint.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_ORG_CHARTS_IN_POWERPOINT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_ORG_CHARTS_IN_POWERPOINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to create simple or dynamic drop down lists in Excel.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_D" +
                        "OWN_LISTS_IN_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to customize the default Excel styles colors and fonts to match your brand and save hours.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CUSTOMIZE_THE_DEFAULT_EXCEL_STYLES_COLORS_AND_FONTS_TO_MATCH_YOUR_BRAND_AND_SAVE_HOURS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CUSTOMIZE_THE_DEFAULT_EXCEL_STY" +
                        "LES_COLORS_AND_FONTS_TO_MATCH_YOUR_BRAND_AND_SAVE_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to extract data from a PDF or a picture into an Excel table with OCR.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_EXTRACT_DATA_FROM_A_PDF_OR_A_PICTURE_INTO_AN_EXCEL_TABLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_EXTRACT_DATA_FROM_A_PDF_OR_A_PI" +
                        "CTURE_INTO_AN_EXCEL_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to freeze rows or columns with Excel Panes.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_FREEZE_ROWS_OR_COLUMNS_WITH_EXCEL_PANES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_FREEZE_ROWS_OR_COLUMNS_WITH_EXC" +
                        "EL_PANES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to give a brilliant structure to your presentations with the pyramid principle.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_" +
                        "YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to make your VLOOKUP function run hundred times faster with the double VLOOKUP trick.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN" +
                        "_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to paste charts from Excel to PowerPoint with the correct size and position for your slide in PowerPoint, every time.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_PASTE_CHARTS_FROM_EXCEL_TO_POWERPOINT_WITH_THE_CORRECT_SIZE_AND_POSITION_FOR_YOUR_SLIDE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_PASTE_CHARTS_FROM_EXCEL_TO_POWE" +
                        "RPOINT_WITH_THE_CORRECT_SIZE_AND_POSITION_FOR_YOUR_SLIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to use the new TEXTSPLIT / TEXTBEFORE and TEXTAFTER functions in Excel.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_NEW_TEXTSPLIT_TEXTBEFORE_AND_TEXTAFTER_FUNCTIONS_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_NEW_TEXTSPLIT_TEXTBEFOR" +
                        "E_AND_TEXTAFTER_FUNCTIONS_IN_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how to use the recently released PIVOTBY AND GROUPBY functions.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_RECENTLY_RELEASED_PIVOTBY_AND_GROUPBY_FUNCTIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_RECENTLY_RELEASED_PIVOT" +
                        "BY_AND_GROUPBY_FUNCTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how you can freeze rows and columns in Excel with Freeze Panes.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_FREEZE_ROWS_AND_COLUMNS_IN_EXCEL_WITH_FREEZE_PANES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_FREEZE_ROWS_AND_COLUMNS_I" +
                        "N_EXCEL_WITH_FREEZE_PANES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn how you can split your data into multiple columns with text to column.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_SPLIT_YOUR_DATA_INTO_MULTIPLE_COLUMNS_WITH_TEXT_TO_COLUMN {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_SPLIT_YOUR_DATA_INTO_MULTI" +
                        "PLE_COLUMNS_WITH_TEXT_TO_COLUMN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn smart ways to dramatically reduce the size of your files.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE_SIZE_OF_YOUR_FILES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE" +
                        "_SIZE_OF_YOUR_FILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to learn why you should absolutely name your ranges in Excel.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RA" +
                        "NGES_IN_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to read about the Excel formula error that initiated austerity policies after the crisis.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_HERE_TO_READ_ABOUT_THE_EXCEL_FORMULA_ERROR_THAT_INITIATED_AUSTERITY_POLICIES_AFTER_THE_CRISIS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_HERE_TO_READ_ABOUT_THE_EXCEL_FORMULA_ERROR_THAT_INIT" +
                        "IATED_AUSTERITY_POLICIES_AFTER_THE_CRISIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click on the &apos;lock&apos; button to avoid deforming pictures or shapes when resizing them.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_ON_THE_LOCK_BUTTON_TO_AVOID_DEFORMING_PICTURES_OR_SHAPES_WHEN_RESIZING_THEM {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_ON_THE_LOCK_BUTTON_TO_AVOID_DEFORMING_PICTURES_OR_S" +
                        "HAPES_WHEN_RESIZING_THEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &apos;save in library&apos; to save all selected slides in your library for future use.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_SAVE_IN_LIBRARY_TO_SAVE_ALL_SELECTED_SLIDES_IN_YOUR_LIBRARY_FOR_FUTURE_USE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_SAVE_IN_LIBRARY_TO_SAVE_ALL_SELECTED_SLIDES_IN_YOUR" +
                        "_LIBRARY_FOR_FUTURE_USE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &apos;Show All Cells&apos; to unhide every row and column in the active sheet.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_SHOW_ALL_CELLS_TO_UNHIDE_EVERY_ROW_AND_COLUMN_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_SHOW_ALL_CELLS_TO_UNHIDE_EVERY_ROW_AND_COLUMN_IN_TH" +
                        "E_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click the &apos;language&apos; button to change the auto correct language for all shapes on all slides of your presentation.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_THE_LANGUAGE_BUTTON_TO_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_ALL_SHAPES_ON_ALL_SLIDES_OF_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_THE_LANGUAGE_BUTTON_TO_CHANGE_THE_AUTO_CORRECT_LANGU" +
                        "AGE_FOR_ALL_SHAPES_ON_ALL_SLIDES_OF_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to learn how shape carousels let you create dynamic placeholders, clickable objects or multilingual presentations.
        /// </summary>
        public static string HINT_NOTIFICATION_CLICK_TO_LEARN_HOW_SHAPE_CAROUSELS_LET_YOU_CREATE_DYNAMIC_PLACEHOLDERS_CLICKABLE_OBJECTS_OR_MULTILINGUAL_PRESENTATIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CLICK_TO_LEARN_HOW_SHAPE_CAROUSELS_LET_YOU_CREATE_DYNAMIC" +
                        "_PLACEHOLDERS_CLICKABLE_OBJECTS_OR_MULTILINGUAL_PRESENTATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create amazing presentations for your boss or client,  click here to boost your presentation skills with a Premium license!.
        /// </summary>
        public static string HINT_NOTIFICATION_CREATE_AMAZING_PRESENTATIONS_FOR_YOUR_BOSS_OR_CLIENT_CLICK_HERE_TO_BOOST_YOUR_PRESENTATION_SKILLS_WITH_A_PREMIUM_LICENSE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CREATE_AMAZING_PRESENTATIONS_FOR_YOUR_BOSS_OR_CLIENT_CLIC" +
                        "K_HERE_TO_BOOST_YOUR_PRESENTATION_SKILLS_WITH_A_PREMIUM_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create dynamic pictures of any part of your spreadsheet with &apos;Create Linked Pictures&apos;.
        /// </summary>
        public static string HINT_NOTIFICATION_CREATE_DYNAMIC_PICTURES_OF_ANY_PART_OF_YOUR_SPREADSHEET_WITH_CREATE_LINKED_PICTURES {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CREATE_DYNAMIC_PICTURES_OF_ANY_PART_OF_YOUR_SPREADSHEET_W" +
                        "ITH_CREATE_LINKED_PICTURES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customize Keyboard Shortcuts: Did you know you can create custom keyboard shortcuts with Power User? Click the &apos;Command Center&apos; at the top left of the ribbon, click &apos;Commands&apos; and &apos;Keyboard Shortcuts&apos;, choose among the 50 most used commands and create your shortcut!.
        /// </summary>
        public static string HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CR" +
                        "EATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_" +
                        "TOP_LEFT_OF_THE_RIBBON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customize Keyboard Shortcuts: Ever wished there was a shortcut to align left? Just create it from the Command Center! Open &apos;Alignment.Align shapes to edge left&apos; and click your preferred shortcut!.
        /// </summary>
        public static string HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_EVER_WISHED_THERE_WAS_A_SHORTCUT_TO_ALIGN_LEFT_JUST_CREATE_IT_FROM_THE_COMMAND_CENTER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_EVER_WISHED_THERE_WAS_A_" +
                        "SHORTCUT_TO_ALIGN_LEFT_JUST_CREATE_IT_FROM_THE_COMMAND_CENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete The active sheet with alt H D S.
        /// </summary>
        public static string HINT_NOTIFICATION_DELETE_THE_ACTIVE_SHEET_WITH_ALT_H_D_S {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DELETE_THE_ACTIVE_SHEET_WITH_ALT_H_D_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know that Power User allows you to insert Sankey Charts in Excel? Try it!.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_ALLOWS_YOU_TO_INSERT_SANKEY_CHARTS_IN_EXCEL_TRY_IT {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_ALLOWS_YOU_TO_INSERT_SANKEY_C" +
                        "HARTS_IN_EXCEL_TRY_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know that Power User brings powerful new functions into Excel? Save time with SUMCOLOR, COUNTCOLOR, COUNTUNIQUE, VISIBLE, ISMERGED, HASFORMULAS and a lot more!.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_BRINGS_POWERFUL_NEW_FUNCTIONS_INTO_EXCEL_SAVE_TIME_WITH_SUMCOLOR_COUNTCOLOR_COUNTUNIQUE_COUNTVISIBLE_ISMERGED_HASFORMULAS_AND_A_LOT_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_BRINGS_POWERFUL_NEW_FUNCTIONS" +
                        "_INTO_EXCEL_SAVE_TIME_WITH_SUMCOLOR_COUNTCOLOR_COUNTUNIQUE_COUNTVISIBLE_ISMERGED" +
                        "_HASFORMULAS_AND_A_LOT_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know that you can download extra icons in the library or customize it with your own icons? Click here to see how.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_THAT_YOU_CAN_DOWNLOAD_EXTRA_ICONS_IN_THE_LIBRARY_OR_CUSTOMIZE_IT_WITH_YOUR_OWN_ICONS_CLICK_HERE_TO_SEE_HOW {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_THAT_YOU_CAN_DOWNLOAD_EXTRA_ICONS_IN_THE_LIBR" +
                        "ARY_OR_CUSTOMIZE_IT_WITH_YOUR_OWN_ICONS_CLICK_HERE_TO_SEE_HOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know you can add a value in a textbox and link it to an Excel cell. Right click a shape in PowerPoint and insert a link from the current Excel cell!.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_ADD_A_VALUE_IN_A_TEXTBOX_AND_LINK_IT_TO_AN_EXCEL_CELL_RIGHT_CLICK_A_SHAPE_IN_POWERPOINT_AND_INSERT_A_LINK_FROM_THE_CURRENT_EXCEL_CELL {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_ADD_A_VALUE_IN_A_TEXTBOX_AND_LINK_IT" +
                        "_TO_AN_EXCEL_CELL_RIGHT_CLICK_A_SHAPE_IN_POWERPOINT_AND_INSERT_A_LINK_FROM_THE_C" +
                        "URRENT_EXCEL_CELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know you can create conditional (or variable) size drop down lists? Click here to learn how!.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_" +
                        "DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know you can insert a new slide with ctrl M? Check our shortcuts list in the &apos;Info&apos; button from the &apos;Help&apos; group.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_INSERT_A_NEW_SLIDE_WITH_CTRL_M_CHECK_OUR_SHORTCUTS_LIST_IN_THE_INFO_BUTTON_FROM_THE_HELP_GROUP {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_INSERT_A_NEW_SLIDE_WITH_CTRL_M_CHECK" +
                        "_OUR_SHORTCUTS_LIST_IN_THE_INFO_BUTTON_FROM_THE_HELP_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know you can recover unsaved presentations? Click on &apos;File&apos;, scroll all the way down the list of recent presentations and at the bottom click on &apos;Recover Unsaved Presentations&apos;.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_RECOVER_UNSAVED_PRESENTATIONS_CLICK_ON_FILE_SCROLL_ALL_THE_WAY_DOWN_THE_LIST_OF_RECENT_PRESENTATIONS_AND_AT_THE_BOTTOM_CLICK_ON_RECOVER_UNSAVED_PRESENTATIONS {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_RECOVER_UNSAVED_PRESENTATIONS_CLICK_" +
                        "ON_FILE_SCROLL_ALL_THE_WAY_DOWN_THE_LIST_OF_RECENT_PRESENTATIONS_AND_AT_THE_BOTT" +
                        "OM_CLICK_ON_RECOVER_UNSAVED_PRESENTATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Did you know you could translate text directly from powerpoint ? Check the translate menu !.
        /// </summary>
        public static string HINT_NOTIFICATION_DID_YOU_KNOW_YOU_COULD_TRANSLATE_TEXT_DIRECTLY_FROM_POWERPOINT_CHECK_THE_TRANSLATE_MENU {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DID_YOU_KNOW_YOU_COULD_TRANSLATE_TEXT_DIRECTLY_FROM_POWERP" +
                        "OINT_CHECK_THE_TRANSLATE_MENU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you have an idea of additional features? Send us your Suggestion!.
        /// </summary>
        public static string HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SUGGESTION {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SU" +
                        "GGESTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you know the 4 rules for a great Powerpoint presentations? click here to read our article!.
        /// </summary>
        public static string HINT_NOTIFICATION_DO_YOU_KNOW_THE_4_RULES_FOR_A_GREAT_POWERPOINT_PRESENTATIONS_CLICK_HERE_TO_READ_OUR_ARTICLE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DO_YOU_KNOW_THE_4_RULES_FOR_A_GREAT_POWERPOINT_PRESENTATIO" +
                        "NS_CLICK_HERE_TO_READ_OUR_ARTICLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t want to use your mouse? Use SHIFT-F10 instead of the right click.
        /// </summary>
        public static string HINT_NOTIFICATION_DON_T_WANT_TO_USE_YOUR_MOUSE_USE_SHIFT_F10_INSTEAD_OF_THE_RIGHT_CLICK {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DON_T_WANT_TO_USE_YOUR_MOUSE_USE_SHIFT_F10_INSTEAD_OF_THE" +
                        "_RIGHT_CLICK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t waste time cropping pictures if you don&apos;t have to. Use the screen clipping button to take the exact screenshot you need.
        /// </summary>
        public static string HINT_NOTIFICATION_DON_T_WASTE_TIME_CROPPING_PICTURES_IF_YOU_DON_T_HAVE_TO_USE_THE_SCREEN_CLIPPING_BUTTON_TO_TAKE_THE_EXACT_SCREENSHOT_YOU_NEED {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_DON_T_WASTE_TIME_CROPPING_PICTURES_IF_YOU_DON_T_HAVE_TO_U" +
                        "SE_THE_SCREEN_CLIPPING_BUTTON_TO_TAKE_THE_EXACT_SCREENSHOT_YOU_NEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Easily format numbers, currencies and dates with the premium version: Click here to learn more.
        /// </summary>
        public static string HINT_NOTIFICATION_EASILY_FORMAT_NUMBERS_CURRENCIES_AND_DATES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_EASILY_FORMAT_NUMBERS_CURRENCIES_AND_DATES_WITH_THE_PREMIUM" +
                        "_VERSION_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ever experienced how painful it is to try to make 2 charts same size? Copy and paste chart size with the &apos;smart painter&apos;.
        /// </summary>
        public static string HINT_NOTIFICATION_EVER_EXPERIENCED_HOW_PAINFUL_IT_IS_TO_TRY_TO_MAKE_2_CHARTS_SAME_SIZE_COPY_AND_PASTE_CHART_SIZE_WITH_THE_SMART_PAINTER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_EVER_EXPERIENCED_HOW_PAINFUL_IT_IS_TO_TRY_TO_MAKE_2_CHART" +
                        "S_SAME_SIZE_COPY_AND_PASTE_CHART_SIZE_WITH_THE_SMART_PAINTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extend the size of the formula bar with ctrl shift u.
        /// </summary>
        public static string HINT_NOTIFICATION_EXTEND_THE_SIZE_OF_THE_FORMULA_BAR_WITH_CTRL_SHIFT_U {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_EXTEND_THE_SIZE_OF_THE_FORMULA_BAR_WITH_CTRL_SHIFT_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find all merged cells in your worksheet with the &apos;merged cells manager&apos;. You can then automatically unmerge them. Click here to learn more.
        /// </summary>
        public static string HINT_NOTIFICATION_FIND_ALL_MERGED_CELLS_IN_YOUR_WORKSHEET_WITH_THE_MERGED_CELLS_MANAGER_YOU_CAN_THEN_AUTOMATICALLY_UNMERGE_THEM_CLICK_HERE_TO_LEARN_MORE {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_FIND_ALL_MERGED_CELLS_IN_YOUR_WORKSHEET_WITH_THE_MERGED_C" +
                        "ELLS_MANAGER_YOU_CAN_THEN_AUTOMATICALLY_UNMERGE_THEM_CLICK_HERE_TO_LEARN_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Give several shapes the same height or width with the premium version of Power User!.
        /// </summary>
        public static string HINT_NOTIFICATION_GIVE_SEVERAL_SHAPES_THE_SAME_HEIGHT_OR_WIDTH_WITH_THE_PREMIUM_VERSION_OF_POWER_USER {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_GIVE_SEVERAL_SHAPES_THE_SAME_HEIGHT_OR_WIDTH_WITH_THE_PREM" +
                        "IUM_VERSION_OF_POWER_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Have a nice day !.
        /// </summary>
        public static string HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Have you tried the &apos;Templates&apos; button? You can pick really nice ready made slides to build beautiful presentations in no time.
        /// </summary>
        public static string HINT_NOTIFICATION_HAVE_YOU_TRIED_THE_TEMPLATES_BUTTON_YOU_CAN_PICK_REALLY_NICE_READY_MADE_SLIDES_TO_BUILD_BEAUTIFUL_PRESENTATIONS_IN_NO_TIME {
            get {
                return ResourceManager.GetString("HINT_NOTIFICATION_HAVE_YOU_TRIED_THE_TEMPLATES_BUTTON_YOU_CAN_PICK_REALLY_NI" +
                        "CE_READY_MADE_SLIDES_TO_BUILD_BEAUTIFUL_PRESENTATIONS_IN_NO_TIME", resourceCulture);
            }
        }
    }
}

namespace ElroFen.Properties {
    public partial class Translations {
        
        /// <summary>
        ///   Looks up a localized string similar to Rename presentation….
        /// </summary>
        public static string RENAME_PRESENTATION_PROPER {
            get {
                return ResourceManager.GetString("RENAME_PRESENTATION_PROPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename presentation….
        /// </summary>
        public static string RENAME_PRESENTATION_PROPER_CASE {
            get {
                return ResourceManager.GetString("RENAME_PRESENTATION_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename the current presentation (no need to close it first).
        /// </summary>
        public static string RENAME_THE_CURRENT_PRESENTATION_NO_NEED_TO_CLOSE_IT_FIRST {
            get {
                return ResourceManager.GetString("RENAME_THE_CURRENT_PRESENTATION_NO_NEED_TO_CLOSE_IT_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename the current Excel workbook (no need to close it first).
        /// </summary>
        public static string RENAME_THE_CURRENT_WORKBOOK_NO_NEED_TO_CLOSE_IT_FIRST {
            get {
                return ResourceManager.GetString("RENAME_THE_CURRENT_WORKBOOK_NO_NEED_TO_CLOSE_IT_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename workbook….
        /// </summary>
        public static string RENAME_WORKBOOK {
            get {
                return ResourceManager.GetString("RENAME_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename workbook….
        /// </summary>
        public static string RENAME_WORKBOOK_PROPER_CASE {
            get {
                return ResourceManager.GetString("RENAME_WORKBOOK_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase….
        /// </summary>
        public static string REPHRASE {
            get {
                return ResourceManager.GetString("REPHRASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in a more diplomatic tone.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_DIPLOMATIC_TONE {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_DIPLOMATIC_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in a more friendly tone.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_FRIENDLY_TONE {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_FRIENDLY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in a more neutral tone.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_NEUTRAL_TONE {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_NEUTRAL_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in a more professional tone.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_PROFESSIONAL_TONE {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_PROFESSIONAL_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in a more story-driven tone.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_STORY_DRIVEN_TONE {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_A_MORE_STORY_DRIVEN_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rephrase the selected text in bullet points.
        /// </summary>
        public static string REPHRASE_THE_SELECTED_TEXT_IN_BULLET_POINTS {
            get {
                return ResourceManager.GetString("REPHRASE_THE_SELECTED_TEXT_IN_BULLET_POINTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace a color by another everywhere in the presentation.
        /// </summary>
        public static string REPLACE_A_COLOR_BY_ANOTHER_EVERYWHERE_IN_THE_PRESENTATION {
            get {
                return ResourceManager.GetString("REPLACE_A_COLOR_BY_ANOTHER_EVERYWHERE_IN_THE_PRESENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace also the tints and shades of the selected color (ex: light blue = light red, medium blue = medium red, dark blue = dark red).
        /// </summary>
        public static string REPLACE_ALSO_THE_TINTS_AND_SHADES_OF_THE_SELECTED_COLOR_EX_COLON_LIGHT_BLUE_LIGHT_RED_MEDIUM_BLUE_MEDIUM_RED_DARK_BLUE_DARK_RED {
            get {
                return ResourceManager.GetString("REPLACE_ALSO_THE_TINTS_AND_SHADES_OF_THE_SELECTED_COLOR_EX_COLON_LIGHT_BLUE_LIGHT_RED_MEDIUM_BLUE_MEDIUM_RED_DARK_BLUE_DARK_RED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace color.
        /// </summary>
        public static string REPLACE_COLOR {
            get {
                return ResourceManager.GetString("REPLACE_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace color.
        /// </summary>
        public static string REPLACE_COLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("REPLACE_COLOR_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace fonts.
        /// </summary>
        public static string REPLACE_FONTS {
            get {
                return ResourceManager.GetString("REPLACE_FONTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replace
        ///     in:.
        /// </summary>
        public static string REPLACE_IN_COLON {
            get {
                return ResourceManager.GetString("REPLACE_IN_COLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Replacing colors from slide {0} to {1}….
        /// </summary>
        public static string REPLACING_COLORS_FROM_SLIDE_X_TO_Y {
            get {
                return ResourceManager.GetString("REPLACING_COLORS_FROM_SLIDE_X_TO_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset filters.
        /// </summary>
        public static string RESET_FILTERS {
            get {
                return ResourceManager.GetString("RESET_FILTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore default keyboard shortcut.
        /// </summary>
        public static string RESTORE_DEFAULT_KEYBOARD_SHORTCUT {
            get {
                return ResourceManager.GetString("RESTORE_DEFAULT_KEYBOARD_SHORTCUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving map data….
        /// </summary>
        public static string RETRIEVING_MAP_DATA {
            get {
                return ResourceManager.GetString("RETRIEVING_MAP_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reuse.
        /// </summary>
        public static string REUSE {
            get {
                return ResourceManager.GetString("REUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewording in progress….
        /// </summary>
        public static string REWORDING_IN_PROGRESS {
            get {
                return ResourceManager.GetString("REWORDING_IN_PROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RGB: {0} - {1} - {2}.
        /// </summary>
        public static string RGB_COLON_X_Y_Z {
            get {
                return ResourceManager.GetString("RGB_COLON_X_Y_Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        public static string RIGHT {
            get {
                return ResourceManager.GetString("RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round.
        /// </summary>
        public static string ROUND {
            get {
                return ResourceManager.GetString("ROUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row styles.
        /// </summary>
        public static string ROW_STYLES {
            get {
                return ResourceManager.GetString("ROW_STYLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rows.
        /// </summary>
        public static string ROWS {
            get {
                return ResourceManager.GetString("ROWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        public static string RUN {
            get {
                return ResourceManager.GetString("RUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Same spacing for rows and columns.
        /// </summary>
        public static string SAME_SPACING_FOR_ROWS_AND_COLUMNS {
            get {
                return ResourceManager.GetString("SAME_SPACING_FOR_ROWS_AND_COLUMNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sankey.
        /// </summary>
        public static string SANKEY {
            get {
                return ResourceManager.GetString("SANKEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sankey chart.
        /// </summary>
        public static string SANKEY_CHART {
            get {
                return ResourceManager.GetString("SANKEY_CHART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string SAVE {
            get {
                return ResourceManager.GetString("SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save all files.
        /// </summary>
        public static string SAVE_ALL_FILES {
            get {
                return ResourceManager.GetString("SAVE_ALL_FILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save all slides as pdf.
        /// </summary>
        public static string SAVE_ALL_SLIDES_AS_PDF {
            get {
                return ResourceManager.GetString("SAVE_ALL_SLIDES_AS_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save all slides as png.
        /// </summary>
        public static string SAVE_ALL_SLIDES_AS_PNG {
            get {
                return ResourceManager.GetString("SAVE_ALL_SLIDES_AS_PNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save all slides as ppsx.
        /// </summary>
        public static string SAVE_ALL_SLIDES_AS_PPSX {
            get {
                return ResourceManager.GetString("SAVE_ALL_SLIDES_AS_PPSX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save all slides as pptx.
        /// </summary>
        public static string SAVE_ALL_SLIDES_AS_PPTX {
            get {
                return ResourceManager.GetString("SAVE_ALL_SLIDES_AS_PPTX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and send.
        /// </summary>
        public static string SAVE_AND_SEND {
            get {
                return ResourceManager.GetString("SAVE_AND_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and send.
        /// </summary>
        public static string SAVE_AND_SEND_PROPER_CASE {
            get {
                return ResourceManager.GetString("SAVE_AND_SEND_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and send selected slides….
        /// </summary>
        public static string SAVE_AND_SEND_SELECTED_SLIDES {
            get {
                return ResourceManager.GetString("SAVE_AND_SEND_SELECTED_SLIDES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string SAVE_BTN {
            get {
                return ResourceManager.GetString("SAVE_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save in library.
        /// </summary>
        public static string SAVE_IN_LIBRARY {
            get {
                return ResourceManager.GetString("SAVE_IN_LIBRARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save in library.
        /// </summary>
        public static string SAVE_IN_LIBRARY_PROPER_CASE {
            get {
                return ResourceManager.GetString("SAVE_IN_LIBRARY_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save or send the slides currently selected or the entire presentation in pptx, pdf, ppsx or png format….
        /// </summary>
        public static string SAVE_OR_SEND_THE_SLIDES_CURRENTLY_SELECTED_OR_THE_ENTIRE_PRESENTATION_IN_PPTX_PDF_PPSX_OR_PNG_FORMAT {
            get {
                return ResourceManager.GetString("SAVE_OR_SEND_THE_SLIDES_CURRENTLY_SELECTED_OR_THE_ENTIRE_PRESENTATION_IN_PPTX_PDF_PPSX_OR_PNG_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save part or all of your presentation or send it by email….
        /// </summary>
        public static string SAVE_PART_OR_ALL_OF_YOUR_PRESENTATION_OR_SEND_IT_BY_EMAIL {
            get {
                return ResourceManager.GetString("SAVE_PART_OR_ALL_OF_YOUR_PRESENTATION_OR_SEND_IT_BY_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save selected slides as pdf.
        /// </summary>
        public static string SAVE_SELECTED_SLIDES_AS_PDF {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_SLIDES_AS_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save selected slides as png.
        /// </summary>
        public static string SAVE_SELECTED_SLIDES_AS_PNG {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_SLIDES_AS_PNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save selected slides as ppsx.
        /// </summary>
        public static string SAVE_SELECTED_SLIDES_AS_PPSX {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_SLIDES_AS_PPSX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save selected slides as pptx.
        /// </summary>
        public static string SAVE_SELECTED_SLIDES_AS_PPTX {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_SLIDES_AS_PPTX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save selected slides in “My templates”, you can then access them in the library anytime and from any presentation…..
        /// </summary>
        public static string SAVE_SELECTED_SLIDES_IN_MY_TEMPLATES_YOU_CAN_THEN_ACCESS_THEM_IN_THE_LIBRARY_ANYTIME_AND_FROM_ANY_PRESENTATION {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_SLIDES_IN_MY_TEMPLATES_YOU_CAN_THEN_ACCESS_THEM_IN_THE_LIBRARY_ANYTIME_AND_FROM_ANY_PRESENTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save &amp; send.
        /// </summary>
        public static string SAVE_SEND {
            get {
                return ResourceManager.GetString("SAVE_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the current workbook.
        /// </summary>
        public static string SAVE_THE_CURRENT_WORKBOOK {
            get {
                return ResourceManager.GetString("SAVE_THE_CURRENT_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save this workbook or send it by email….
        /// </summary>
        public static string SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL {
            get {
                return ResourceManager.GetString("SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save workbook….
        /// </summary>
        public static string SAVE_WORKBOOK {
            get {
                return ResourceManager.GetString("SAVE_WORKBOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save workbook….
        /// </summary>
        public static string SAVE_WORKBOOK_PROPER_CASE {
            get {
                return ResourceManager.GetString("SAVE_WORKBOOK_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save your personal power user libraries in.
        /// </summary>
        public static string SAVE_YOUR_PERSONAL_POWER_USER_LIBRARIES_IN {
            get {
                return ResourceManager.GetString("SAVE_YOUR_PERSONAL_POWER_USER_LIBRARIES_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string SEARCH {
            get {
                return ResourceManager.GetString("SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search in progress….
        /// </summary>
        public static string SEARCH_IN_PROGRESS {
            get {
                return ResourceManager.GetString("SEARCH_IN_PROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to „Searching „shape with font „““{0}“ on slide {1}….
        /// </summary>
        public static string SEARCHING_SHAPE_WITH_FONT_X_ON_SLIDE {
            get {
                return ResourceManager.GetString("SEARCHING_SHAPE_WITH_FONT_X_ON_SLIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section divider.
        /// </summary>
        public static string SECTION_DIVIDER {
            get {
                return ResourceManager.GetString("SECTION_DIVIDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section dividers options.
        /// </summary>
        public static string SECTION_DIVIDERS_OPTIONS {
            get {
                return ResourceManager.GetString("SECTION_DIVIDERS_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section name.
        /// </summary>
        public static string SECTION_NAME {
            get {
                return ResourceManager.GetString("SECTION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section numbers.
        /// </summary>
        public static string SECTION_NUMBERS {
            get {
                return ResourceManager.GetString("SECTION_NUMBERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See information about your power user license including associated email, current version, available updates, and the links to get in touch with us..
        /// </summary>
        public static string SEE_INFORMATION_ABOUT_YOUR_POWER_USER_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US {
            get {
                return ResourceManager.GetString("SEE_INFORMATION_ABOUT_YOUR_POWER_USER_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See next.
        /// </summary>
        public static string SEE_NEXT {
            get {
                return ResourceManager.GetString("SEE_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See previous.
        /// </summary>
        public static string SEE_PREVIOUS {
            get {
                return ResourceManager.GetString("SEE_PREVIOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See video tutorials.
        /// </summary>
        public static string SEE_VIDEO_TUTORIALS {
            get {
                return ResourceManager.GetString("SEE_VIDEO_TUTORIALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        public static string SELECT {
            get {
                return ResourceManager.GetString("SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a workbook file that contains the row styles to load.
        /// </summary>
        public static string SELECT_A_WORKBOOK_FILE_THAT_CONTAINS_THE_ROW_STYLES_TO_LOAD {
            get {
                return ResourceManager.GetString("SELECT_A_WORKBOOK_FILE_THAT_CONTAINS_THE_ROW_STYLES_TO_LOAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a “.xlsx” file to add in “My theme”:.
        /// </summary>
        public static string SELECT_A_X_FILE_TO_ADD_IN_MY_THEME_COLON {
            get {
                return ResourceManager.GetString("SELECT_A_X_FILE_TO_ADD_IN_MY_THEME_COLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select agenda level.
        /// </summary>
        public static string SELECT_AGENDA_LEVEL {
            get {
                return ResourceManager.GetString("SELECT_AGENDA_LEVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        public static string SELECT_ALL {
            get {
                return ResourceManager.GetString("SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells in the active sheet that have the same fill color as the currently selected cell.
        /// </summary>
        public static string SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_CURRENTLY_SELECTED_CELL {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_CURRENTLY_SELECTED_CELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells in the active sheet that have the same text color as the currently selected cell.
        /// </summary>
        public static string SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_TEXT_COLOR_AS_THE_CURRENTLY_SELECTED_CELL {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_TEXT_COLOR_AS_THE_CURRENTLY_SELECTED_CELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells in the active sheet with bold text.
        /// </summary>
        public static string SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_BOLD_TEXT {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_BOLD_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells in the active sheet with italic text.
        /// </summary>
        public static string SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_ITALIC_TEXT {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_ITALIC_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells in the active sheet with underlined text.
        /// </summary>
        public static string SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_UNDERLINED_TEXT {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_UNDERLINED_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all cells meeting specified condition.
        /// </summary>
        public static string SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION {
            get {
                return ResourceManager.GetString("SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all merged cells in the active sheet.
        /// </summary>
        public static string SELECT_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SELECT_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same fill color than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FILL_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FILL_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same font color than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same font size than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same font than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_FONT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same height than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_HEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_HEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same name than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_NAME_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_NAME_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline begin and outline end than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_AND_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_AND_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline begin than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_BEGIN_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline color than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_COLOR_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline dash than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_DASH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_DASH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline end than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_END_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same outline weight than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_WEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_OUTLINE_WEIGHT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same size than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_SIZE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same text than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TEXT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TEXT_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same type than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TYPE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_TYPE_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes in the current slide with the same width than the currently selected shapes (shapes must not be in a group).
        /// </summary>
        public static string SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_WIDTH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_IN_THE_CURRENT_SLIDE_WITH_THE_SAME_WIDTH_THAN_THE_CURRENTLY_SELECTED_SHAPES_SHAPES_MUST_NOT_BE_IN_A_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all shapes that match specific criteria.
        /// </summary>
        public static string SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA {
            get {
                return ResourceManager.GetString("SELECT_ALL_SHAPES_THAT_MATCH_SPECIFIC_CRITERIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all visible cells in the active sheet.
        /// </summary>
        public static string SELECT_ALL_VISIBLE_CELLS_IN_THE_ACTIVE_SHEET {
            get {
                return ResourceManager.GetString("SELECT_ALL_VISIBLE_CELLS_IN_THE_ACTIVE_SHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select almost identical colors.
        /// </summary>
        public static string SELECT_ALMOST_IDENTICAL_COLORS {
            get {
                return ResourceManager.GetString("SELECT_ALMOST_IDENTICAL_COLORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an image to add as a preview:.
        /// </summary>
        public static string SELECT_AN_IMAGE_TO_ADD_AS_A_PREVIEW_COLON {
            get {
                return ResourceManager.GetString("SELECT_AN_IMAGE_TO_ADD_AS_A_PREVIEW_COLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells.
        /// </summary>
        public static string SELECT_CELLS {
            get {
                return ResourceManager.GetString("SELECT_CELLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells meeting specified condition.
        /// </summary>
        public static string SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with bold text.
        /// </summary>
        public static string SELECT_CELLS_WITH_BOLD_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_BOLD_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with bold text.
        /// </summary>
        public static string SELECT_CELLS_WITH_BOLD_TEXT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_BOLD_TEXT_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with italic text.
        /// </summary>
        public static string SELECT_CELLS_WITH_ITALIC_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_ITALIC_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with italic text.
        /// </summary>
        public static string SELECT_CELLS_WITH_ITALIC_TEXT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_ITALIC_TEXT_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with same fill color.
        /// </summary>
        public static string SELECT_CELLS_WITH_SAME_FILL_COLOR {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_SAME_FILL_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with same fill color.
        /// </summary>
        public static string SELECT_CELLS_WITH_SAME_FILL_COLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_SAME_FILL_COLOR_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with same text color.
        /// </summary>
        public static string SELECT_CELLS_WITH_SAME_TEXT_COLOR {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_SAME_TEXT_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with same text color.
        /// </summary>
        public static string SELECT_CELLS_WITH_SAME_TEXT_COLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_SAME_TEXT_COLOR_PROPER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with underlined text.
        /// </summary>
        public static string SELECT_CELLS_WITH_UNDERLINED_TEXT {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_UNDERLINED_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select cells with underlined text.
        /// </summary>
        public static string SELECT_CELLS_WITH_UNDERLINED_TEXT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SELECT_CELLS_WITH_UNDERLINED_TEXT_PROPER_CASE", resourceCulture);
            }
        }
    }
}

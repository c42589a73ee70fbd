namespace ElroFen.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Translations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Translations() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElroFen.Properties.Translations", typeof(Translations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string _BLANK_ {
            get {
                return ResourceManager.GetString("(BLANK)", resourceCulture);
            }
        }
        
        public static string A_NEW_VERSION_OF_POWER_USER_IS_AVAILABLE {
            get {
                return ResourceManager.GetString("A_NEW_VERSION_OF_POWER_USER_IS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string ABOUT_YOUR_POWER_USER_LICENSE {
            get {
                return ResourceManager.GetString("ABOUT_YOUR_POWER_USER_LICENSE", resourceCulture);
            }
        }
        
        public static string ABOVE {
            get {
                return ResourceManager.GetString("ABOVE", resourceCulture);
            }
        }
        
        public static string ABSOLUTE_COLUMN_AND_ABSOLUTE_ROW_EX_A_1 {
            get {
                return ResourceManager.GetString("ABSOLUTE_COLUMN_AND_ABSOLUTE_ROW_EX_A_1", resourceCulture);
            }
        }
        
        public static string ABSOLUTE_COLUMN_AND_RELATIVE_ROW_EX_A1 {
            get {
                return ResourceManager.GetString("ABSOLUTE_COLUMN_AND_RELATIVE_ROW_EX_A1", resourceCulture);
            }
        }

        public static string ABSOLUTE_RELATIVE {
            get {
                return ResourceManager.GetString("ABSOLUTE_RELATIVE", resourceCulture);
            }
        }

        public static string ACCENT_1 {
            get {
                return ResourceManager.GetString("ACCENT_1", resourceCulture);
            }
        }
        
        public static string ACCENT_2 {
            get {
                return ResourceManager.GetString("ACCENT_2", resourceCulture);
            }
        }
        
        public static string ACCENT_3 {
            get {
                return ResourceManager.GetString("ACCENT_3", resourceCulture);
            }
        }
        
        public static string ACCENT_4 {
            get {
                return ResourceManager.GetString("ACCENT_4", resourceCulture);
            }
        }
        
        public static string ACCENT_5 {
            get {
                return ResourceManager.GetString("ACCENT_5", resourceCulture);
            }
        }
        
        public static string ACCENT_6 {
            get {
                return ResourceManager.GetString("ACCENT_6", resourceCulture);
            }
        }
        
        public static string ACCESSIBILITY {
            get {
                return ResourceManager.GetString("ACCESSIBILITY", resourceCulture);
            }
        }
        
        public static string ACCESSIBILITY_HELP {
            get {
                return ResourceManager.GetString("ACCESSIBILITY_HELP", resourceCulture);
            }
        }
        
        public static string ACTION {
            get {
                return ResourceManager.GetString("ACTION", resourceCulture);
            }
        }
        
        public static string ACTIVATE {
            get {
                return ResourceManager.GetString("ACTIVATE", resourceCulture);
            }
        }
        
        public static string ACTIVATE_AUTOFIT_TO_AUTOMATICALLY_ADJUST_THE_WIDTH_OF_YOUR_COLUMNS_BASED_ON_THE_QUANTITY_OF_TEXT_THEY_CONTAIN {
            get {
                return ResourceManager.GetString("ACTIVATE_AUTOFIT_TO_AUTOMATICALLY_ADJUST_THE_WIDTH_OF_YOUR_COLUMNS_BASED_ON_THE_QUANTITY_OF_TEXT_THEY_CONTAIN", resourceCulture);
            }
        }
        
        public static string ACTIVATE_POWER_USER_AND_UNLOCK_ADVANCED_FEATURES_FOR_POWERPOINT_EXCEL_WORD {
            get {
                return ResourceManager.GetString("ACTIVATE_POWER_USER_AND_UNLOCK_ADVANCED_FEATURES_FOR_POWERPOINT_EXCEL_WORD", resourceCulture);
            }
        }
        
        public static string ACTIVATE_THE_POINTER_TO_HIGHLIGHT_THE_ENTIRE_ROWS_AND_COLUMNS_IN_YOUR_SELECTION {
            get {
                return ResourceManager.GetString("ACTIVATE_THE_POINTER_TO_HIGHLIGHT_THE_ENTIRE_ROWS_AND_COLUMNS_IN_YOUR_SELECTION", resourceCulture);
            }
        }
        
        public static string ACTIVATE_X {
            get {
                return ResourceManager.GetString("ACTIVATE_X", resourceCulture);
            }
        }
        
        public static string ADD_A_FOOTER_THE_DATE_OR_SLIDE_NUMBERS_AT_THE_BOTTOM_OF_YOUR_SLIDES {
            get {
                return ResourceManager.GetString("ADD_A_FOOTER_THE_DATE_OR_SLIDE_NUMBERS_AT_THE_BOTTOM_OF_YOUR_SLIDES", resourceCulture);
            }
        }
        
        public static string ADD_A_PASSWORD_TO_PROTECT_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("ADD_A_PASSWORD_TO_PROTECT_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string ADD_A_PASSWORD_TO_PROTECT_YOUR_WORKBOOK {
            get {
                return ResourceManager.GetString("ADD_A_PASSWORD_TO_PROTECT_YOUR_WORKBOOK", resourceCulture);
            }
        }
        
        public static string ADD_A_PYRAMID_CELL {
            get {
                return ResourceManager.GetString("ADD_A_PYRAMID_CELL", resourceCulture);
            }
        }
        
        public static string ADD_A_PYRAMID_ROW {
            get {
                return ResourceManager.GetString("ADD_A_PYRAMID_ROW", resourceCulture);
            }
        }
        
        public static string ADD_A_ROW {
            get {
                return ResourceManager.GetString("ADD_A_ROW", resourceCulture);
            }
        }
        
        public static string ADD_A_SECTION_AFTER_CURRENT_SLIDE {
            get {
                return ResourceManager.GetString("ADD_A_SECTION_AFTER_CURRENT_SLIDE", resourceCulture);
            }
        }
        
        public static string ADD_ALL_BORDERS_TO_THE_SELECTION {
            get {
                return ResourceManager.GetString("ADD_ALL_BORDERS_TO_THE_SELECTION", resourceCulture);
            }
        }
        
        public static string ADD_AN_EXISTING_DOCUMENT_IN_MY_THEMES {
            get {
                return ResourceManager.GetString("ADD_AN_EXISTING_DOCUMENT_IN_MY_THEMES", resourceCulture);
            }
        }
        
        public static string ADD_ARROW {
            get {
                return ResourceManager.GetString("ADD_ARROW", resourceCulture);
            }
        }
        
        public static string ADD_CHARACTERS {
            get {
                return ResourceManager.GetString("ADD_CHARACTERS", resourceCulture);
            }
        }
        
        public static string ADD_CHARACTERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("ADD_CHARACTERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string ADD_CHEVRON {
            get {
                return ResourceManager.GetString("ADD_CHEVRON", resourceCulture);
            }
        }
        
        public static string ADD_CUSTOM_CHARACTERS_AT_A_SPECIFIED_POSITION_WITHIN_AN_EXISTING_STRING_OF_TEXT {
            get {
                return ResourceManager.GetString("ADD_CUSTOM_CHARACTERS_AT_A_SPECIFIED_POSITION_WITHIN_AN_EXISTING_STRING_OF_TEXT", resourceCulture);
            }
        }
        
        public static string ADD_HORIZONTAL_BORDERS_TO_THE_SELECTION {
            get {
                return ResourceManager.GetString("ADD_HORIZONTAL_BORDERS_TO_THE_SELECTION", resourceCulture);
            }
        }
        
        public static string ADD_KEYBOARD_SHORTCUT {
            get {
                return ResourceManager.GetString("ADD_KEYBOARD_SHORTCUT", resourceCulture);
            }
        }
        
        public static string ADD_LEVEL_X {
            get {
                return ResourceManager.GetString("ADD_LEVEL_X", resourceCulture);
            }
        }
        
        public static string ADD_LIBRARY {
            get {
                return ResourceManager.GetString("ADD_LIBRARY", resourceCulture);
            }
        }
        
        public static string ADD_MINI_SLIDE {
            get {
                return ResourceManager.GetString("ADD_MINI_SLIDE", resourceCulture);
            }
        }
        
        public static string ADD_NEW_SECTION {
            get {
                return ResourceManager.GetString("ADD_NEW_SECTION", resourceCulture);
            }
        }
        
        public static string ADD_NOTES_WHEN_TEMPLATES_OR_AGENDA_PAGES_ARE_INSERTED {
            get {
                return ResourceManager.GetString("ADD_NOTES_WHEN_TEMPLATES_OR_AGENDA_PAGES_ARE_INSERTED", resourceCulture);
            }
        }
        
        public static string ADD_OR_REMOVE_CHARACTERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("ADD_OR_REMOVE_CHARACTERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE", resourceCulture);
            }
        }
        
        public static string ADD_PASSWORD {
            get {
                return ResourceManager.GetString("ADD_PASSWORD", resourceCulture);
            }
        }
        
        public static string ADD_PASSWORD_PROPER_CASE {
            get {
                return ResourceManager.GetString("ADD_PASSWORD_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string ADD_PLACEHOLDER_FOR {
            get {
                return ResourceManager.GetString("ADD_PLACEHOLDER_FOR", resourceCulture);
            }
        }
        
        public static string ADD_PROGRESS_TOOL {
            get {
                return ResourceManager.GetString("ADD_PROGRESS_TOOL", resourceCulture);
            }
        }
        
        public static string ADD_STICKY_NOTES {
            get {
                return ResourceManager.GetString("ADD_STICKY_NOTES", resourceCulture);
            }
        }
        
        public static string ADD_SUMMARY {
            get {
                return ResourceManager.GetString("ADD_SUMMARY", resourceCulture);
            }
        }
        
        public static string ADD_TREND_ARROW {
            get {
                return ResourceManager.GetString("ADD_TREND_ARROW", resourceCulture);
            }
        }
        
        public static string ADD_VERTICAL_BORDERS_TO_THE_SELECTION {
            get {
                return ResourceManager.GetString("ADD_VERTICAL_BORDERS_TO_THE_SELECTION", resourceCulture);
            }
        }
        
        public static string ADJUST_LINES_OR_ARROWS_SO_THAT_THEY_ARE_VERTICAL_OR_HORIZONTAL {
            get {
                return ResourceManager.GetString("ADJUST_LINES_OR_ARROWS_SO_THAT_THEY_ARE_VERTICAL_OR_HORIZONTAL", resourceCulture);
            }
        }
        
        public static string ADVANCED_FUNCTIONS {
            get {
                return ResourceManager.GetString("ADVANCED_FUNCTIONS", resourceCulture);
            }
        }
        
        public static string ADVANCED_FUNCTIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("ADVANCED_FUNCTIONS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string AERIAL_VIEW {
            get {
                return ResourceManager.GetString("AERIAL_VIEW", resourceCulture);
            }
        }
        
        public static string AFTER {
            get {
                return ResourceManager.GetString("AFTER", resourceCulture);
            }
        }
        
        public static string AGENDA {
            get {
                return ResourceManager.GetString("AGENDA", resourceCulture);
            }
        }
        
        public static string AGENDA_ALL_SECTIONS_DIVIDERS {
            get {
                return ResourceManager.GetString("AGENDA_ALL_SECTIONS_DIVIDERS", resourceCulture);
            }
        }
        
        public static string AGENDA_CURRENT_SECTION_DIVIDERS {
            get {
                return ResourceManager.GetString("AGENDA_CURRENT_SECTION_DIVIDERS", resourceCulture);
            }
        }
        
        public static string AGENDA_DESIGNER_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("AGENDA_DESIGNER_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string AGENDA_HELP_ADD_A_REMINDER_OF_THE_CURRENT_SECTION_THE_PRESENTATION_S_ENTIRE_AGENDA_VISIBLE_ON_ALL_SLIDES_TO_DIFFERENTIATE_BREADCRUMBS_BY_LAYOUT_GO_TO_SLIDE_MASTER_VIEW_RIGHT_CLICK_A_LAYOUT_AND_HIT_X_Y {
            get {
                return ResourceManager.GetString("AGENDA_HELP_ADD_A_REMINDER_OF_THE_CURRENT_SECTION_THE_PRESENTATION_S_ENTIRE_AGENDA_VISIBLE_ON_ALL_SLIDES_TO_DIFFERENTIATE_BREADCRUMBS_BY_LAYOUT_GO_TO_SLIDE_MASTER_VIEW_RIGHT_CLICK_A_LAYOUT_AND_HIT_X_Y", resourceCulture);
            }
        }
        
        public static string AGENDA_HELP_ADD_A_TABLE_OF_CONTENTS_SLIDE_AT_THE_BEGINNING_OF_THE_PRESENTATION_BEFORE_THE_FIRST_SECTION {
            get {
                return ResourceManager.GetString("AGENDA_HELP_ADD_A_TABLE_OF_CONTENTS_SLIDE_AT_THE_BEGINNING_OF_THE_PRESENTATION_BEFORE_THE_FIRST_SECTION", resourceCulture);
            }
        }
        
        public static string AGENDA_HELP_SECTION_DIVIDERS_ARE_TABLE_OF_CONTENTS_SLIDES_HIGHLIGHTING_THE_NEXT_SECTION {
            get {
                return ResourceManager.GetString("AGENDA_HELP_SECTION_DIVIDERS_ARE_TABLE_OF_CONTENTS_SLIDES_HIGHLIGHTING_THE_NEXT_SECTION", resourceCulture);
            }
        }
        
        public static string AGENDA_HELP_SECTION_DIVIDERS_ONLY_SHOW_THE_NEXT_SECTION_NAME {
            get {
                return ResourceManager.GetString("AGENDA_HELP_SECTION_DIVIDERS_ONLY_SHOW_THE_NEXT_SECTION_NAME", resourceCulture);
            }
        }

        public static string AGENDA_IS_UP_TO_DATE {
            get {
                return ResourceManager.GetString("AGENDA_IS_UP_TO_DATE", resourceCulture);
            }
        }
        
        public static string AGENDA_ITEMS {
            get {
                return ResourceManager.GetString("AGENDA_ITEMS", resourceCulture);
            }
        }
        
        public static string AGENDA_PROPER_CASE {
            get {
                return ResourceManager.GetString("AGENDA_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string AGENDA_TABLE {
            get {
                return ResourceManager.GetString("AGENDA_TABLE", resourceCulture);
            }
        }
        
        public static string AGENDA_TITLE {
            get {
                return ResourceManager.GetString("AGENDA_TITLE", resourceCulture);
            }
        }

        public static string AI_ASSISTANT {
            get {
                return ResourceManager.GetString("AI_ASSISTANT", resourceCulture);
            }
        }

        public static string AI_ASSISTANT_COLON_X {
            get {
                return ResourceManager.GetString("AI_ASSISTANT_COLON_X", resourceCulture);
            }
        }

        public static string AI_DATA_SECURITY_POLICY {
            get {
                return ResourceManager.GetString("AI_DATA_SECURITY_POLICY", resourceCulture);
            }
        }

        public static string AI_IMAGE_GENERATOR {
            get {
                return ResourceManager.GetString("AI_IMAGE_GENERATOR", resourceCulture);
            }
        }
        
        public static string ALIGN {
            get {
                return ResourceManager.GetString("ALIGN", resourceCulture);
            }
        }
        
        public static string ALIGN_THE_CONTENT_OF_THE_SELECTED_CELL_S_AT_THE_CENTER {
            get {
                return ResourceManager.GetString("ALIGN_THE_CONTENT_OF_THE_SELECTED_CELL_S_AT_THE_CENTER", resourceCulture);
            }
        }
        
        public static string ALIGN_THE_TABLE_OF_CONTENTS_WITH_THE_TOP_EDGE_OF_THE_DEFINED_AREA {
            get {
                return ResourceManager.GetString("ALIGN_THE_TABLE_OF_CONTENTS_WITH_THE_TOP_EDGE_OF_THE_DEFINED_AREA", resourceCulture);
            }
        }
        
        public static string ALL {
            get {
                return ResourceManager.GetString("ALL", resourceCulture);
            }
        }
        
        public static string ALL_BORDERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("ALL_BORDERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string ALL_LANGUAGES {
            get {
                return ResourceManager.GetString("ALL_LANGUAGES", resourceCulture);
            }
        }
        
        public static string ALL_SAVE_SEND_OPTIONS {
            get {
                return ResourceManager.GetString("ALL_SAVE_SEND_OPTIONS", resourceCulture);
            }
        }
        
        public static string ALL_SAVE_SEND_OPTIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("ALL_SAVE_SEND_OPTIONS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string ALL_SECTIONS {
            get {
                return ResourceManager.GetString("ALL_SECTIONS", resourceCulture);
            }
        }
        
        public static string ALL_SHAPES {
            get {
                return ResourceManager.GetString("ALL_SHAPES", resourceCulture);
            }
        }
        
        public static string ALL_SLIDES {
            get {
                return ResourceManager.GetString("ALL_SLIDES", resourceCulture);
            }
        }
        
        public static string ALT_TEXT {
            get {
                return ResourceManager.GetString("ALT_TEXT", resourceCulture);
            }
        }
        
        public static string AN_ERROR_OCCURRED_WHILE_CREATING_THE_AGENDA_PAGE {
            get {
                return ResourceManager.GetString("AN_ERROR_OCCURRED_WHILE_CREATING_THE_AGENDA_PAGE", resourceCulture);
            }
        }
        
        public static string AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGES_COLONX {
            get {
                return ResourceManager.GetString("AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGES_COLONX", resourceCulture);
            }
        }
        
        public static string ANALYZE {
            get {
                return ResourceManager.GetString("ANALYZE", resourceCulture);
            }
        }
        
        public static string ANALYZE_THE_PRESENTATION_TO_FIND_IMAGES_THAT_MAY_BE_COMPRESSED_TO_OPTIMIZE_THEIR_SIZE {
            get {
                return ResourceManager.GetString("ANALYZE_THE_PRESENTATION_TO_FIND_IMAGES_THAT_MAY_BE_COMPRESSED_TO_OPTIMIZE_THEIR_SIZE", resourceCulture);
            }
        }
        
        public static string ANGLES {
            get {
                return ResourceManager.GetString("ANGLES", resourceCulture);
            }
        }
        
        public static string ANIMATIONS {
            get {
                return ResourceManager.GetString("ANIMATIONS", resourceCulture);
            }
        }
        
        public static string ANIMATIONS_UPPER {
            get {
                return ResourceManager.GetString("ANIMATIONS_UPPER", resourceCulture);
            }
        }
        
        public static string ANIME {
            get {
                return ResourceManager.GetString("ANIME", resourceCulture);
            }
        }
        
        public static string APPLY {
            get {
                return ResourceManager.GetString("APPLY", resourceCulture);
            }
        }
        
        public static string APPLY_BOLD_ITALIC_OR_UNDERLINE_FORMATTING_EVERYTIME_THE_SELECTED_STRING_OF_CHARACTERS_APPEARS_IN_THE_PRESENTATION_USE_IT_TO_HIGHLIGHT_KEY_WORDS {
            get {
                return ResourceManager.GetString("APPLY_BOLD_ITALIC_OR_UNDERLINE_FORMATTING_EVERYTIME_THE_SELECTED_STRING_OF_CHARACTERS_APPEARS_IN_THE_PRESENTATION_USE_IT_TO_HIGHLIGHT_KEY_WORDS", resourceCulture);
            }
        }
        
        public static string APPLY_COLOR_TO {
            get {
                return ResourceManager.GetString("APPLY_COLOR_TO", resourceCulture);
            }
        }
        
        public static string APPLY_FORMAT_ON_SHAPE {
            get {
                return ResourceManager.GetString("APPLY_FORMAT_ON_SHAPE", resourceCulture);
            }
        }
        
        public static string APPLY_FROM_SLIDE {
            get {
                return ResourceManager.GetString("APPLY_FROM_SLIDE", resourceCulture);
            }
        }
        
        public static string APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE {
            get {
                return ResourceManager.GetString("APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE", resourceCulture);
            }
        }
        
        public static string APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE_PROPER_CASE {
            get {
                return ResourceManager.GetString("APPLY_SELECTIVE_BOLD_ITALIC_UNDERLINE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string APPLY_SMART_PAINTER {
            get {
                return ResourceManager.GetString("APPLY_SMART_PAINTER", resourceCulture);
            }
        }
        
        public static string APPLY_STYLE_ON_RANGE_X {
            get {
                return ResourceManager.GetString("APPLY_STYLE_ON_RANGE_X", resourceCulture);
            }
        }
        
        public static string APPLY_THE_DIMENSIONS_YOU_COPIED_PREVIOUSLY_TO_ALL_SELECTED_CHARTS {
            get {
                return ResourceManager.GetString("APPLY_THE_DIMENSIONS_YOU_COPIED_PREVIOUSLY_TO_ALL_SELECTED_CHARTS", resourceCulture);
            }
        }
        
        public static string APPLY_THIS_CHOICE_FOR_ALL_LINKS_IF_POSSIBLE {
            get {
                return ResourceManager.GetString("APPLY_THIS_CHOICE_FOR_ALL_LINKS_IF_POSSIBLE", resourceCulture);
            }
        }
        
        public static string APPLY_TO_ALL {
            get {
                return ResourceManager.GetString("APPLY_TO_ALL", resourceCulture);
            }
        }
        
        public static string APPLY_TO_COLON {
            get {
                return ResourceManager.GetString("APPLY_TO_COLON", resourceCulture);
            }
        }
        
        public static string APPLY_TO_LAYOUT {
            get {
                return ResourceManager.GetString("APPLY_TO_LAYOUT", resourceCulture);
            }
        }
        
        public static string APPLY_TO_SELECTED_SHAPES_THE_CHARACTERISTICS_YOU_PREVIOUSLY_SAVED_WITH_THE_SMART_PAINTER_YOU_CAN_USE_IT_TO_POSITION_SHAPES_AT_THE_SAME_PLACE_MAKE_THEM_SAME_SIZE_APPLY_A_SINGLE_FORMAT_TO_ALL_TITLES_OR_MAKE_THE_STYLE_OF_BULLETS_CONSISTENT_IN_YOUR_ENTIRE_PRESENTATION {
            get {
                return ResourceManager.GetString("APPLY_TO_SELECTED_SHAPES_THE_CHARACTERISTICS_YOU_PREVIOUSLY_SAVED_WITH_THE_SMART_PAINTER_YOU_CAN_USE_IT_TO_POSITION_SHAPES_AT_THE_SAME_PLACE_MAKE_THEM_SAME_SIZE_APPLY_A_SINGLE_FORMAT_TO_ALL_TITLES_OR_MAKE_THE_STYLE_OF_BULLETS_CONSISTENT_IN_YOUR_ENTIRE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string ARC {
            get {
                return ResourceManager.GetString("ARC", resourceCulture);
            }
        }
        
        public static string AREA {
            get {
                return ResourceManager.GetString("AREA", resourceCulture);
            }
        }
        
        public static string ART_NOUVEAU {
            get {
                return ResourceManager.GetString("ART_NOUVEAU", resourceCulture);
            }
        }
        
        public static string ASCENDING {
            get {
                return ResourceManager.GetString("ASCENDING", resourceCulture);
            }
        }
        
        public static string ATTEMPTING_TO_ACCESS {
            get {
                return ResourceManager.GetString("ATTEMPTING_TO_ACCESS", resourceCulture);
            }
        }
        
        public static string AUTO_FILL_GRID {
            get {
                return ResourceManager.GetString("AUTO_FILL_GRID", resourceCulture);
            }
        }
        
        public static string AUTOFIT {
            get {
                return ResourceManager.GetString("AUTOFIT", resourceCulture);
            }
        }
        
        public static string AUTOFIT_ON_OFF_PROPER_CASE {
            get {
                return ResourceManager.GetString("AUTOFIT_ON_OFF_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string AUTOMATICALLY_APPLY_TO_THEME_COLORS_TINTS_SHADES {
            get {
                return ResourceManager.GetString("AUTOMATICALLY_APPLY_TO_THEME_COLORS_TINTS_SHADES", resourceCulture);
            }
        }
        
        public static string AUTOMATICALLY_GENERATE_A_PREVIEW_FOR_THIS_THEME {
            get {
                return ResourceManager.GetString("AUTOMATICALLY_GENERATE_A_PREVIEW_FOR_THIS_THEME", resourceCulture);
            }
        }
        
        public static string AUTOMATICALLY_HIDE_SECONDARY_BUTTONS_FROM_THE_RIBBON_WHEN_THE_SCREEN_RESOLUTION_IS_INSUFFICIENT_TO_DISPLAY_ALL_BUTTONS {
            get {
                return ResourceManager.GetString("AUTOMATICALLY_HIDE_SECONDARY_BUTTONS_FROM_THE_RIBBON_WHEN_THE_SCREEN_RESOLUTION_IS_INSUFFICIENT_TO_DISPLAY_ALL_BUTTONS", resourceCulture);
            }
        }
        
        public static string AUTOMATICALLY_SHOW_A_CALENDAR_POPUP_WHEN_A_CELL_IN_DATE_FORMAT_IS_SELECTED_THE_CALENDAR_CAN_STILL_BE_OPENED_FROM_THE_RIGHT_CLICK_MENU_FOR_ANY_CELL {
            get {
                return ResourceManager.GetString("AUTOMATICALLY_SHOW_A_CALENDAR_POPUP_WHEN_A_CELL_IN_DATE_FORMAT_IS_SELECTED_THE_CALENDAR_CAN_STILL_BE_OPENED_FROM_THE_RIGHT_CLICK_MENU_FOR_ANY_CELL", resourceCulture);
            }
        }
        
        public static string AUTUMN {
            get {
                return ResourceManager.GetString("AUTUMN", resourceCulture);
            }
        }
        
        public static string AXIS {
            get {
                return ResourceManager.GetString("AXIS", resourceCulture);
            }
        }
        
        public static string B {
            get {
                return ResourceManager.GetString("B", resourceCulture);
            }
        }
        
        public static string BACKSTAGE_NEW {
            get {
                return ResourceManager.GetString("BACKSTAGE_NEW", resourceCulture);
            }
        }
        
        public static string BATTERY_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("BATTERY_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string BE_A_NICE_FRIEND_OR_COLLEAGUE_BY_RECOMMENDING_POWER_USER_AND_HELPING_BOOST_YOUR_TEAM_S_PRODUCTIVITY {
            get {
                return ResourceManager.GetString("BE_A_NICE_FRIEND_OR_COLLEAGUE_BY_RECOMMENDING_POWER_USER_AND_HELPING_BOOST_YOUR_TEAM_S_PRODUCTIVITY", resourceCulture);
            }
        }
        
        public static string BEFORE {
            get {
                return ResourceManager.GetString("BEFORE", resourceCulture);
            }
        }
        
        public static string BELOW {
            get {
                return ResourceManager.GetString("BELOW", resourceCulture);
            }
        }
        
        public static string BEST_FIT {
            get {
                return ResourceManager.GetString("BEST_FIT", resourceCulture);
            }
        }
        
        public static string BEST_KEYBOARD_SHORTCUTS_FOR_EXCEL {
            get {
                return ResourceManager.GetString("BEST_KEYBOARD_SHORTCUTS_FOR_EXCEL", resourceCulture);
            }
        }
        
        public static string BEST_KEYBOARD_SHORTCUTS_FOR_POWERPOINT {
            get {
                return ResourceManager.GetString("BEST_KEYBOARD_SHORTCUTS_FOR_POWERPOINT", resourceCulture);
            }
        }
        
        public static string BEST_KEYBOARD_SHORTCUTS_FOR_WORD {
            get {
                return ResourceManager.GetString("BEST_KEYBOARD_SHORTCUTS_FOR_WORD", resourceCulture);
            }
        }
        
        public static string BILLIONS {
            get {
                return ResourceManager.GetString("BILLIONS", resourceCulture);
            }
        }
        
        public static string BLACK {
            get {
                return ResourceManager.GetString("BLACK", resourceCulture);
            }
        }
        
        public static string BLACK_AND_WHITE {
            get {
                return ResourceManager.GetString("BLACK_AND_WHITE", resourceCulture);
            }
        }
        
        public static string BLACK_B {
            get {
                return ResourceManager.GetString("BLACK_B", resourceCulture);
            }
        }
        
        public static string BLUE_COLON {
            get {
                return ResourceManager.GetString("BLUE_COLON", resourceCulture);
            }
        }
        
        public static string BOLD {
            get {
                return ResourceManager.GetString("BOLD", resourceCulture);
            }
        }
        
        public static string BORDERS {
            get {
                return ResourceManager.GetString("BORDERS", resourceCulture);
            }
        }
        
        public static string BOTTOM {
            get {
                return ResourceManager.GetString("BOTTOM", resourceCulture);
            }
        }
        
        public static string BREADCRUMBS {
            get {
                return ResourceManager.GetString("BREADCRUMBS", resourceCulture);
            }
        }
        
        public static string BREADCRUMBS_OPTIONS {
            get {
                return ResourceManager.GetString("BREADCRUMBS_OPTIONS", resourceCulture);
            }
        }
        
        public static string BREAK_ALL_LINKS {
            get {
                return ResourceManager.GetString("BREAK_ALL_LINKS", resourceCulture);
            }
        }
        
        public static string BREAK_ALL_LINKS_IN_THE_CURRENT_PRESENTATION {
            get {
                return ResourceManager.GetString("BREAK_ALL_LINKS_IN_THE_CURRENT_PRESENTATION", resourceCulture);
            }
        }
        
        public static string BREAK_ALL_LINKS_PROPER_CASE {
            get {
                return ResourceManager.GetString("BREAK_ALL_LINKS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string BREAK_LINK {
            get {
                return ResourceManager.GetString("BREAK_LINK", resourceCulture);
            }
        }
    }
}

namespace ElroFen.Properties {
    
    
    public partial class Translations {
        
        public static string PLEASE_ENTER_A_FILE_NAME {
            get {
                return ResourceManager.GetString("PLEASE_ENTER_A_FILE_NAME", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_DOCUMENTS {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_WORKBOOKS {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_WORKBOOKS", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_DOCUMENTS {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_ICONS {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_ICONS", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_LIBRARY {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_LIBRARY", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_PICTURES {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_PICTURES", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_TEMPLATES {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_SHARED_TEMPLATES", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_SLIDES {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_SLIDES", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_WORKBOOKS {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_WORKBOOKS", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_X {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_X", resourceCulture);
            }
        }
        
        public static string PLEASE_PROVIDE_CREDENTIALS_FOR_X_EXTENSION {
            get {
                return ResourceManager.GetString("PLEASE_PROVIDE_CREDENTIALS_FOR_X_EXTENSION", resourceCulture);
            }
        }
        
        public static string PLOT_AREA_COLON {
            get {
                return ResourceManager.GetString("PLOT_AREA_COLON", resourceCulture);
            }
        }
        
        public static string POINTER {
            get {
                return ResourceManager.GetString("POINTER", resourceCulture);
            }
        }
        
        public static string POINTER_COLOR {
            get {
                return ResourceManager.GetString("POINTER_COLOR", resourceCulture);
            }
        }
        
        public static string POINTER_ON_OFF_PROPER_CASE {
            get {
                return ResourceManager.GetString("POINTER_ON_OFF_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string PORTRAIT {
            get {
                return ResourceManager.GetString("PORTRAIT", resourceCulture);
            }
        }
        
        public static string PORTRAIT_2_3 {
            get {
                return ResourceManager.GetString("PORTRAIT_2_3", resourceCulture);
            }
        }
        
        public static string POSITION {
            get {
                return ResourceManager.GetString("POSITION", resourceCulture);
            }
        }
        
        public static string POSITION_PREVIEW {
            get {
                return ResourceManager.GetString("POSITION_PREVIEW", resourceCulture);
            }
        }
        
        public static string POWER_USER {
            get {
                return ResourceManager.GetString("POWER_USER", resourceCulture);
            }
        }
        
        public static string POWER_USER_CANNOT_FIND_THE_ORIGINAL_RANGE_USED_TO_CREATE_THIS_CHART {
            get {
                return ResourceManager.GetString("POWER_USER_CANNOT_FIND_THE_ORIGINAL_RANGE_USED_TO_CREATE_THIS_CHART", resourceCulture);
            }
        }
        
        public static string POWER_USER_DISPLAY_LANGUAGE {
            get {
                return ResourceManager.GetString("POWER_USER_DISPLAY_LANGUAGE", resourceCulture);
            }
        }
        
        public static string POWER_USER_DOCUMENTS {
            get {
                return ResourceManager.GetString("POWER_USER_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string POWER_USER_HAS_DETECTED_THAT_SOME_AGENDA_PAGES_HAVE_BEEN_DUPLICATED {
            get {
                return ResourceManager.GetString("POWER_USER_HAS_DETECTED_THAT_SOME_AGENDA_PAGES_HAVE_BEEN_DUPLICATED", resourceCulture);
            }
        }
        
        public static string POWER_USER_INSTALLATION_FAILED_MD5_COMPARISON_FAILED {
            get {
                return ResourceManager.GetString("POWER_USER_INSTALLATION_FAILED_MD5_COMPARISON_FAILED", resourceCulture);
            }
        }
        
        public static string POWER_USER_INSTALLATION_FAILED_SEE_THE_MSI_LOG_FILE_FOR_MORE_INFORMATION_ABOUT_THE_ERROR {
            get {
                return ResourceManager.GetString("POWER_USER_INSTALLATION_FAILED_SEE_THE_MSI_LOG_FILE_FOR_MORE_INFORMATION_ABOUT_THE_ERROR", resourceCulture);
            }
        }
        
        public static string POWER_USER_IS_THE_DEFAULT_BACKSTAGE_TAB {
            get {
                return ResourceManager.GetString("POWER_USER_IS_THE_DEFAULT_BACKSTAGE_TAB", resourceCulture);
            }
        }
        
        public static string POWER_USER_IS_THE_DEFAULT_TAB {
            get {
                return ResourceManager.GetString("POWER_USER_IS_THE_DEFAULT_TAB", resourceCulture);
            }
        }
        
        public static string POWER_USER_SHORTCUTS {
            get {
                return ResourceManager.GetString("POWER_USER_SHORTCUTS", resourceCulture);
            }
        }
        
        public static string POWER_USER_SLIDES {
            get {
                return ResourceManager.GetString("POWER_USER_SLIDES", resourceCulture);
            }
        }
        
        public static string POWER_USER_UPDATE_INSTALLED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("POWER_USER_UPDATE_INSTALLED_SUCCESSFULLY", resourceCulture);
            }
        }
        
        public static string POWER_USER_WORKBOOKS {
            get {
                return ResourceManager.GetString("POWER_USER_WORKBOOKS", resourceCulture);
            }
        }
        
        public static string POWERPOINT {
            get {
                return ResourceManager.GetString("POWERPOINT", resourceCulture);
            }
        }
        
        public static string POWERPOINT_MAIN_WINDOW_STATE_IS_UNKNOWN {
            get {
                return ResourceManager.GetString("POWERPOINT_MAIN_WINDOW_STATE_IS_UNKNOWN", resourceCulture);
            }
        }
        
        public static string PREFERENCES {
            get {
                return ResourceManager.GetString("PREFERENCES", resourceCulture);
            }
        }
        
        public static string PRESENTATION_PPTX {
            get {
                return ResourceManager.GetString("PRESENTATION_PPTX", resourceCulture);
            }
        }
        
        public static string PREVIEW {
            get {
                return ResourceManager.GetString("PREVIEW", resourceCulture);
            }
        }
        
        public static string PROGRESS_BAR {
            get {
                return ResourceManager.GetString("PROGRESS_BAR", resourceCulture);
            }
        }
        
        public static string PROGRESS_MESSAGE_CREATION_OF_CACHE_FILE_OF_TEMPLATE_X_Y_LOWER {
            get {
                return ResourceManager.GetString("PROGRESS_MESSAGE_CREATION_OF_CACHE_FILE_OF_TEMPLATE_X_Y_LOWER", resourceCulture);
            }
        }
        
        public static string PROGRESS_PIE {
            get {
                return ResourceManager.GetString("PROGRESS_PIE", resourceCulture);
            }
        }
        
        public static string PROGRESS_TOOLS {
            get {
                return ResourceManager.GetString("PROGRESS_TOOLS", resourceCulture);
            }
        }
        
        public static string PROPER_CASE {
            get {
                return ResourceManager.GetString("PROPER_CASE", resourceCulture);
            }
        }
        
        public static string PYRAMID {
            get {
                return ResourceManager.GetString("PYRAMID", resourceCulture);
            }
        }
        
        public static string QUANTITY {
            get {
                return ResourceManager.GetString("QUANTITY", resourceCulture);
            }
        }
        
        public static string QUICKLY_APPLY_TO_SELECTED_ROWS_IN_YOUR_TABLES_A_PRE_DEFINED_STYLE_HEADER_SUB_HEADER_ITEM_RESULT_ETC {
            get {
                return ResourceManager.GetString("QUICKLY_APPLY_TO_SELECTED_ROWS_IN_YOUR_TABLES_A_PRE_DEFINED_STYLE_HEADER_SUB_HEADER_ITEM_RESULT_ETC", resourceCulture);
            }
        }
        
        public static string R {
            get {
                return ResourceManager.GetString("R", resourceCulture);
            }
        }
        
        public static string RANGE {
            get {
                return ResourceManager.GetString("RANGE", resourceCulture);
            }
        }
        
        public static string RANGE_LINK_X_Y {
            get {
                return ResourceManager.GetString("RANGE_LINK_X_Y", resourceCulture);
            }
        }
        
        public static string RANGES {
            get {
                return ResourceManager.GetString("RANGES", resourceCulture);
            }
        }
        
        public static string RATING {
            get {
                return ResourceManager.GetString("RATING", resourceCulture);
            }
        }
        
        public static string RE_SEND {
            get {
                return ResourceManager.GetString("RE_SEND", resourceCulture);
            }
        }
        
        public static string READ_ALL_ABOUT_LINKS_FROM_THE_DEDICATED_USER_GUIDE_ARTICLE {
            get {
                return ResourceManager.GetString("READ_ALL_ABOUT_LINKS_FROM_THE_DEDICATED_USER_GUIDE_ARTICLE", resourceCulture);
            }
        }
        
        public static string READ_OUR_BLOG_TO_LEARN_TIPS_TRICKS_RULES_FOR_PRESENTATION_DESIGN_AND_OTHER_POWERPOINT_EXCEL_TECHNIQUES {
            get {
                return ResourceManager.GetString("READ_OUR_BLOG_TO_LEARN_TIPS_TRICKS_RULES_FOR_PRESENTATION_DESIGN_AND_OTHER_POWERPOINT_EXCEL_TECHNIQUES", resourceCulture);
            }
        }
        
        public static string READ_THE_TERMS {
            get {
                return ResourceManager.GetString("READ_THE_TERMS", resourceCulture);
            }
        }
        
        public static string READ_USER_GUIDE_ARTICLE {
            get {
                return ResourceManager.GetString("READ_USER_GUIDE_ARTICLE", resourceCulture);
            }
        }
        
        public static string READ_USER_GUIDE_ARTICLE_PROPER_CASE {
            get {
                return ResourceManager.GetString("READ_USER_GUIDE_ARTICLE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string READING_ORDER_PANE {
            get {
                return ResourceManager.GetString("READING_ORDER_PANE", resourceCulture);
            }
        }
        
        public static string RECOLOR {
            get {
                return ResourceManager.GetString("RECOLOR", resourceCulture);
            }
        }
        
        public static string RECOLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("RECOLOR_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string RECOMMEND_POWER_USER {
            get {
                return ResourceManager.GetString("RECOMMEND_POWER_USER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_BEST_REGARDS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_BEST_REGARDS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_FEEL_FREE_TO_ASK_IF_YOU_NEED_MORE_INFORMATION_ABOUT_IT {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_FEEL_FREE_TO_ASK_IF_YOU_NEED_MORE_INFORMATION_ABOUT_IT", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_HERE {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_HERE", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_HI {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_HI", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_I_STRONGLY_ADVISE_YOU_TO_DOWNLOAD_POWER_USER_LINK_X_IT_WILL_FOREVER_CHANGE_THE_WAY_YOU_WORK {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_I_STRONGLY_ADVISE_YOU_TO_DOWNLOAD_POWER_USER_LINK_X_IT_WILL_FOREVER_CHANGE_THE_WAY_YOU_WORK", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_I_WOULD_LIKE_TO_RECOMMEND_YOU_A_GREAT_TOOL_CALLED_X {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_I_WOULD_LIKE_TO_RECOMMEND_YOU_A_GREAT_TOOL_CALLED_X", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_IT_INCLUDES_A_TON_OF_FEATURES_TO_WORK_FASTER_AND_SMARTER_ON_POWERPOINT_EXCEL_AND_WORD_HERE_IS_JUST_A_PREVIEW_OF_THE_MAIN_ONES_COLON {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_IT_INCLUDES_A_TON_OF_FEATURES_TO_WORK_FASTER_AND_SMARTER_ON_POWERPOINT_EXCEL_AND_WORD_HERE_IS_JUST_A_PREVIEW_OF_THE_MAIN_ONES_COLON", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_SUBJECT_POWER_USER_FOR_POWERPOINT_EXCEL_WORD {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_SUBJECT_POWER_USER_FOR_POWERPOINT_EXCEL_WORD", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_EXCEL_POWERPOINT_LINK {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_EXCEL_POWERPOINT_LINK", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_GANTT_CHARTS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_GANTT_CHARTS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_MEKKO_CHARTS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_MEKKO_CHARTS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_SANKEY_CHARTS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_SANKEY_CHARTS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_TORNADO_CHARTS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_TORNADO_CHARTS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_WATERFALL_CHARTS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_WATERFALL_CHARTS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_AGENDA_BUILDER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_AGENDA_BUILDER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CHANGE_LANGUAGE", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CLEAN_PRESENTATION {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CLEAN_PRESENTATION", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_REPLACE_COLORS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_REPLACE_COLORS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_SMART_PAINTER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_SMART_PAINTER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_UNPIVOT_TABLES {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_UNPIVOT_TABLES", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_10_MILLION_PICTURES_LOWER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_10_MILLION_PICTURES_LOWER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_350_EDITABLE_MAPS_LOWER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_350_EDITABLE_MAPS_LOWER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_8_000_ICONS_FLAGS_LOWER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_8_000_ICONS_FLAGS_LOWER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_850_TEMPLATES_LOWER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_850_TEMPLATES_LOWER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_DIAGRAMS {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_DIAGRAMS", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_TOMBSTONES {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_HEADER_CHARTS_UPPER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_HEADER_CHARTS_UPPER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_HEADER_FORMATTING_UPPER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_HEADER_FORMATTING_UPPER", resourceCulture);
            }
        }
        
        public static string RECOMMENDATION_EMAIL_TABLE_HEADER_LIBRARY_UPPER {
            get {
                return ResourceManager.GetString("RECOMMENDATION_EMAIL_TABLE_HEADER_LIBRARY_UPPER", resourceCulture);
            }
        }
        
        public static string RECOMMENDED_LOGS {
            get {
                return ResourceManager.GetString("RECOMMENDED_LOGS", resourceCulture);
            }
        }
        
        public static string RECREATE_SHAPE_DYNAMICITY {
            get {
                return ResourceManager.GetString("RECREATE_SHAPE_DYNAMICITY", resourceCulture);
            }
        }
        
        public static string RED_AND_BLUE {
            get {
                return ResourceManager.GetString("RED_AND_BLUE", resourceCulture);
            }
        }
        
        public static string RED_COLON {
            get {
                return ResourceManager.GetString("RED_COLON", resourceCulture);
            }
        }
        
        public static string RED_SCALE {
            get {
                return ResourceManager.GetString("RED_SCALE", resourceCulture);
            }
        }
        
        public static string REDUCE_TEXT_SIZE_WHEN_NECESSARY_TO_MAKE_THE_TEXT_FIT_INSIDE_THE_SHAPE {
            get {
                return ResourceManager.GetString("REDUCE_TEXT_SIZE_WHEN_NECESSARY_TO_MAKE_THE_TEXT_FIT_INSIDE_THE_SHAPE", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_ANGLES {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_ANGLES", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_BULLET {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_BULLET", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_FILL_COLOR {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_FILL_COLOR", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_FONT_SIZE_AND_COLOR {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_FONT_SIZE_AND_COLOR", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_LINE_SPACING {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_LINE_SPACING", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_LINE_STYLE {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_LINE_STYLE", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_MARGINS {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_MARGINS", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_SHAPE_SIZE {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_SHAPE_SIZE", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_TEXT_ANCHOR {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_TEXT_ANCHOR", resourceCulture);
            }
        }
        
        public static string REFERENCE_SHAPE_HAS_NO_TYPE {
            get {
                return ResourceManager.GetString("REFERENCE_SHAPE_HAS_NO_TYPE", resourceCulture);
            }
        }
        
        public static string REFORMAT_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("REFORMAT_YOUR_PRESENTATION", resourceCulture);
            }
        }
        
        public static string REFRESH {
            get {
                return ResourceManager.GetString("REFRESH", resourceCulture);
            }
        }
        
        public static string REFRESH_CLEANER {
            get {
                return ResourceManager.GetString("REFRESH_CLEANER", resourceCulture);
            }
        }
        
        public static string REFRESH_MAPS {
            get {
                return ResourceManager.GetString("REFRESH_MAPS", resourceCulture);
            }
        }
        
        public static string REFRESH_MEKKOS {
            get {
                return ResourceManager.GetString("REFRESH_MEKKOS", resourceCulture);
            }
        }
        
        public static string REFRESH_SANKEYS {
            get {
                return ResourceManager.GetString("REFRESH_SANKEYS", resourceCulture);
            }
        }
        
        public static string REFRESH_TORNADOS {
            get {
                return ResourceManager.GetString("REFRESH_TORNADOS", resourceCulture);
            }
        }
        
        public static string REFRESH_VARIATION_ARROWS {
            get {
                return ResourceManager.GetString("REFRESH_VARIATION_ARROWS", resourceCulture);
            }
        }
        
        public static string REFRESH_WATERFALLS {
            get {
                return ResourceManager.GetString("REFRESH_WATERFALLS", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("RELATIONSHIP_CONTEXTUAL_VIEW", resourceCulture);
            }
        }
        
        public static string RELATIVE_COLUMN_AND_ABSOLUTE_ROW_EX_A_1 {
            get {
                return ResourceManager.GetString("RELATIVE_COLUMN_AND_ABSOLUTE_ROW_EX_A_1", resourceCulture);
            }
        }
        
        public static string RELATIVE_COLUMN_AND_RELATIVE_ROW_EX_A1 {
            get {
                return ResourceManager.GetString("RELATIVE_COLUMN_AND_RELATIVE_ROW_EX_A1", resourceCulture);
            }
        }
        
        public static string RELOAD_THIS_IMAGE_PARAMETERS {
            get {
                return ResourceManager.GetString("RELOAD_THIS_IMAGE_PARAMETERS", resourceCulture);
            }
        }
        
        public static string REMOVE {
            get {
                return ResourceManager.GetString("REMOVE", resourceCulture);
            }
        }
        
        public static string REMOVE_AGENDA_DUPLICATES {
            get {
                return ResourceManager.GetString("REMOVE_AGENDA_DUPLICATES", resourceCulture);
            }
        }
        
        public static string REMOVE_ALL_TEXTS_FROM_ALL_SELECTED_SHAPES_THE_SHAPES_FORMAT_IS_NOT_AFFECTED {
            get {
                return ResourceManager.GetString("REMOVE_ALL_TEXTS_FROM_ALL_SELECTED_SHAPES_THE_SHAPES_FORMAT_IS_NOT_AFFECTED", resourceCulture);
            }
        }
        
        public static string REMOVE_ARROW {
            get {
                return ResourceManager.GetString("REMOVE_ARROW", resourceCulture);
            }
        }
        
        public static string REMOVE_CHARACTERS {
            get {
                return ResourceManager.GetString("REMOVE_CHARACTERS", resourceCulture);
            }
        }
        
        public static string REMOVE_CHARACTERS_COLON {
            get {
                return ResourceManager.GetString("REMOVE_CHARACTERS_COLON", resourceCulture);
            }
        }
        
        public static string REMOVE_CHARACTERS_PROPER_CASE {
            get {
                return ResourceManager.GetString("REMOVE_CHARACTERS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string REMOVE_CHEVRON {
            get {
                return ResourceManager.GetString("REMOVE_CHEVRON", resourceCulture);
            }
        }
        
        public static string REMOVE_DOCUMENT_PROPERTIES_COLONX {
            get {
                return ResourceManager.GetString("REMOVE_DOCUMENT_PROPERTIES_COLONX", resourceCulture);
            }
        }
        
        public static string REMOVE_FOOTERS {
            get {
                return ResourceManager.GetString("REMOVE_FOOTERS", resourceCulture);
            }
        }
        
        public static string REMOVE_LEVEL_X {
            get {
                return ResourceManager.GetString("REMOVE_LEVEL_X", resourceCulture);
            }
        }
        
        public static string REMOVE_PASSWORD {
            get {
                return ResourceManager.GetString("REMOVE_PASSWORD", resourceCulture);
            }
        }
        
        public static string REMOVE_PASSWORD_PROPER_CASE {
            get {
                return ResourceManager.GetString("REMOVE_PASSWORD_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string REMOVE_PASSWORD_PROTECTION_FROM_THE_PRESENTATION {
            get {
                return ResourceManager.GetString("REMOVE_PASSWORD_PROTECTION_FROM_THE_PRESENTATION", resourceCulture);
            }
        }
        
        public static string REMOVE_PASSWORD_PROTECTION_FROM_THE_WORKBOOK {
            get {
                return ResourceManager.GetString("REMOVE_PASSWORD_PROTECTION_FROM_THE_WORKBOOK", resourceCulture);
            }
        }
        
        public static string REMOVE_PROGRESS_TOOLS {
            get {
                return ResourceManager.GetString("REMOVE_PROGRESS_TOOLS", resourceCulture);
            }
        }
        
        public static string REMOVE_SECTION {
            get {
                return ResourceManager.GetString("REMOVE_SECTION", resourceCulture);
            }
        }
        
        public static string REMOVE_SLIDE_NUMBERS {
            get {
                return ResourceManager.GetString("REMOVE_SLIDE_NUMBERS", resourceCulture);
            }
        }
        
        public static string REMOVE_STAMPS {
            get {
                return ResourceManager.GetString("REMOVE_STAMPS", resourceCulture);
            }
        }
        
        public static string REMOVE_X {
            get {
                return ResourceManager.GetString("REMOVE_X", resourceCulture);
            }
        }
        
        public static string REMOVING_TABLE_OF_CONTENTS {
            get {
                return ResourceManager.GetString("REMOVING_TABLE_OF_CONTENTS", resourceCulture);
            }
        }
        
        public static string RENAME_FILE_X {
            get {
                return ResourceManager.GetString("RENAME_FILE_X", resourceCulture);
            }
        }
        
        public static string RENAME_PRESENTATION {
            get {
                return ResourceManager.GetString("RENAME_PRESENTATION", resourceCulture);
            }
        }
    }
}

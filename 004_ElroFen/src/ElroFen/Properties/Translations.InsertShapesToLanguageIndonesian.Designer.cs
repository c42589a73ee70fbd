namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string INSERT_SHAPES {
            get {
                return ResourceManager.GetString("INSERT_SHAPES", resourceCulture);
            }
        }
        
        public static string INSERT_TOMBSTONES {
            get {
                return ResourceManager.GetString("INSERT_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string INSERT_VALUE_FROM_LINKED_EXCEL_CELL {
            get {
                return ResourceManager.GetString("INSERT_VALUE_FROM_LINKED_EXCEL_CELL", resourceCulture);
            }
        }
        
        public static string INSERT_VALUE_FROM_LINKED_EXCEL_CELL_PROPER_CASE {
            get {
                return ResourceManager.GetString("INSERT_VALUE_FROM_LINKED_EXCEL_CELL_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string INSERTING_CHART {
            get {
                return ResourceManager.GetString("INSERTING_CHART", resourceCulture);
            }
        }
        
        public static string INSERTING_COMPANY_EXCEL_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_COMPANY_EXCEL_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_COMPANY_WORD_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_COMPANY_WORD_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_CONFIGURED_EXCEL_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_CONFIGURED_EXCEL_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_CONFIGURED_WORD_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_CONFIGURED_WORD_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_MAP {
            get {
                return ResourceManager.GetString("INSERTING_MAP", resourceCulture);
            }
        }
        
        public static string INSERTING_ZALBEVIK_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_ZALBEVIK_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_CALRENIX_TEMPLATE_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_CALRENIX_TEMPLATE_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_TEMPLATE_FROM_COLON_X {
            get {
                return ResourceManager.GetString("INSERTING_TEMPLATE_FROM_COLON_X", resourceCulture);
            }
        }
        
        public static string INSERTING_TOMBSTONES {
            get {
                return ResourceManager.GetString("INSERTING_TOMBSTONES", resourceCulture);
            }
        }
        
        public static string INSERTING_X_TEMPLATE_COLON_Y {
            get {
                return ResourceManager.GetString("INSERTING_X_TEMPLATE_COLON_Y", resourceCulture);
            }
        }
        
        public static string INSERTION_FORMAT {
            get {
                return ResourceManager.GetString("INSERTION_FORMAT", resourceCulture);
            }
        }
        
        public static string INSIDE_BASE {
            get {
                return ResourceManager.GetString("INSIDE_BASE", resourceCulture);
            }
        }
        
        public static string INSIDE_CORNER_OF_THE_SLIDE {
            get {
                return ResourceManager.GetString("INSIDE_CORNER_OF_THE_SLIDE", resourceCulture);
            }
        }
        
        public static string INSIDE_END {
            get {
                return ResourceManager.GetString("INSIDE_END", resourceCulture);
            }
        }
        
        public static string INSTALL_POWER_USER_ADD_INS {
            get {
                return ResourceManager.GetString("INSTALL_POWER_USER_ADD_INS", resourceCulture);
            }
        }
        
        public static string INSTALLING_POWER_USER {
            get {
                return ResourceManager.GetString("INSTALLING_POWER_USER", resourceCulture);
            }
        }
        
        public static string INTERNAL_MARGINS_ON_OFF {
            get {
                return ResourceManager.GetString("INTERNAL_MARGINS_ON_OFF", resourceCulture);
            }
        }
        
        public static string INTERNAL_MARGINS_ON_OFF_PROPER_CASE {
            get {
                return ResourceManager.GetString("INTERNAL_MARGINS_ON_OFF_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string IRIDESCENT {
            get {
                return ResourceManager.GetString("IRIDESCENT", resourceCulture);
            }
        }
        
        public static string ITALIC {
            get {
                return ResourceManager.GetString("ITALIC", resourceCulture);
            }
        }
        
        public static string JOB_TITLE {
            get {
                return ResourceManager.GetString("JOB_TITLE", resourceCulture);
            }
        }
        
        public static string KEEP_SOURCE_FORMATTING {
            get {
                return ResourceManager.GetString("KEEP_SOURCE_FORMATTING", resourceCulture);
            }
        }
        
        public static string KEEP_SOURCE_FORMULAS {
            get {
                return ResourceManager.GetString("KEEP_SOURCE_FORMULAS", resourceCulture);
            }
        }
        
        public static string KEY_ALT {
            get {
                return ResourceManager.GetString("KEY_ALT", resourceCulture);
            }
        }
        
        public static string KEY_BACKSPACE {
            get {
                return ResourceManager.GetString("KEY_BACKSPACE", resourceCulture);
            }
        }
        
        public static string KEY_CTRL {
            get {
                return ResourceManager.GetString("KEY_CTRL", resourceCulture);
            }
        }
        
        public static string KEY_DELETE {
            get {
                return ResourceManager.GetString("KEY_DELETE", resourceCulture);
            }
        }
        
        public static string KEY_DOWN_ARROW {
            get {
                return ResourceManager.GetString("KEY_DOWN_ARROW", resourceCulture);
            }
        }
        
        public static string KEY_END {
            get {
                return ResourceManager.GetString("KEY_END", resourceCulture);
            }
        }
        
        public static string KEY_ENTER {
            get {
                return ResourceManager.GetString("KEY_ENTER", resourceCulture);
            }
        }
        
        public static string KEY_ESCAPE {
            get {
                return ResourceManager.GetString("KEY_ESCAPE", resourceCulture);
            }
        }
        
        public static string KEY_HOME {
            get {
                return ResourceManager.GetString("KEY_HOME", resourceCulture);
            }
        }
        
        public static string KEY_INSERT {
            get {
                return ResourceManager.GetString("KEY_INSERT", resourceCulture);
            }
        }
        
        public static string KEY_LEFT_ARROW {
            get {
                return ResourceManager.GetString("KEY_LEFT_ARROW", resourceCulture);
            }
        }
        
        public static string KEY_PAGE_DOWN {
            get {
                return ResourceManager.GetString("KEY_PAGE_DOWN", resourceCulture);
            }
        }
        
        public static string KEY_PAGE_UP {
            get {
                return ResourceManager.GetString("KEY_PAGE_UP", resourceCulture);
            }
        }
        
        public static string KEY_RIGHT_ARROW {
            get {
                return ResourceManager.GetString("KEY_RIGHT_ARROW", resourceCulture);
            }
        }
        
        public static string KEY_SHIFT {
            get {
                return ResourceManager.GetString("KEY_SHIFT", resourceCulture);
            }
        }
        
        public static string KEY_SPACE {
            get {
                return ResourceManager.GetString("KEY_SPACE", resourceCulture);
            }
        }
        
        public static string KEY_UP_ARROW {
            get {
                return ResourceManager.GetString("KEY_UP_ARROW", resourceCulture);
            }
        }
        
        public static string KEYBOARD_SHORTCUTS {
            get {
                return ResourceManager.GetString("KEYBOARD_SHORTCUTS", resourceCulture);
            }
        }
        
        public static string KEYBOARD_SHORTCUTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("KEYBOARD_SHORTCUTS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string KEYS_ARE_NOT_IN_CORRECT_FORMAT_COLON_EXPECTED_ONE_OR_MORE_MODIFIERS_AND_ONE_OR_MORE_ADDITIONAL_KEYS_SEPARATED_BY_CHARACTER_KEYS_X {
            get {
                return ResourceManager.GetString("KEYS_ARE_NOT_IN_CORRECT_FORMAT_COLON_EXPECTED_ONE_OR_MORE_MODIFIERS_AND_ONE_OR_MORE" +
                        "_ADDITIONAL_KEYS_SEPARATED_BY_CHARACTER_KEYS_X", resourceCulture);
            }
        }
        
        public static string KEYS_ARE_SEPARATED_BY_A_SIGN_IF_THEY_NEED_TO_BE_PRESSED_SIMULTANEOUSLY {
            get {
                return ResourceManager.GetString("KEYS_ARE_SEPARATED_BY_A_SIGN_IF_THEY_NEED_TO_BE_PRESSED_SIMULTANEOUSLY", resourceCulture);
            }
        }
        
        public static string KEYS_ARE_SEPARATED_BY_A_SIGN_IF_THEY_NEED_TO_BE_PRESSED_SUCCESSIVELY {
            get {
                return ResourceManager.GetString("KEYS_ARE_SEPARATED_BY_A_SIGN_IF_THEY_NEED_TO_BE_PRESSED_SUCCESSIVELY", resourceCulture);
            }
        }
        
        public static string LABEL_COLON {
            get {
                return ResourceManager.GetString("LABEL_COLON", resourceCulture);
            }
        }
        
        public static string LABEL_OPTIONS_COLON {
            get {
                return ResourceManager.GetString("LABEL_OPTIONS_COLON", resourceCulture);
            }
        }
        
        public static string LABELS {
            get {
                return ResourceManager.GetString("LABELS", resourceCulture);
            }
        }
        
        public static string LANDSCAPE {
            get {
                return ResourceManager.GetString("LANDSCAPE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_AFRIKAANS {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_AFRIKAANS", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ALBANIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ALBANIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_AMHARIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_AMHARIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_ALGERIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_ALGERIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_BAHRAIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_BAHRAIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_EGYPT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_EGYPT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_IRAQ {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_IRAQ", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_JORDAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_JORDAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_KUWAIT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_KUWAIT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_LEBANON {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_LEBANON", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_LIBYA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_LIBYA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_MOROCCO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_MOROCCO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_OMAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_OMAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_QATAR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_QATAR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_SYRIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_SYRIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_TUNISIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_TUNISIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_UAE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_UAE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARABIC_YEMEN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARABIC_YEMEN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ARMENIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ARMENIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ASSAMESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ASSAMESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_AZERI_CYRILLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_AZERI_CYRILLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_AZERI_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_AZERI_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BASQUE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BASQUE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BELGIAN_DUTCH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BELGIAN_DUTCH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BELGIAN_FRENCH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BELGIAN_FRENCH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BENGALI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BENGALI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BOSNIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BOSNIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_CYRILLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_CYRILLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BRAZILIAN_PORTUGUESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BRAZILIAN_PORTUGUESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BULGARIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BULGARIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BURMESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BURMESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_BYELORUSSIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_BYELORUSSIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CATALAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CATALAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CHEROKEE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CHEROKEE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CHINESE_HONG_KONG_SAR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CHINESE_HONG_KONG_SAR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CHINESE_MACAO_SAR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CHINESE_MACAO_SAR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CHINESE_SINGAPORE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CHINESE_SINGAPORE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CROATIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CROATIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_CZECH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_CZECH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_DANISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_DANISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_DIVEHI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_DIVEHI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_DUTCH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_DUTCH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_EDO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_EDO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_AUS {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_AUS", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_BELIZE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_BELIZE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_CANADIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_CANADIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_INDONESIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_INDONESIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_IRELAND {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_IRELAND", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_JAMAICA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_JAMAICA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_NEW_ZEALAND {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_NEW_ZEALAND", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_PHILIPPINES {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_PHILIPPINES", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_SOUTH_AFRICA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_SOUTH_AFRICA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_TRINIDAD_TOBAGO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_TRINIDAD_TOBAGO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_UK {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_UK", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_US {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_US", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ENGLISH_ZIMBABWE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ENGLISH_ZIMBABWE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ESTONIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ESTONIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FAEROESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FAEROESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FARSI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FARSI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FILIPINO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FILIPINO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FINNISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FINNISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_CAMEROON {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_CAMEROON", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_CANADIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_CANADIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_CONGO_DRC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_CONGO_DRC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_COTE_D_IVOIRE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_COTE_D_IVOIRE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_HAITI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_HAITI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_LUXEMBOURG {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_LUXEMBOURG", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_MALI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_MALI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_MONACO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_MONACO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_MOROCCO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_MOROCCO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_REUNION {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_REUNION", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_SENEGAL {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_SENEGAL", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRENCH_WEST_INDIES {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRENCH_WEST_INDIES", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FRISIAN_NETHERLANDS {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FRISIAN_NETHERLANDS", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_FULFULDE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_FULFULDE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GAELIC_IRELAND {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GAELIC_IRELAND", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GAELIC_SCOTLAND {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GAELIC_SCOTLAND", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GALICIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GALICIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GEORGIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GEORGIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GERMAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GERMAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GERMAN_AUSTRIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GERMAN_AUSTRIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GERMAN_LIECHTENSTEIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GERMAN_LIECHTENSTEIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GERMAN_LUXEMBOURG {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GERMAN_LUXEMBOURG", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GREEK {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GREEK", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GUARANI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GUARANI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_GUJARATI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_GUJARATI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_HAUSA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_HAUSA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_HAWAIIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_HAWAIIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_HEBREW {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_HEBREW", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_HINDI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_HINDI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_HUNGARIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_HUNGARIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_IBIBIO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_IBIBIO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ICELANDIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ICELANDIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_IGBO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_IGBO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_INDONESIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_INDONESIAN", resourceCulture);
            }
        }
    }
}

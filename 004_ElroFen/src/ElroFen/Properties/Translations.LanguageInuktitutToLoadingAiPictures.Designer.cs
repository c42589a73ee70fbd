namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string LANGUAGE_DESCRIPTION_INUKTITUT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_INUKTITUT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ITALIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ITALIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_JAPANESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_JAPANESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KANNADA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KANNADA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KANURI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KANURI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KASHMIRI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KASHMIRI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KASHMIRI_DEVANAGARI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KASHMIRI_DEVANAGARI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KAZAKH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KAZAKH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KHMER {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KHMER", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KONKANI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KONKANI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KOREAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KOREAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_KYRGHYZ {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_KYRGHYZ", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_LAO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_LAO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_LATVIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_LATVIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_LITHUANIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_LITHUANIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MACEDONIAN_FYROM {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MACEDONIAN_FYROM", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MALAY_BRUNEI_DARUSSALAM {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MALAY_BRUNEI_DARUSSALAM", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MALAYALAM {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MALAYALAM", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MALAYSIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MALAYSIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MALTESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MALTESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MANIPURI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MANIPURI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MAORI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MAORI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MARATHI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MARATHI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MEXICAN_SPANISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MEXICAN_SPANISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_MONGOLIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_MONGOLIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_NEPALI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_NEPALI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_NORWEGIAN_BOKMOL {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_NORWEGIAN_BOKMOL", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_NORWEGIAN_NYNORSK {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_NORWEGIAN_NYNORSK", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ORIYA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ORIYA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_OROMO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_OROMO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_PASHTO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_PASHTO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_POLISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_POLISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_PORTUGUESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_PORTUGUESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_PUNJABI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_PUNJABI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_QUECHUA_BOLIVIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_QUECHUA_BOLIVIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_QUECHUA_ECUADOR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_QUECHUA_ECUADOR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_QUECHUA_PERU {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_QUECHUA_PERU", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_RHAETO_ROMANIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_RHAETO_ROMANIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ROMANIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ROMANIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ROMANIAN_MOLDOVA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ROMANIAN_MOLDOVA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_RUSSIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_RUSSIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_RUSSIAN_MOLDOVA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_RUSSIAN_MOLDOVA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SAMI_LAPPISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SAMI_LAPPISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SANSKRIT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SANSKRIT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SEPEDI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SEPEDI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_CYRILLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_CYRILLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SERBIAN_CYRILLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SERBIAN_CYRILLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SERBIAN_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SERBIAN_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SESOTHO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SESOTHO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SIMPLIFIED_CHINESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SIMPLIFIED_CHINESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SINDHI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SINDHI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SINDHI_PAKISTAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SINDHI_PAKISTAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SINHALESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SINHALESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SLOVAK {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SLOVAK", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SLOVENIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SLOVENIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SOMALI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SOMALI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SORBIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SORBIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_ARGENTINA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_ARGENTINA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_BOLIVIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_BOLIVIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_CHILE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_CHILE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_COLOMBIA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_COLOMBIA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_COSTA_RICA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_COSTA_RICA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_DOMINICAN_REPUBLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_DOMINICAN_REPUBLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_ECUADOR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_ECUADOR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_EL_SALVADOR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_EL_SALVADOR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_GUATEMALA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_GUATEMALA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_HONDURAS {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_HONDURAS", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_MODERN_SORT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_MODERN_SORT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_NICARAGUA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_NICARAGUA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_PANAMA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_PANAMA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_PARAGUAY {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_PARAGUAY", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_PERU {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_PERU", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_PUERTO_RICO {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_PUERTO_RICO", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_URUGUAY {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_URUGUAY", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SPANISH_VENEZUELA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SPANISH_VENEZUELA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWAHILI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWAHILI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWEDISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWEDISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWEDISH_FINLAND {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWEDISH_FINLAND", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWISS_FRENCH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWISS_FRENCH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWISS_GERMAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWISS_GERMAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SWISS_ITALIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SWISS_ITALIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_SYRIAC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_SYRIAC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TAJIK {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TAJIK", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TAMAZIGHT {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TAMAZIGHT", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TAMAZIGHT_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TAMAZIGHT_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TAMIL {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TAMIL", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TATAR {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TATAR", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TELUGU {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TELUGU", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_THAI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_THAI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TIBETAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TIBETAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TIGRIGNA_ERITREA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TIGRIGNA_ERITREA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TIGRIGNA_ETHIOPIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TIGRIGNA_ETHIOPIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TRADITIONAL_CHINESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TRADITIONAL_CHINESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TSONGA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TSONGA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TSWANA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TSWANA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TURKISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TURKISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_TURKMEN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_TURKMEN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_UKRAINIAN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_UKRAINIAN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_URDU {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_URDU", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_UZBEK_CYRILLIC {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_UZBEK_CYRILLIC", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_UZBEK_LATIN {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_UZBEK_LATIN", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_VENDA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_VENDA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_VIETNAMESE {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_VIETNAMESE", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_WELSH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_WELSH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_XHOSA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_XHOSA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_YI {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_YI", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_YIDDISH {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_YIDDISH", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_YORUBA {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_YORUBA", resourceCulture);
            }
        }
        
        public static string LANGUAGE_DESCRIPTION_ZULU {
            get {
                return ResourceManager.GetString("LANGUAGE_DESCRIPTION_ZULU", resourceCulture);
            }
        }
        
        public static string LARGE {
            get {
                return ResourceManager.GetString("LARGE", resourceCulture);
            }
        }
        
        public static string LARGE_2X {
            get {
                return ResourceManager.GetString("LARGE_2X", resourceCulture);
            }
        }
        
        public static string LARGE_MEDIA {
            get {
                return ResourceManager.GetString("LARGE_MEDIA", resourceCulture);
            }
        }
        
        public static string LAST {
            get {
                return ResourceManager.GetString("LAST", resourceCulture);
            }
        }
        
        public static string LAST_KNOWN_SOURCE_FOR_THIS_LINKED_OBJECT_COLON {
            get {
                return ResourceManager.GetString("LAST_KNOWN_SOURCE_FOR_THIS_LINKED_OBJECT_COLON", resourceCulture);
            }
        }
        
        public static string LAST_NAME {
            get {
                return ResourceManager.GetString("LAST_NAME", resourceCulture);
            }
        }
        
        public static string LAST_UPDATE {
            get {
                return ResourceManager.GetString("LAST_UPDATE", resourceCulture);
            }
        }
        
        public static string LATER {
            get {
                return ResourceManager.GetString("LATER", resourceCulture);
            }
        }
        
        public static string LAYOUT {
            get {
                return ResourceManager.GetString("LAYOUT", resourceCulture);
            }
        }
        
        public static string LAYOUTS {
            get {
                return ResourceManager.GetString("LAYOUTS", resourceCulture);
            }
        }
        
        public static string LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY {
            get {
                return ResourceManager.GetString("LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY", resourceCulture);
            }
        }
        
        public static string LEFT {
            get {
                return ResourceManager.GetString("LEFT", resourceCulture);
            }
        }
        
        public static string LEGEND {
            get {
                return ResourceManager.GetString("LEGEND", resourceCulture);
            }
        }
        
        public static string LEGEND_COLON {
            get {
                return ResourceManager.GetString("LEGEND_COLON", resourceCulture);
            }
        }
        
        public static string LEVEL_X {
            get {
                return ResourceManager.GetString("LEVEL_X", resourceCulture);
            }
        }
        
        public static string LEVERAGE_AI_TO_CORRECT_IMPROVE_OR_TRANSLATE_YOUR_TEXT {
            get {
                return ResourceManager.GetString("LEVERAGE_AI_TO_CORRECT_IMPROVE_OR_TRANSLATE_YOUR_TEXT", resourceCulture);
            }
        }
        
        public static string LIBRARIES_COLON {
            get {
                return ResourceManager.GetString("LIBRARIES_COLON", resourceCulture);
            }
        }
        
        public static string LIBRARY_LONG {
            get {
                return ResourceManager.GetString("LIBRARY_LONG", resourceCulture);
            }
        }
        
        public static string LIBRARY_NAME {
            get {
                return ResourceManager.GetString("LIBRARY_NAME", resourceCulture);
            }
        }
        
        public static string LIBRARY_SHORT {
            get {
                return ResourceManager.GetString("LIBRARY_SHORT", resourceCulture);
            }
        }
        
        public static string LICENSE_KEY {
            get {
                return ResourceManager.GetString("LICENSE_KEY", resourceCulture);
            }
        }
        
        public static string LIGHT_1 {
            get {
                return ResourceManager.GetString("LIGHT_1", resourceCulture);
            }
        }
        
        public static string LIGHT_2 {
            get {
                return ResourceManager.GetString("LIGHT_2", resourceCulture);
            }
        }
        
        public static string LINE_ARROW_BEGIN {
            get {
                return ResourceManager.GetString("LINE_ARROW_BEGIN", resourceCulture);
            }
        }
        
        public static string LINE_ARROW_BEGIN_AND_END {
            get {
                return ResourceManager.GetString("LINE_ARROW_BEGIN_AND_END", resourceCulture);
            }
        }
        
        public static string LINE_ARROW_END {
            get {
                return ResourceManager.GetString("LINE_ARROW_END", resourceCulture);
            }
        }
        
        public static string LINE_BREAKS_AND_NON_PRINTING_CHARACTERS {
            get {
                return ResourceManager.GetString("LINE_BREAKS_AND_NON_PRINTING_CHARACTERS", resourceCulture);
            }
        }
        
        public static string LINE_COLOR {
            get {
                return ResourceManager.GetString("LINE_COLOR", resourceCulture);
            }
        }
        
        public static string LINE_DASH {
            get {
                return ResourceManager.GetString("LINE_DASH", resourceCulture);
            }
        }
        
        public static string LINE_SPACING {
            get {
                return ResourceManager.GetString("LINE_SPACING", resourceCulture);
            }
        }
        
        public static string LINE_STYLE {
            get {
                return ResourceManager.GetString("LINE_STYLE", resourceCulture);
            }
        }
        
        public static string LINE_WEIGHT {
            get {
                return ResourceManager.GetString("LINE_WEIGHT", resourceCulture);
            }
        }
        
        public static string LINK {
            get {
                return ResourceManager.GetString("LINK", resourceCulture);
            }
        }
        
        public static string LINK_EXCEL_CHART_PROPER {
            get {
                return ResourceManager.GetString("LINK_EXCEL_CHART_PROPER", resourceCulture);
            }
        }
        
        public static string LINK_ID_COLON_X {
            get {
                return ResourceManager.GetString("LINK_ID_COLON_X", resourceCulture);
            }
        }
        
        public static string LINK_MANAGER {
            get {
                return ResourceManager.GetString("LINK_MANAGER", resourceCulture);
            }
        }
        
        public static string LINK_MANAGER_PROPER {
            get {
                return ResourceManager.GetString("LINK_MANAGER_PROPER", resourceCulture);
            }
        }
        
        public static string LINK_SOURCE_SELECTION {
            get {
                return ResourceManager.GetString("LINK_SOURCE_SELECTION", resourceCulture);
            }
        }
        
        public static string LINK_TO_SOURCE_RANGE {
            get {
                return ResourceManager.GetString("LINK_TO_SOURCE_RANGE", resourceCulture);
            }
        }
        
        public static string LINK_TO_SOURCE_RANGE_DYNAMIC_ARRAY {
            get {
                return ResourceManager.GetString("LINK_TO_SOURCE_RANGE_DYNAMIC_ARRAY", resourceCulture);
            }
        }
        
        public static string LINKED_PICTURE_SHORT {
            get {
                return ResourceManager.GetString("LINKED_PICTURE_SHORT", resourceCulture);
            }
        }
        
        public static string LITE_VERSION {
            get {
                return ResourceManager.GetString("LITE_VERSION", resourceCulture);
            }
        }
        
        public static string LITE_VERSION_V2 {
            get {
                return ResourceManager.GetString("LITE_VERSION_V2", resourceCulture);
            }
        }
        
        public static string LOAD_INTELLISENSE_TO_SHOW_TOOLTIPS_IN_ADVANCED_FUNCTIONS {
            get {
                return ResourceManager.GetString("LOAD_INTELLISENSE_TO_SHOW_TOOLTIPS_IN_ADVANCED_FUNCTIONS", resourceCulture);
            }
        }
        
        public static string LOADING_AI_PICTURES {
            get {
                return ResourceManager.GetString("LOADING_AI_PICTURES", resourceCulture);
            }
        }
    }
}

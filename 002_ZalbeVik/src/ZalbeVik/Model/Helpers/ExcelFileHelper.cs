/*
 * Maps Office interop enums to strings through two static lookup tables: one from an MsoLanguageID
 * to a per-language workbook base name, and one from an XlFileFormat to a file extension. Each
 * public method checks ContainsKey, reads its table, and falls back to a fixed key (English UK, or
 * the .xlsx workbook format) for unlisted input. Neither method returns null or throws as long as
 * those two fallback keys stay present. The tables are built once, on first use of the class, and
 * only read afterwards.
 */
using System.Collections.Generic;
using XlFileFormat = Microsoft.Office.Interop.Excel.XlFileFormat;
using MsoLanguageID = Microsoft.Office.Core.MsoLanguageID;

namespace ZalbeVik.Model.Helpers
{
    internal static class ExcelFileHelper
    {
        /// <summary>
        /// The initializer entries go through Dictionary.Add, so a repeated key throws during
        /// static initialization, and every later use of ExcelFileHelper then fails with
        /// TypeInitializationException. Several keys can share one value. The constants are
        /// referenced above their declarations; this works only because const values are compiled
        /// in, whereas static readonly fields would still be null here, since static initializers
        /// run in textual order.
        /// </summary>
        private static readonly Dictionary<MsoLanguageID, string> _defaultWorkbookNamesDictionary = new()
        {
            {MsoLanguageID.msoLanguageIDEnglishUK, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishAUS, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishBelize, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishCanadian, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishCaribbean, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishIndonesia, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishIreland, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishJamaica, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishNewZealand, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishPhilippines, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishSouthAfrica, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishTrinidadTobago, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishUS, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDEnglishZimbabwe, WORKBOOK_ENGLISH },
            {MsoLanguageID.msoLanguageIDFrench, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchCameroon, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchCanadian, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchCongoDRC, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchCotedIvoire, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchHaiti, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchLuxembourg, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchMali, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchMonaco, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchMorocco, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchReunion, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchSenegal, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDFrenchWestIndies, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDBelgianFrench, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDSwissFrench, WORKBOOK_FRENCH },
            {MsoLanguageID.msoLanguageIDGerman, WORKBOOK_GERMAN },
            {MsoLanguageID.msoLanguageIDGermanAustria, WORKBOOK_GERMAN },
            {MsoLanguageID.msoLanguageIDGermanLiechtenstein, WORKBOOK_GERMAN },
            {MsoLanguageID.msoLanguageIDGermanLuxembourg, WORKBOOK_GERMAN },
            {MsoLanguageID.msoLanguageIDSwissGerman, WORKBOOK_GERMAN },
            {MsoLanguageID.msoLanguageIDArabicAlgeria, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicBahrain, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicEgypt, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicIraq, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicJordan, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicKuwait, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicLebanon, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicLibya, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicMorocco, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicOman, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicQatar, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicSyria, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicTunisia, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicUAE, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDArabicYemen, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDSpanish, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishArgentina, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishBolivia, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishChile, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishColombia, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishCostaRica, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishDominicanRepublic, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishEcuador, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishElSalvador, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishGuatemala, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishHonduras, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishModernSort, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishNicaragua, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishPanama, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishParaguay, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishPeru, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishPuertoRico, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishUruguay, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSpanishVenezuela, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDMexicanSpanish, WORKBOOK_SPANISH },
            {MsoLanguageID.msoLanguageIDSimplifiedChinese, WORKBOOK_CHINESE },
            {MsoLanguageID.msoLanguageIDTraditionalChinese, WORKBOOK_CHINESE },
            {MsoLanguageID.msoLanguageIDPortuguese, WORKBOOK_PORTUGUESE },
            {MsoLanguageID.msoLanguageIDBrazilianPortuguese, WORKBOOK_PORTUGUESE },
            {MsoLanguageID.msoLanguageIDRussian, WORKBOOK_RUSSIAN },
            {MsoLanguageID.msoLanguageIDRussianMoldova, WORKBOOK_RUSSIAN },
            {MsoLanguageID.msoLanguageIDItalian, WORKBOOK_ITALIAN },
            {MsoLanguageID.msoLanguageIDSwissItalian, WORKBOOK_ITALIAN },
            {MsoLanguageID.msoLanguageIDKorean, WORKBOOK_KOREAN },
            {MsoLanguageID.msoLanguageIDDutch, WORKBOOK_DUTCH },
            {MsoLanguageID.msoLanguageIDVietnamese, WORKBOOK_VIETNAMESE },
            {MsoLanguageID.msoLanguageIDIndonesian, WORKBOOK_INDONESIAN },
            {MsoLanguageID.msoLanguageIDDanish, WORKBOOK_DANISH },
            {MsoLanguageID.msoLanguageIDAfrikaans, WORKBOOK_AFRIKAANS },
            {MsoLanguageID.msoLanguageIDPolish, WORKBOOK_POLISH },
            {MsoLanguageID.msoLanguageIDSwedish, WORKBOOK_SWEDISH },
            {MsoLanguageID.msoLanguageIDSwedishFinland, WORKBOOK_SWEDISH },
            {MsoLanguageID.msoLanguageIDGreek, WORKBOOK_GREEK },
            {MsoLanguageID.msoLanguageIDTurkish, WORKBOOK_TURKISH },
            {MsoLanguageID.msoLanguageIDMalaysian, WORKBOOK_MALAYSIAN },
            {MsoLanguageID.msoLanguageIDRomanian, WORKBOOK_ROMANIAN },
            {MsoLanguageID.msoLanguageIDRomanianMoldova, WORKBOOK_ROMANIAN },
            {MsoLanguageID.msoLanguageIDHebrew, WORKBOOK_HEBREW },
            {MsoLanguageID.msoLanguageIDJapanese, WORKBOOK_JAPANESE },
            {MsoLanguageID.msoLanguageIDCzech, WORKBOOK_CZECH },
            {MsoLanguageID.msoLanguageIDHindi, WORKBOOK_HINDI },
            {MsoLanguageID.msoLanguageIDHungarian, WORKBOOK_HUNGARIAN },
            {MsoLanguageID.msoLanguageIDNorwegianBokmol, WORKBOOK_BOKMOL },
            {MsoLanguageID.msoLanguageIDNorwegianNynorsk, WORKBOOK_NYNORSK },
            {MsoLanguageID.msoLanguageIDFarsi, WORKBOOK_FARSI },
            {MsoLanguageID.msoLanguageIDThai, WORKBOOK_THAI },
            {MsoLanguageID.msoLanguageIDAlbanian, WORKBOOK_ALBANIAN },
            {MsoLanguageID.msoLanguageIDAmharic, WORKBOOK_AMHARIQUE },
            {MsoLanguageID.msoLanguageIDArmenian, WORKBOOK_ARMENIAN },
            {MsoLanguageID.msoLanguageIDCatalan, WORKBOOK_CATALAN },
            {MsoLanguageID.msoLanguageIDAssamese, WORKBOOK_ASSAMESE },
            {MsoLanguageID.msoLanguageIDLatvian, WORKBOOK_LATVIAN },
            {MsoLanguageID.msoLanguageIDLithuanian, WORKBOOK_LITHUANIAN },
            {MsoLanguageID.msoLanguageIDEstonian, WORKBOOK_ESTONIAN },
            {MsoLanguageID.msoLanguageIDAzeriLatin, WORKBOOK_AZERI_LATIN },
            {MsoLanguageID.msoLanguageIDBengali, WORKBOOK_BENGALI },
            {MsoLanguageID.msoLanguageIDBulgarian, WORKBOOK_BULGARIAN },
            {MsoLanguageID.msoLanguageIDCroatian, WORKBOOK_CROATIAN },
            {MsoLanguageID.msoLanguageIDQuechuaBolivia, WORKBOOK_QUECHUA },
            {MsoLanguageID.msoLanguageIDQuechuaEcuador, WORKBOOK_QUECHUA },
            {MsoLanguageID.msoLanguageIDQuechuaPeru, WORKBOOK_QUECHUA },
            {MsoLanguageID.msoLanguageIDSerbianCyrillicBosniaHerzegovina, WORKBOOK_SERBIAN_CYRILLIC },
            {MsoLanguageID.msoLanguageIDSerbianCyrillic, WORKBOOK_SERBIAN_CYRILLIC },
            {MsoLanguageID.msoLanguageIDSerbianLatin, WORKBOOK_SERBIAN_LATIN },
            {MsoLanguageID.msoLanguageIDSlovenian, WORKBOOK_SLOVENIAN },
            {MsoLanguageID.msoLanguageIDSerbianLatinBosniaHerzegovina, WORKBOOK_SERBIAN_LATIN },
            {MsoLanguageID.msoLanguageIDByelorussian, WORKBOOK_BYELORUSSIAN },
            {MsoLanguageID.msoLanguageIDBosnian, WORKBOOK_BOSNIAN },
            {MsoLanguageID.msoLanguageIDFilipino, WORKBOOK_FILIPINO },
            {MsoLanguageID.msoLanguageIDFinnish, WORKBOOK_FINNISH },
            {MsoLanguageID.msoLanguageIDMaltese, WORKBOOK_MALTESE },
            {MsoLanguageID.msoLanguageIDIcelandic, WORKBOOK_ICELANDIC },
            {MsoLanguageID.msoLanguageIDSlovak, WORKBOOK_SLOVAK },
            {MsoLanguageID.msoLanguageIDKannada, WORKBOOK_KANNADA },
            {MsoLanguageID.msoLanguageIDUzbekLatin, WORKBOOK_UZBEK_LATIN },
            {MsoLanguageID.msoLanguageIDUkrainian, WORKBOOK_UKRAINIAN },
            {MsoLanguageID.msoLanguageIDGeorgian, WORKBOOK_GEORGIAN },
            {MsoLanguageID.msoLanguageIDBasque, WORKBOOK_BASQUE },
            {MsoLanguageID.msoLanguageIDKhmer, WORKBOOK_KHMER },
            {MsoLanguageID.msoLanguageIDGujarati, WORKBOOK_GUJARATI },
            {MsoLanguageID.msoLanguageIDKazakh, WORKBOOK_KAZAKH },
            {MsoLanguageID.msoLanguageIDSwahili, WORKBOOK_KISWAHILI },
            {MsoLanguageID.msoLanguageIDKirghiz, WORKBOOK_KIRGHIZ },
            {MsoLanguageID.msoLanguageIDKonkani, WORKBOOK_KONKANI },
            {MsoLanguageID.msoLanguageIDMacedonian, WORKBOOK_MACEDONIAN },
            {MsoLanguageID.msoLanguageIDMalayalam, WORKBOOK_MALAYALAM },
            {MsoLanguageID.msoLanguageIDMaori, WORKBOOK_MAORI },
            {MsoLanguageID.msoLanguageIDMarathi, WORKBOOK_MARATHI },
            {MsoLanguageID.msoLanguageIDMongolian, WORKBOOK_MONGOLIAN },
            {MsoLanguageID.msoLanguageIDNepali, WORKBOOK_NEPALI },
            {MsoLanguageID.msoLanguageIDOriya, WORKBOOK_ORIYA },
            {MsoLanguageID.msoLanguageIDPunjabi, WORKBOOK_PUNJABI },
            {MsoLanguageID.msoLanguageIDGalician, WORKBOOK_GALICIAN },
            {MsoLanguageID.msoLanguageIDGaelicIreland, WORKBOOK_GAELIC_IRELAND },
            {MsoLanguageID.msoLanguageIDGaelicScotland, WORKBOOK_GAELIC_SCOTLAND },
            {MsoLanguageID.msoLanguageIDSindhi, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDSindhiPakistan, WORKBOOK_ARABIC },
            {MsoLanguageID.msoLanguageIDSinhalese, WORKBOOK_SINHALESE },
            {MsoLanguageID.msoLanguageIDTamil, WORKBOOK_TAMIL },
            {MsoLanguageID.msoLanguageIDTatar, WORKBOOK_TATAR },
            {MsoLanguageID.msoLanguageIDTelugu, WORKBOOK_TELUGU },
            {MsoLanguageID.msoLanguageIDTurkmen, WORKBOOK_TURKMEN },
            {MsoLanguageID.msoLanguageIDWelsh, WORKBOOK_WELSH },
            {MsoLanguageID.msoLanguageIDUrdu, WORKBOOK_URDU },
        };

        /// <summary>
        /// Only the four Open XML workbook and template formats are listed; any other XlFileFormat,
        /// such as xlCSV, resolves to ".xlsx" through the fallback in GetFileExtension.
        /// </summary>
        private static readonly Dictionary<XlFileFormat, string> _extensionDictionary = new()
        {
            {XlFileFormat.xlOpenXMLWorkbook, ".xlsx" },
            {XlFileFormat.xlOpenXMLWorkbookMacroEnabled, ".xlsm" },
            {XlFileFormat.xlOpenXMLTemplate, ".xltx" },
            {XlFileFormat.xlOpenXMLTemplateMacroEnabled, ".xltm" },
        };

        /// <summary>
        /// Shared by the 14 English-variant keys, including English Indonesia and English
        /// Philippines, and returned for every language ID missing from the table through the
        /// English UK fallback. WORKBOOK_MALAYSIAN, WORKBOOK_JAPANESE and WORKBOOK_FILIPINO hold
        /// the same text, but editing this constant does not change them.
        /// </summary>
        private const string WORKBOOK_ENGLISH = "Book";
        /// <summary>
        /// Used by 15 keys: plain French, 12 regional French IDs, and the Belgian and Swiss French
        /// IDs.
        /// </summary>
        private const string WORKBOOK_FRENCH = "Classeur";
        /// <summary>
        /// Used by the 15 regional Arabic keys and by both Sindhi keys, which makes it the only
        /// constant here mapped from keys of two different languages.
        /// </summary>
        private const string WORKBOOK_ARABIC = "المصنف";
        /// <summary>
        /// Covers five keys: German, German Austria, German Liechtenstein, German Luxembourg and
        /// Swiss German. WORKBOOK_DANISH holds the same text as a separate constant, so editing one
        /// leaves the other unchanged.
        /// </summary>
        private const string WORKBOOK_GERMAN = "Mappe";
        /// <summary>
        /// Covers 20 keys, including the Modern Sort and Mexican Spanish IDs; WORKBOOK_GALICIAN
        /// holds the same text but is a separate constant.
        /// </summary>
        private const string WORKBOOK_SPANISH = "Libro";
        /// <summary>
        /// Both the Simplified and the Traditional Chinese IDs map here, so the two get one shared
        /// string.
        /// </summary>
        private const string WORKBOOK_CHINESE = "工作簿";
        /// <summary>
        /// Used by both the plain Portuguese and the Brazilian Portuguese keys.
        /// </summary>
        private const string WORKBOOK_PORTUGUESE = "Livro";
        /// <summary>
        /// Used by Russian and Russian Moldova. Romanian Moldova maps to WORKBOOK_ROMANIAN, so the
        /// enum member, not the country, selects the name.
        /// </summary>
        private const string WORKBOOK_RUSSIAN = "Книга";
        /// <summary>
        /// Used by both the Italian and the Swiss Italian keys.
        /// </summary>
        private const string WORKBOOK_ITALIAN = "Cartel";
        /// <summary>
        /// Contains a space, as WORKBOOK_MONGOLIAN does, so consumers cannot treat these names as
        /// single tokens.
        /// </summary>
        private const string WORKBOOK_KOREAN = "통합 문서";
        private const string WORKBOOK_DUTCH = "Map";
        private const string WORKBOOK_VIETNAMESE = "Sổ làm việc";
        /// <summary>
        /// Used only by msoLanguageIDIndonesian; msoLanguageIDEnglishIndonesia maps to
        /// WORKBOOK_ENGLISH instead.
        /// </summary>
        private const string WORKBOOK_INDONESIAN = "Buku";
        /// <summary>
        /// Same text as WORKBOOK_GERMAN, yet only the Danish key refers to this constant.
        /// </summary>
        private const string WORKBOOK_DANISH = "Mappe";
        private const string WORKBOOK_AFRIKAANS = "Boek";
        private const string WORKBOOK_POLISH = "Zeszyt";
        /// <summary>
        /// Used by Swedish and Swedish Finland; WORKBOOK_BOKMOL and WORKBOOK_NYNORSK hold the same
        /// text as independent constants.
        /// </summary>
        private const string WORKBOOK_SWEDISH = "Bok";
        private const string WORKBOOK_GREEK = "Βιβλίο";
        private const string WORKBOOK_TURKISH = "Kitap";
        /// <summary>
        /// Same text as WORKBOOK_ENGLISH, so a Malaysian lookup cannot be told apart from the
        /// fallback result.
        /// </summary>
        private const string WORKBOOK_MALAYSIAN = "Book";
        /// <summary>
        /// Used by both Romanian and Romanian Moldova.
        /// </summary>
        private const string WORKBOOK_ROMANIAN = "Registru";
        /// <summary>
        /// Also the same text as WORKBOOK_ENGLISH, so this returned name alone cannot identify the
        /// language.
        /// </summary>
        private const string WORKBOOK_JAPANESE = "Book";
        private const string WORKBOOK_HEBREW = "חוברת";
        private const string WORKBOOK_CZECH = "Sešit";
        private const string WORKBOOK_HINDI = "पुस्तक";
        private const string WORKBOOK_HUNGARIAN = "Munkafüzet";
        /// <summary>
        /// Spelled after the msoLanguageIDNorwegianBokmol member it serves; Nynorsk has its own
        /// constant with identical text.
        /// </summary>
        private const string WORKBOOK_BOKMOL = "Bok";
        private const string WORKBOOK_NYNORSK = "Bok";
        private const string WORKBOOK_FARSI = "کتاب";
        private const string WORKBOOK_THAI = "เวิร์กบุ๊ก";
        private const string WORKBOOK_ALBANIAN = "Libër";
        private const string WORKBOOK_AMHARIQUE = "ደብተር";
        private const string WORKBOOK_ARMENIAN = "Աշխատագիրք";
        private const string WORKBOOK_CATALAN = "Llibre";
        private const string WORKBOOK_ASSAMESE = "কিতাপ";
        private const string WORKBOOK_LATVIAN = "Darbgrāmata";
        private const string WORKBOOK_LITHUANIAN = "Knyga";
        private const string WORKBOOK_ESTONIAN = "Vihik";
        private const string WORKBOOK_AZERI_LATIN = "Kitab";
        private const string WORKBOOK_BENGALI = "বই";
        private const string WORKBOOK_BULGARIAN = "Книга";
        private const string WORKBOOK_CROATIAN = "Knjiga";
        /// <summary>
        /// Shared by the three Quechua keys: Bolivia, Ecuador and Peru.
        /// </summary>
        private const string WORKBOOK_QUECHUA = "Panqa";
        /// <summary>
        /// Used by both the plain Serbian Cyrillic key and the Bosnia and Herzegovina Cyrillic key.
        /// </summary>
        private const string WORKBOOK_SERBIAN_CYRILLIC = "Свеска";
        /// <summary>
        /// Used by the plain Serbian Latin key and the Bosnia and Herzegovina Latin key;
        /// WORKBOOK_BOSNIAN holds the same text.
        /// </summary>
        private const string WORKBOOK_SERBIAN_LATIN = "Sveska";
        private const string WORKBOOK_BYELORUSSIAN = "Кніга";
        /// <summary>
        /// Only msoLanguageIDBosnian refers to this constant; the Serbian Latin Bosnia and
        /// Herzegovina key uses WORKBOOK_SERBIAN_LATIN.
        /// </summary>
        private const string WORKBOOK_BOSNIAN = "Sveska";
        /// <summary>
        /// Serves msoLanguageIDFilipino, while the English Philippines key goes to
        /// WORKBOOK_ENGLISH; both resolve to the same text.
        /// </summary>
        private const string WORKBOOK_FILIPINO = "Book";
        private const string WORKBOOK_FINNISH = "Työkirja";
        private const string WORKBOOK_SLOVENIAN = "Zvezek";
        private const string WORKBOOK_MALTESE = "Ktieb";
        private const string WORKBOOK_ICELANDIC = "Bók";
        private const string WORKBOOK_SLOVAK = "Zošit";
        private const string WORKBOOK_KANNADA = "ಪುಸ್ತಕ";
        private const string WORKBOOK_UZBEK_LATIN = "Daftar";
        private const string WORKBOOK_UKRAINIAN = "Книга";
        private const string WORKBOOK_GEORGIAN = "წიგნი";
        private const string WORKBOOK_BASQUE = "Liburua";
        private const string WORKBOOK_KHMER = "សៀវភៅ";
        private const string WORKBOOK_GUJARATI = "પુસ્તિકા";
        private const string WORKBOOK_KAZAKH = "Кітап";
        /// <summary>
        /// Referenced by the msoLanguageIDSwahili key, so a search by the enum member name will not
        /// find this constant by its own name.
        /// </summary>
        private const string WORKBOOK_KISWAHILI = "Kitabu";
        private const string WORKBOOK_KIRGHIZ = "Китеп";
        private const string WORKBOOK_KONKANI = "पुस्तक";
        private const string WORKBOOK_MACEDONIAN = "Книга";
        private const string WORKBOOK_MALAYALAM = "പുസ്\u200Dതകം";
        private const string WORKBOOK_MAORI = "Pukapuka";
        private const string WORKBOOK_MARATHI = "पुस्तक";
        private const string WORKBOOK_MONGOLIAN = "Хүснэгтэн баримт";
        private const string WORKBOOK_NEPALI = "पुस्तिका";
        private const string WORKBOOK_ORIYA = "ପୁସ୍ତକ";
        private const string WORKBOOK_PUNJABI = "ਪੁਸਤਕ";
        /// <summary>
        /// Same text as WORKBOOK_SPANISH, kept separate so the Galician key can change without
        /// affecting the 20 Spanish keys.
        /// </summary>
        private const string WORKBOOK_GALICIAN = "Libro";
        /// <summary>
        /// Irish and Scottish Gaelic use separate constants and keys and do not share a value.
        /// </summary>
        private const string WORKBOOK_GAELIC_IRELAND = "LeabharOibre";
        private const string WORKBOOK_GAELIC_SCOTLAND = "Leabhar";
        private const string WORKBOOK_SINHALESE = "පොත";
        private const string WORKBOOK_TAMIL = "புத்தகம்";
        private const string WORKBOOK_TATAR = "Кенәгә";
        private const string WORKBOOK_TELUGU = "పుస్తకం";
        /// <summary>
        /// Same text as WORKBOOK_TURKISH in a separate constant, so editing one leaves the other
        /// unchanged.
        /// </summary>
        private const string WORKBOOK_TURKMEN = "Kitap";
        private const string WORKBOOK_WELSH = "Llyfr";
        private const string WORKBOOK_URDU = "کتاب";

        /// <summary>
        /// Looks up fileFormat with ContainsKey and then the indexer; unlisted formats get the
        /// xlOpenXMLWorkbook entry. For example, xlOpenXMLTemplateMacroEnabled gives ".xltm" and
        /// xlCSV gives ".xlsx", and the leading dot is always included.
        /// </summary>
        public static string GetFileExtension(XlFileFormat fileFormat)
        {
            if (_extensionDictionary.ContainsKey(fileFormat))
            {
                return _extensionDictionary[fileFormat];
            }
            // This fallback needs the xlOpenXMLWorkbook key to stay in _extensionDictionary;
            // without it, this line throws KeyNotFoundException.
            return _extensionDictionary[XlFileFormat.xlOpenXMLWorkbook];
        }

        /// <summary>
        /// Returns the base name for languageId; msoLanguageIDSwissGerman, for example, gives
        /// WORKBOOK_GERMAN's text. Any ID missing from the table falls back to the English UK
        /// entry, so the result is never null.
        /// </summary>
        public static string GetExcelStartWorkbookNameForLanguage(MsoLanguageID languageId)
        {
            if (_defaultWorkbookNamesDictionary.ContainsKey(languageId))
            {
                return _defaultWorkbookNamesDictionary[languageId];
            }
            // Needs msoLanguageIDEnglishUK to remain a key; without it, an unlisted language
            // throws KeyNotFoundException instead of falling back.
            return _defaultWorkbookNamesDictionary[MsoLanguageID.msoLanguageIDEnglishUK];
        }
    }
}

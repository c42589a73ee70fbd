// Stand-in for Office's Microsoft.Office.Core.MsoLanguageID (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A language (the value is its Windows language id).
    /// </summary>
    public enum MsoLanguageID
    {
        /// <summary>
        /// No language.
        /// </summary>
        msoLanguageIDNone = 0,

        /// <summary>
        /// Afrikaans.
        /// </summary>
        msoLanguageIDAfrikaans = 1078,

        /// <summary>
        /// Albanian.
        /// </summary>
        msoLanguageIDAlbanian = 1052,

        /// <summary>
        /// Amharic.
        /// </summary>
        msoLanguageIDAmharic = 1118,

        /// <summary>
        /// Arabic (Algeria).
        /// </summary>
        msoLanguageIDArabicAlgeria = 5121,

        /// <summary>
        /// Arabic (Bahrain).
        /// </summary>
        msoLanguageIDArabicBahrain = 15361,

        /// <summary>
        /// Arabic (Egypt).
        /// </summary>
        msoLanguageIDArabicEgypt = 3073,

        /// <summary>
        /// Arabic (Iraq).
        /// </summary>
        msoLanguageIDArabicIraq = 2049,

        /// <summary>
        /// Arabic (Jordan).
        /// </summary>
        msoLanguageIDArabicJordan = 11265,

        /// <summary>
        /// Arabic (Kuwait).
        /// </summary>
        msoLanguageIDArabicKuwait = 13313,

        /// <summary>
        /// Arabic (Lebanon).
        /// </summary>
        msoLanguageIDArabicLebanon = 12289,

        /// <summary>
        /// Arabic (Libya).
        /// </summary>
        msoLanguageIDArabicLibya = 4097,

        /// <summary>
        /// Arabic (Morocco).
        /// </summary>
        msoLanguageIDArabicMorocco = 6145,

        /// <summary>
        /// Arabic (Oman).
        /// </summary>
        msoLanguageIDArabicOman = 8193,

        /// <summary>
        /// Arabic (Qatar).
        /// </summary>
        msoLanguageIDArabicQatar = 16385,

        /// <summary>
        /// Arabic (Syria).
        /// </summary>
        msoLanguageIDArabicSyria = 10241,

        /// <summary>
        /// Arabic (Tunisia).
        /// </summary>
        msoLanguageIDArabicTunisia = 7169,

        /// <summary>
        /// Arabic (U.A.E.).
        /// </summary>
        msoLanguageIDArabicUAE = 14337,

        /// <summary>
        /// Arabic (Yemen).
        /// </summary>
        msoLanguageIDArabicYemen = 9217,

        /// <summary>
        /// Armenian.
        /// </summary>
        msoLanguageIDArmenian = 1067,

        /// <summary>
        /// Assamese.
        /// </summary>
        msoLanguageIDAssamese = 1101,

        /// <summary>
        /// Azeri (Latin).
        /// </summary>
        msoLanguageIDAzeriLatin = 1068,

        /// <summary>
        /// Basque.
        /// </summary>
        msoLanguageIDBasque = 1069,

        /// <summary>
        /// French (Belgium).
        /// </summary>
        msoLanguageIDBelgianFrench = 2060,

        /// <summary>
        /// Bengali.
        /// </summary>
        msoLanguageIDBengali = 1093,

        /// <summary>
        /// Bosnian.
        /// </summary>
        msoLanguageIDBosnian = 4122,

        /// <summary>
        /// Portuguese (Brazil).
        /// </summary>
        msoLanguageIDBrazilianPortuguese = 1046,

        /// <summary>
        /// Bulgarian.
        /// </summary>
        msoLanguageIDBulgarian = 1026,

        /// <summary>
        /// Belarusian.
        /// </summary>
        msoLanguageIDByelorussian = 1059,

        /// <summary>
        /// Catalan.
        /// </summary>
        msoLanguageIDCatalan = 1027,

        /// <summary>
        /// Croatian.
        /// </summary>
        msoLanguageIDCroatian = 1050,

        /// <summary>
        /// Czech.
        /// </summary>
        msoLanguageIDCzech = 1029,

        /// <summary>
        /// Danish.
        /// </summary>
        msoLanguageIDDanish = 1030,

        /// <summary>
        /// Dutch.
        /// </summary>
        msoLanguageIDDutch = 1043,

        /// <summary>
        /// English (Australia).
        /// </summary>
        msoLanguageIDEnglishAUS = 3081,

        /// <summary>
        /// English (Belize).
        /// </summary>
        msoLanguageIDEnglishBelize = 10249,

        /// <summary>
        /// English (Canada).
        /// </summary>
        msoLanguageIDEnglishCanadian = 4105,

        /// <summary>
        /// English (Caribbean).
        /// </summary>
        msoLanguageIDEnglishCaribbean = 9225,

        /// <summary>
        /// English (Indonesia).
        /// </summary>
        msoLanguageIDEnglishIndonesia = 14345,

        /// <summary>
        /// English (Ireland).
        /// </summary>
        msoLanguageIDEnglishIreland = 6153,

        /// <summary>
        /// English (Jamaica).
        /// </summary>
        msoLanguageIDEnglishJamaica = 8201,

        /// <summary>
        /// English (New Zealand).
        /// </summary>
        msoLanguageIDEnglishNewZealand = 5129,

        /// <summary>
        /// English (Philippines).
        /// </summary>
        msoLanguageIDEnglishPhilippines = 13321,

        /// <summary>
        /// English (South Africa).
        /// </summary>
        msoLanguageIDEnglishSouthAfrica = 7177,

        /// <summary>
        /// English (Trinidad and Tobago).
        /// </summary>
        msoLanguageIDEnglishTrinidadTobago = 11273,

        /// <summary>
        /// English (United Kingdom).
        /// </summary>
        msoLanguageIDEnglishUK = 2057,

        /// <summary>
        /// English (United States).
        /// </summary>
        msoLanguageIDEnglishUS = 1033,

        /// <summary>
        /// English (Zimbabwe).
        /// </summary>
        msoLanguageIDEnglishZimbabwe = 12297,

        /// <summary>
        /// Estonian.
        /// </summary>
        msoLanguageIDEstonian = 1061,

        /// <summary>
        /// Farsi.
        /// </summary>
        msoLanguageIDFarsi = 1065,

        /// <summary>
        /// Filipino.
        /// </summary>
        msoLanguageIDFilipino = 1124,

        /// <summary>
        /// Finnish.
        /// </summary>
        msoLanguageIDFinnish = 1035,

        /// <summary>
        /// French.
        /// </summary>
        msoLanguageIDFrench = 1036,

        /// <summary>
        /// French (Cameroon).
        /// </summary>
        msoLanguageIDFrenchCameroon = 11276,

        /// <summary>
        /// French (Canada).
        /// </summary>
        msoLanguageIDFrenchCanadian = 3084,

        /// <summary>
        /// French (Congo, DRC).
        /// </summary>
        msoLanguageIDFrenchCongoDRC = 9228,

        /// <summary>
        /// French (Cote d'Ivoire).
        /// </summary>
        msoLanguageIDFrenchCotedIvoire = 12300,

        /// <summary>
        /// French (Haiti).
        /// </summary>
        msoLanguageIDFrenchHaiti = 15372,

        /// <summary>
        /// French (Luxembourg).
        /// </summary>
        msoLanguageIDFrenchLuxembourg = 5132,

        /// <summary>
        /// French (Mali).
        /// </summary>
        msoLanguageIDFrenchMali = 13324,

        /// <summary>
        /// French (Monaco).
        /// </summary>
        msoLanguageIDFrenchMonaco = 6156,

        /// <summary>
        /// French (Morocco).
        /// </summary>
        msoLanguageIDFrenchMorocco = 14348,

        /// <summary>
        /// French (Reunion).
        /// </summary>
        msoLanguageIDFrenchReunion = 8204,

        /// <summary>
        /// French (Senegal).
        /// </summary>
        msoLanguageIDFrenchSenegal = 10252,

        /// <summary>
        /// French (West Indies).
        /// </summary>
        msoLanguageIDFrenchWestIndies = 7180,

        /// <summary>
        /// Irish.
        /// </summary>
        msoLanguageIDGaelicIreland = 2108,

        /// <summary>
        /// Scottish Gaelic.
        /// </summary>
        msoLanguageIDGaelicScotland = 1084,

        /// <summary>
        /// Galician.
        /// </summary>
        msoLanguageIDGalician = 1110,

        /// <summary>
        /// Georgian.
        /// </summary>
        msoLanguageIDGeorgian = 1079,

        /// <summary>
        /// German.
        /// </summary>
        msoLanguageIDGerman = 1031,

        /// <summary>
        /// German (Austria).
        /// </summary>
        msoLanguageIDGermanAustria = 3079,

        /// <summary>
        /// German (Liechtenstein).
        /// </summary>
        msoLanguageIDGermanLiechtenstein = 5127,

        /// <summary>
        /// German (Luxembourg).
        /// </summary>
        msoLanguageIDGermanLuxembourg = 4103,

        /// <summary>
        /// Greek.
        /// </summary>
        msoLanguageIDGreek = 1032,

        /// <summary>
        /// Gujarati.
        /// </summary>
        msoLanguageIDGujarati = 1095,

        /// <summary>
        /// Hebrew.
        /// </summary>
        msoLanguageIDHebrew = 1037,

        /// <summary>
        /// Hindi.
        /// </summary>
        msoLanguageIDHindi = 1081,

        /// <summary>
        /// Hungarian.
        /// </summary>
        msoLanguageIDHungarian = 1038,

        /// <summary>
        /// Icelandic.
        /// </summary>
        msoLanguageIDIcelandic = 1039,

        /// <summary>
        /// Indonesian.
        /// </summary>
        msoLanguageIDIndonesian = 1057,

        /// <summary>
        /// Italian.
        /// </summary>
        msoLanguageIDItalian = 1040,

        /// <summary>
        /// Japanese.
        /// </summary>
        msoLanguageIDJapanese = 1041,

        /// <summary>
        /// Kannada.
        /// </summary>
        msoLanguageIDKannada = 1099,

        /// <summary>
        /// Kazakh.
        /// </summary>
        msoLanguageIDKazakh = 1087,

        /// <summary>
        /// Khmer.
        /// </summary>
        msoLanguageIDKhmer = 1107,

        /// <summary>
        /// Kyrgyz.
        /// </summary>
        msoLanguageIDKirghiz = 1088,

        /// <summary>
        /// Konkani.
        /// </summary>
        msoLanguageIDKonkani = 1111,

        /// <summary>
        /// Korean.
        /// </summary>
        msoLanguageIDKorean = 1042,

        /// <summary>
        /// Latvian.
        /// </summary>
        msoLanguageIDLatvian = 1062,

        /// <summary>
        /// Lithuanian.
        /// </summary>
        msoLanguageIDLithuanian = 1063,

        /// <summary>
        /// Macedonian.
        /// </summary>
        msoLanguageIDMacedonian = 1071,

        /// <summary>
        /// Malayalam.
        /// </summary>
        msoLanguageIDMalayalam = 1100,

        /// <summary>
        /// Malay.
        /// </summary>
        msoLanguageIDMalaysian = 1086,

        /// <summary>
        /// Maltese.
        /// </summary>
        msoLanguageIDMaltese = 1082,

        /// <summary>
        /// Maori.
        /// </summary>
        msoLanguageIDMaori = 1153,

        /// <summary>
        /// Marathi.
        /// </summary>
        msoLanguageIDMarathi = 1102,

        /// <summary>
        /// Spanish (Mexico).
        /// </summary>
        msoLanguageIDMexicanSpanish = 2058,

        /// <summary>
        /// Mongolian.
        /// </summary>
        msoLanguageIDMongolian = 1104,

        /// <summary>
        /// Nepali.
        /// </summary>
        msoLanguageIDNepali = 1121,

        /// <summary>
        /// Norwegian (Bokmal).
        /// </summary>
        msoLanguageIDNorwegianBokmol = 1044,

        /// <summary>
        /// Norwegian (Nynorsk).
        /// </summary>
        msoLanguageIDNorwegianNynorsk = 2068,

        /// <summary>
        /// Oriya.
        /// </summary>
        msoLanguageIDOriya = 1096,

        /// <summary>
        /// Polish.
        /// </summary>
        msoLanguageIDPolish = 1045,

        /// <summary>
        /// Portuguese.
        /// </summary>
        msoLanguageIDPortuguese = 2070,

        /// <summary>
        /// Punjabi.
        /// </summary>
        msoLanguageIDPunjabi = 1094,

        /// <summary>
        /// Quechua (Bolivia).
        /// </summary>
        msoLanguageIDQuechuaBolivia = 1131,

        /// <summary>
        /// Quechua (Ecuador).
        /// </summary>
        msoLanguageIDQuechuaEcuador = 2155,

        /// <summary>
        /// Quechua (Peru).
        /// </summary>
        msoLanguageIDQuechuaPeru = 3179,

        /// <summary>
        /// Romanian.
        /// </summary>
        msoLanguageIDRomanian = 1048,

        /// <summary>
        /// Romanian (Moldova).
        /// </summary>
        msoLanguageIDRomanianMoldova = 2072,

        /// <summary>
        /// Russian.
        /// </summary>
        msoLanguageIDRussian = 1049,

        /// <summary>
        /// Russian (Moldova).
        /// </summary>
        msoLanguageIDRussianMoldova = 2073,

        /// <summary>
        /// Serbian (Cyrillic).
        /// </summary>
        msoLanguageIDSerbianCyrillic = 3098,

        /// <summary>
        /// Serbian (Cyrillic, Bosnia and Herzegovina).
        /// </summary>
        msoLanguageIDSerbianCyrillicBosniaHerzegovina = 7194,

        /// <summary>
        /// Serbian (Latin).
        /// </summary>
        msoLanguageIDSerbianLatin = 2074,

        /// <summary>
        /// Serbian (Latin, Bosnia and Herzegovina).
        /// </summary>
        msoLanguageIDSerbianLatinBosniaHerzegovina = 6170,

        /// <summary>
        /// Chinese (Simplified).
        /// </summary>
        msoLanguageIDSimplifiedChinese = 2052,

        /// <summary>
        /// Sindhi.
        /// </summary>
        msoLanguageIDSindhi = 1113,

        /// <summary>
        /// Sindhi (Pakistan).
        /// </summary>
        msoLanguageIDSindhiPakistan = 2137,

        /// <summary>
        /// Sinhala.
        /// </summary>
        msoLanguageIDSinhalese = 1115,

        /// <summary>
        /// Slovak.
        /// </summary>
        msoLanguageIDSlovak = 1051,

        /// <summary>
        /// Slovenian.
        /// </summary>
        msoLanguageIDSlovenian = 1060,

        /// <summary>
        /// Spanish (traditional sort).
        /// </summary>
        msoLanguageIDSpanish = 1034,

        /// <summary>
        /// Spanish (Argentina).
        /// </summary>
        msoLanguageIDSpanishArgentina = 11274,

        /// <summary>
        /// Spanish (Bolivia).
        /// </summary>
        msoLanguageIDSpanishBolivia = 16394,

        /// <summary>
        /// Spanish (Chile).
        /// </summary>
        msoLanguageIDSpanishChile = 13322,

        /// <summary>
        /// Spanish (Colombia).
        /// </summary>
        msoLanguageIDSpanishColombia = 9226,

        /// <summary>
        /// Spanish (Costa Rica).
        /// </summary>
        msoLanguageIDSpanishCostaRica = 5130,

        /// <summary>
        /// Spanish (Dominican Republic).
        /// </summary>
        msoLanguageIDSpanishDominicanRepublic = 7178,

        /// <summary>
        /// Spanish (Ecuador).
        /// </summary>
        msoLanguageIDSpanishEcuador = 12298,

        /// <summary>
        /// Spanish (El Salvador).
        /// </summary>
        msoLanguageIDSpanishElSalvador = 17418,

        /// <summary>
        /// Spanish (Guatemala).
        /// </summary>
        msoLanguageIDSpanishGuatemala = 4106,

        /// <summary>
        /// Spanish (Honduras).
        /// </summary>
        msoLanguageIDSpanishHonduras = 18442,

        /// <summary>
        /// Spanish (modern sort).
        /// </summary>
        msoLanguageIDSpanishModernSort = 3082,

        /// <summary>
        /// Spanish (Nicaragua).
        /// </summary>
        msoLanguageIDSpanishNicaragua = 19466,

        /// <summary>
        /// Spanish (Panama).
        /// </summary>
        msoLanguageIDSpanishPanama = 6154,

        /// <summary>
        /// Spanish (Paraguay).
        /// </summary>
        msoLanguageIDSpanishParaguay = 15370,

        /// <summary>
        /// Spanish (Peru).
        /// </summary>
        msoLanguageIDSpanishPeru = 10250,

        /// <summary>
        /// Spanish (Puerto Rico).
        /// </summary>
        msoLanguageIDSpanishPuertoRico = 20490,

        /// <summary>
        /// Spanish (Uruguay).
        /// </summary>
        msoLanguageIDSpanishUruguay = 14346,

        /// <summary>
        /// Spanish (Venezuela).
        /// </summary>
        msoLanguageIDSpanishVenezuela = 8202,

        /// <summary>
        /// Swahili.
        /// </summary>
        msoLanguageIDSwahili = 1089,

        /// <summary>
        /// Swedish.
        /// </summary>
        msoLanguageIDSwedish = 1053,

        /// <summary>
        /// Swedish (Finland).
        /// </summary>
        msoLanguageIDSwedishFinland = 2077,

        /// <summary>
        /// French (Switzerland).
        /// </summary>
        msoLanguageIDSwissFrench = 4108,

        /// <summary>
        /// German (Switzerland).
        /// </summary>
        msoLanguageIDSwissGerman = 2055,

        /// <summary>
        /// Italian (Switzerland).
        /// </summary>
        msoLanguageIDSwissItalian = 2064,

        /// <summary>
        /// Tamil.
        /// </summary>
        msoLanguageIDTamil = 1097,

        /// <summary>
        /// Tatar.
        /// </summary>
        msoLanguageIDTatar = 1092,

        /// <summary>
        /// Telugu.
        /// </summary>
        msoLanguageIDTelugu = 1098,

        /// <summary>
        /// Thai.
        /// </summary>
        msoLanguageIDThai = 1054,

        /// <summary>
        /// Chinese (Traditional).
        /// </summary>
        msoLanguageIDTraditionalChinese = 1028,

        /// <summary>
        /// Turkish.
        /// </summary>
        msoLanguageIDTurkish = 1055,

        /// <summary>
        /// Turkmen.
        /// </summary>
        msoLanguageIDTurkmen = 1090,

        /// <summary>
        /// Ukrainian.
        /// </summary>
        msoLanguageIDUkrainian = 1058,

        /// <summary>
        /// Urdu.
        /// </summary>
        msoLanguageIDUrdu = 1056,

        /// <summary>
        /// Uzbek (Latin).
        /// </summary>
        msoLanguageIDUzbekLatin = 1091,

        /// <summary>
        /// Vietnamese.
        /// </summary>
        msoLanguageIDVietnamese = 1066,

        /// <summary>
        /// Welsh.
        /// </summary>
        msoLanguageIDWelsh = 1106
    }
}

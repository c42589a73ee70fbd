namespace ElroFen.Properties {
    public partial class Translations {
        
        public static string CONVERT_ALL_TEXT_TO_THE_LANGUAGE_OF_YOUR_CHOICE {
            get {
                return ResourceManager.GetString("CONVERT_ALL_TEXT_TO_THE_LANGUAGE_OF_YOUR_CHOICE", resourceCulture);
            }
        }
        
        public static string CONVERT_ALL_TEXT_TO_X {
            get {
                return ResourceManager.GetString("CONVERT_ALL_TEXT_TO_X", resourceCulture);
            }
        }
        
        public static string CONVERT_FORMULAS_ABSOLUTE_OR_RELATIVE_PROPER_CASE {
            get {
                return ResourceManager.GetString("CONVERT_FORMULAS_ABSOLUTE_OR_RELATIVE_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string CONVERT_THE_SELECTED_TEXT_BOX_TO_A_VECTOR_IMAGE {
            get {
                return ResourceManager.GetString("CONVERT_THE_SELECTED_TEXT_BOX_TO_A_VECTOR_IMAGE", resourceCulture);
            }
        }
        
        public static string CONVERTING_FONTS_TO_THEME_ON_SLIDE {
            get {
                return ResourceManager.GetString("CONVERTING_FONTS_TO_THEME_ON_SLIDE", resourceCulture);
            }
        }
        
        public static string CONVERTING_X_TO_THEME_FONT_ON_SLIDE {
            get {
                return ResourceManager.GetString("CONVERTING_X_TO_THEME_FONT_ON_SLIDE", resourceCulture);
            }
        }
        
        public static string CONVERTS_SELECTED_FORMULAS_FROM_ABSOLUTE_TO_RELATIVE_OR_FROM_RELATIVE_TO_ABSOLUTE {
            get {
                return ResourceManager.GetString("CONVERTS_SELECTED_FORMULAS_FROM_ABSOLUTE_TO_RELATIVE_OR_FROM_RELATIVE_TO_ABSOLUTE", resourceCulture);
            }
        }
        
        public static string COPY_AND_PASTE {
            get {
                return ResourceManager.GetString("COPY_AND_PASTE", resourceCulture);
            }
        }
        
        public static string COPY_CHART_DIMENSIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("COPY_CHART_DIMENSIONS_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string COPY_CTRL_C_PROPER_CASE {
            get {
                return ResourceManager.GetString("COPY_CTRL_C_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string COPY_ONLY_THE_VISIBLE_CELLS_IN_ONE_COLUMN_OF_A_FILTERED_LIST_AND_PASTE_THEM_ONLY_TO_THE_VISIBLE_CELLS_OF_THE_DESTINATION_COLUMN {
            get {
                return ResourceManager.GetString("COPY_ONLY_THE_VISIBLE_CELLS_IN_ONE_COLUMN_OF_A_FILTERED_LIST_AND_PASTE_THEM_ONLY_TO_THE_VISIBLE_CELLS_OF_THE_DESTINATION_COLUMN", resourceCulture);
            }
        }
        
        public static string COPY_PASTE_VISIBLE_CELLS {
            get {
                return ResourceManager.GetString("COPY_PASTE_VISIBLE_CELLS", resourceCulture);
            }
        }
        
        public static string COPY_PASTE_VISIBLE_CELLS_ONLY_PROPER_CASE {
            get {
                return ResourceManager.GetString("COPY_PASTE_VISIBLE_CELLS_ONLY_PROPER_CASE", resourceCulture);
            }
        }
        
        public static string COPY_THE_EXTERNAL_AND_INTERNAL_DIMENSIONS_OF_A_CHART_YOU_CAN_THEN_APPLY_THEM_TO_OTHER_CHARTS_RATHER_THAN_MANUALLY_TRYING_TO_MAKE_THEM_SAME_SIZE {
            get {
                return ResourceManager.GetString("COPY_THE_EXTERNAL_AND_INTERNAL_DIMENSIONS_OF_A_CHART_YOU_CAN_THEN_APPLY_THEM_TO_OTHER_CHARTS_RATHER_THAN_MANUALLY_TRYING_TO_MAKE_THEM_SAME_SIZE", resourceCulture);
            }
        }
        
        public static string COPY_THE_FORMAT_SETTINGS_OF_A_SHAPE_THE_SMART_PAINTER_WILL_REMEMBER_IT_AND_YOU_CAN_LATER_APPLY_THEM_IN_ANY_COMBINATION_YOU_WANT {
            get {
                return ResourceManager.GetString("COPY_THE_FORMAT_SETTINGS_OF_A_SHAPE_THE_SMART_PAINTER_WILL_REMEMBER_IT_AND_YOU_CAN_LATER_APPLY_THEM_IN_ANY_COMBINATION_YOU_WANT", resourceCulture);
            }
        }
        
        public static string COPY_TO_CLIPBOARD {
            get {
                return ResourceManager.GetString("COPY_TO_CLIPBOARD", resourceCulture);
            }
        }
        
        public static string COPYING_SHAPE_PROPERTIES {
            get {
                return ResourceManager.GetString("COPYING_SHAPE_PROPERTIES", resourceCulture);
            }
        }
        
        public static string COUNTRY {
            get {
                return ResourceManager.GetString("COUNTRY", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_AFGHANISTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_AFGHANISTAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ALBANIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ALBANIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ALGERIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ALGERIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ANDORRA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ANDORRA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ANGOLA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ANGOLA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ANTIGUA_AND_BARBUDA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ANTIGUA_AND_BARBUDA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ARGENTINA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ARGENTINA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ARMENIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ARMENIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_AUSTRALIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_AUSTRALIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_AUSTRIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_AUSTRIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_AZERBAIJAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_AZERBAIJAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BAHAMAS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BAHAMAS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BAHRAIN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BAHRAIN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BANGLADESH {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BANGLADESH", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BARBADOS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BARBADOS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BELARUS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BELARUS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BELGIUM {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BELGIUM", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BELIZE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BELIZE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BENIN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BENIN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BHUTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BHUTAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BOLIVIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BOLIVIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BOSNIA_AND_HERZEGOVINA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BOSNIA_AND_HERZEGOVINA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BOTSWANA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BOTSWANA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BRAZIL {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BRAZIL", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BRUNEI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BRUNEI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BULGARIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BULGARIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BURKINA_FASO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BURKINA_FASO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_BURUNDI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_BURUNDI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CABO_VERDE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CABO_VERDE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CAMBODIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CAMBODIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CAMEROON {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CAMEROON", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CANADA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CANADA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CENTRAL_AFRICAN_REPUBLIC {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CENTRAL_AFRICAN_REPUBLIC", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CHAD {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CHAD", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CHILE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CHILE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CHINA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CHINA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_COLOMBIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_COLOMBIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_COMOROS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_COMOROS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CONGO_CONGO_BRAZZAVILLE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CONGO_CONGO_BRAZZAVILLE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_COSTA_RICA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_COSTA_RICA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_COTE_D_IVOIRE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_COTE_D_IVOIRE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CROATIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CROATIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CUBA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CUBA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CYPRUS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CYPRUS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_CZECHIA_CZECH_REPUBLIC {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_CZECHIA_CZECH_REPUBLIC", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_DEMOCRATIC_REPUBLIC_OF_THE_CONGO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_DEMOCRATIC_REPUBLIC_OF_THE_CONGO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_DENMARK {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_DENMARK", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_DJIBOUTI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_DJIBOUTI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_DOMINICA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_DOMINICA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_DOMINICAN_REPUBLIC {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_DOMINICAN_REPUBLIC", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ECUADOR {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ECUADOR", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_EGYPT {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_EGYPT", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_EL_SALVADOR {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_EL_SALVADOR", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_EQUATORIAL_GUINEA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_EQUATORIAL_GUINEA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ERITREA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ERITREA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ESTONIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ESTONIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ESWATINI_FMR_SWAZILAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ESWATINI_FMR_SWAZILAND", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ETHIOPIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ETHIOPIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_FIJI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_FIJI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_FINLAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_FINLAND", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_FRANCE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_FRANCE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GABON {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GABON", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GAMBIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GAMBIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GEORGIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GEORGIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GERMANY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GERMANY", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GHANA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GHANA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GREECE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GREECE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GRENADA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GRENADA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GUATEMALA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GUATEMALA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GUINEA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GUINEA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GUINEA_BISSAU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GUINEA_BISSAU", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_GUYANA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_GUYANA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_HAITI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_HAITI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_HOLY_SEE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_HOLY_SEE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_HONDURAS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_HONDURAS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_HUNGARY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_HUNGARY", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ICELAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ICELAND", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_INDIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_INDIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_INDONESIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_INDONESIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_IRAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_IRAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_IRAQ {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_IRAQ", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_IRELAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_IRELAND", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ISRAEL {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ISRAEL", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_ITALY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ITALY", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_JAMAICA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_JAMAICA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_JAPAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_JAPAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_JORDAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_JORDAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_KAZAKHSTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_KAZAKHSTAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_KENYA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_KENYA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_KIRIBATI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_KIRIBATI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_KUWAIT {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_KUWAIT", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_KYRGYZSTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_KYRGYZSTAN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LAOS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LAOS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LATVIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LATVIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LEBANON {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LEBANON", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LESOTHO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LESOTHO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LIBERIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LIBERIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LIBYA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LIBYA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LIECHTENSTEIN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LIECHTENSTEIN", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LITHUANIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LITHUANIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_LUXEMBOURG {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_LUXEMBOURG", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MADAGASCAR {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MADAGASCAR", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MALAWI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MALAWI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MALAYSIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MALAYSIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MALDIVES {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MALDIVES", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MALI {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MALI", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MALTA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MALTA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MARSHALL_ISLANDS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MARSHALL_ISLANDS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MAURITANIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MAURITANIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MAURITIUS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MAURITIUS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MEXICO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MEXICO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MICRONESIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MICRONESIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MOLDOVA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MOLDOVA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MONACO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MONACO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MONGOLIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MONGOLIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MONTENEGRO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MONTENEGRO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MOROCCO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MOROCCO", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MOZAMBIQUE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MOZAMBIQUE", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_MYANMAR_FORMERLY_BURMA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_MYANMAR_FORMERLY_BURMA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_NAMIBIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NAMIBIA", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_NAURU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NAURU", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_NEPAL {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NEPAL", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_NETHERLANDS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NETHERLANDS", resourceCulture);
            }
        }
        
        public static string COUNTRY_DISPLAY_NAME_NEW_ZEALAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NEW_ZEALAND", resourceCulture);
            }
        }
    }
}

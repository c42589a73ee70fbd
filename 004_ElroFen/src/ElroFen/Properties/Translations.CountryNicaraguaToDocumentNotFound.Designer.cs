using System.CodeDom.Compiler;
using System.Resources;

namespace ElroFen.Properties {
    public partial class Translations {

        #region Resources
        public static string COUNTRY_DISPLAY_NAME_NICARAGUA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NICARAGUA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_NIGER {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NIGER", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_NIGERIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NIGERIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_NORTH_KOREA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NORTH_KOREA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_NORTH_MACEDONIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NORTH_MACEDONIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_NORWAY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_NORWAY", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_OMAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_OMAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PAKISTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PAKISTAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PALAU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PALAU", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PALESTINE_STATE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PALESTINE_STATE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PANAMA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PANAMA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PAPUA_NEW_GUINEA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PAPUA_NEW_GUINEA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PARAGUAY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PARAGUAY", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PERU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PERU", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PHILIPPINES {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PHILIPPINES", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_POLAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_POLAND", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_PORTUGAL {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_PORTUGAL", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_QATAR {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_QATAR", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_ROMANIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ROMANIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_RUSSIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_RUSSIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_RWANDA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_RWANDA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAINT_KITTS_AND_NEVIS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAINT_KITTS_AND_NEVIS", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAINT_LUCIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAINT_LUCIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAINT_VINCENT_AND_THE_GRENADINES {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAINT_VINCENT_AND_THE_GRENADINES", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAMOA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAMOA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAN_MARINO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAN_MARINO", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAO_TOME_AND_PRINCIPE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAO_TOME_AND_PRINCIPE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SAUDI_ARABIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SAUDI_ARABIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SENEGAL {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SENEGAL", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SERBIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SERBIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SEYCHELLES {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SEYCHELLES", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SIERRA_LEONE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SIERRA_LEONE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SINGAPORE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SINGAPORE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SLOVAKIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SLOVAKIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SLOVENIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SLOVENIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SOLOMON_ISLANDS {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SOLOMON_ISLANDS", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SOMALIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SOMALIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SOUTH_AFRICA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SOUTH_AFRICA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SOUTH_KOREA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SOUTH_KOREA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SOUTH_SUDAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SOUTH_SUDAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SPAIN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SPAIN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SRI_LANKA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SRI_LANKA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SUDAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SUDAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SURINAME {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SURINAME", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SWEDEN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SWEDEN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SWITZERLAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SWITZERLAND", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_SYRIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_SYRIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TAIWAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TAIWAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TAJIKISTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TAJIKISTAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TANZANIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TANZANIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_THAILAND {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_THAILAND", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TIMOR_LESTE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TIMOR_LESTE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TOGO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TOGO", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TONGA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TONGA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TRINIDAD_AND_TOBAGO {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TRINIDAD_AND_TOBAGO", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TUNISIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TUNISIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TURKEY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TURKEY", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TURKMENISTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TURKMENISTAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_TUVALU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_TUVALU", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UGANDA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UGANDA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UKRAINE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UKRAINE", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UNITED_ARAB_EMIRATES {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UNITED_ARAB_EMIRATES", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UNITED_KINGDOM {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UNITED_KINGDOM", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UNITED_STATES_OF_AMERICA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UNITED_STATES_OF_AMERICA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_URUGUAY {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_URUGUAY", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_UZBEKISTAN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_UZBEKISTAN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_VANUATU {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_VANUATU", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_VENEZUELA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_VENEZUELA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_VIETNAM {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_VIETNAM", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_YEMEN {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_YEMEN", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_ZAMBIA {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ZAMBIA", resourceCulture);
            }
        }

        public static string COUNTRY_DISPLAY_NAME_ZIMBABWE {
            get {
                return ResourceManager.GetString("COUNTRY_DISPLAY_NAME_ZIMBABWE", resourceCulture);
            }
        }

        public static string CREATE_A_DIAGRAM_TO_ILLUSTRATE_YOUR_IDEAS {
            get {
                return ResourceManager.GetString("CREATE_A_DIAGRAM_TO_ILLUSTRATE_YOUR_IDEAS", resourceCulture);
            }
        }

        public static string CREATE_A_LINKED_PICTURE_OF_THE_SELECTION_THAT_CAN_BE_USED_AS_A_DYNAMIC_PREVIEW_ELSEWHERE_IN_YOUR_WORKBOOK {
            get {
                return ResourceManager.GetString("CREATE_A_LINKED_PICTURE_OF_THE_SELECTION_THAT_CAN_BE_USED_AS_A_DYNAMIC_PREVIEW_ELSEWHERE_IN_YOUR_WORKBOOK", resourceCulture);
            }
        }

        public static string CREATE_A_TRANSPOSED_COPY_OF_YOUR_RANGE_WHERE_ROWS_ARE_PUT_IN_COLUMNS_AND_COLUMNS_IN_ROWS {
            get {
                return ResourceManager.GetString("CREATE_A_TRANSPOSED_COPY_OF_YOUR_RANGE_WHERE_ROWS_ARE_PUT_IN_COLUMNS_AND_COLUMNS_IN_ROWS", resourceCulture);
            }
        }

        public static string CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS {
            get {
                return ResourceManager.GetString("CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS", resourceCulture);
            }
        }

        public static string CREATE_CHARTS_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_CHARTS_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATE_LINKED_PICTURE_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_LINKED_PICTURE_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATE_MEKKO_CHART {
            get {
                return ResourceManager.GetString("CREATE_MEKKO_CHART", resourceCulture);
            }
        }

        public static string CREATE_MEKKO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET {
            get {
                return ResourceManager.GetString("CREATE_MEKKO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET", resourceCulture);
            }
        }

        public static string CREATE_MEKKO_CHART_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_MEKKO_CHART_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATE_SANKEY_CHART {
            get {
                return ResourceManager.GetString("CREATE_SANKEY_CHART", resourceCulture);
            }
        }

        public static string CREATE_SANKEY_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET {
            get {
                return ResourceManager.GetString("CREATE_SANKEY_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET", resourceCulture);
            }
        }

        public static string CREATE_SANKEY_CHART_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_SANKEY_CHART_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATE_SHAPE_CAROUSEL {
            get {
                return ResourceManager.GetString("CREATE_SHAPE_CAROUSEL", resourceCulture);
            }
        }

        public static string CREATE_STAMP_FROM_COLON {
            get {
                return ResourceManager.GetString("CREATE_STAMP_FROM_COLON", resourceCulture);
            }
        }

        public static string CREATE_TORNADO_CHART {
            get {
                return ResourceManager.GetString("CREATE_TORNADO_CHART", resourceCulture);
            }
        }

        public static string CREATE_TORNADO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET {
            get {
                return ResourceManager.GetString("CREATE_TORNADO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET", resourceCulture);
            }
        }

        public static string CREATE_TORNADO_CHART_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_TORNADO_CHART_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATE_UPDATE_AND_DESIGN_AGENDA_PAGES_AUTOMATICALLY_FOR_YOUR_PRESENTATION {
            get {
                return ResourceManager.GetString("CREATE_UPDATE_AND_DESIGN_AGENDA_PAGES_AUTOMATICALLY_FOR_YOUR_PRESENTATION", resourceCulture);
            }
        }

        public static string CREATE_WATERFALL_CHART {
            get {
                return ResourceManager.GetString("CREATE_WATERFALL_CHART", resourceCulture);
            }
        }

        public static string CREATE_WATERFALL_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET {
            get {
                return ResourceManager.GetString("CREATE_WATERFALL_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET", resourceCulture);
            }
        }

        public static string CREATE_WATERFALL_CHART_PROPER_CASE {
            get {
                return ResourceManager.GetString("CREATE_WATERFALL_CHART_PROPER_CASE", resourceCulture);
            }
        }

        public static string CREATING_LINK {
            get {
                return ResourceManager.GetString("CREATING_LINK", resourceCulture);
            }
        }

        public static string CREATING_TABLE_OF_CONTENTS {
            get {
                return ResourceManager.GetString("CREATING_TABLE_OF_CONTENTS", resourceCulture);
            }
        }

        public static string CREATING_X_CHART {
            get {
                return ResourceManager.GetString("CREATING_X_CHART", resourceCulture);
            }
        }

        public static string CREATION {
            get {
                return ResourceManager.GetString("CREATION", resourceCulture);
            }
        }

        public static string CREDENTIALS {
            get {
                return ResourceManager.GetString("CREDENTIALS", resourceCulture);
            }
        }

        public static string CROP_SELECTED_PICTURE_PROPER_CASE {
            get {
                return ResourceManager.GetString("CROP_SELECTED_PICTURE_PROPER_CASE", resourceCulture);
            }
        }

        public static string CURRENCY {
            get {
                return ResourceManager.GetString("CURRENCY", resourceCulture);
            }
        }

        public static string CURRENT_AND_NEW_EMAILS_ARE_THE_SAME {
            get {
                return ResourceManager.GetString("CURRENT_AND_NEW_EMAILS_ARE_THE_SAME", resourceCulture);
            }
        }

        public static string CURRENT_SECTION {
            get {
                return ResourceManager.GetString("CURRENT_SECTION", resourceCulture);
            }
        }

        public static string CURRENT_SLIDE {
            get {
                return ResourceManager.GetString("CURRENT_SLIDE", resourceCulture);
            }
        }

        public static string CURRENT_VERSION_IS_X {
            get {
                return ResourceManager.GetString("CURRENT_VERSION_IS_X", resourceCulture);
            }
        }

        public static string CUSTOM_CHARACTERS {
            get {
                return ResourceManager.GetString("CUSTOM_CHARACTERS", resourceCulture);
            }
        }

        public static string CYBERPUNK {
            get {
                return ResourceManager.GetString("CYBERPUNK", resourceCulture);
            }
        }

        public static string DARK {
            get {
                return ResourceManager.GetString("DARK", resourceCulture);
            }
        }

        public static string DARK_1 {
            get {
                return ResourceManager.GetString("DARK_1", resourceCulture);
            }
        }

        public static string DARK_2 {
            get {
                return ResourceManager.GetString("DARK_2", resourceCulture);
            }
        }

        public static string DASH {
            get {
                return ResourceManager.GetString("DASH", resourceCulture);
            }
        }

        public static string DATA {
            get {
                return ResourceManager.GetString("DATA", resourceCulture);
            }
        }

        public static string DATA_LABELS {
            get {
                return ResourceManager.GetString("DATA_LABELS", resourceCulture);
            }
        }

        public static string DATA_PRIVACY_POLICY {
            get {
                return ResourceManager.GetString("DATA_PRIVACY_POLICY", resourceCulture);
            }
        }

        public static string DATA_SHORTCUTS {
            get {
                return ResourceManager.GetString("DATA_SHORTCUTS", resourceCulture);
            }
        }

        public static string DATA_SOURCE {
            get {
                return ResourceManager.GetString("DATA_SOURCE", resourceCulture);
            }
        }

        public static string DATE_AND_TIME_SHORTCUTS {
            get {
                return ResourceManager.GetString("DATE_AND_TIME_SHORTCUTS", resourceCulture);
            }
        }

        public static string DEACTIVATE_FROM_COMPUTER_WITH_ID_X {
            get {
                return ResourceManager.GetString("DEACTIVATE_FROM_COMPUTER_WITH_ID_X", resourceCulture);
            }
        }

        public static string DECIMALS {
            get {
                return ResourceManager.GetString("DECIMALS", resourceCulture);
            }
        }

        public static string DECREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_RIGHT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_LEFT {
            get {
                return ResourceManager.GetString("DECREASE_HORIZONTAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_LEFT_WILL_MOVE_TO_THE_RIGHT_SHAPES_ON_THE_RIGHT_WILL_MOVE_TO_THE_LEFT", resourceCulture);
            }
        }

        public static string DECREASE_HORIZONTAL_SPACING_PROPER_CASE {
            get {
                return ResourceManager.GetString("DECREASE_HORIZONTAL_SPACING_PROPER_CASE", resourceCulture);
            }
        }

        public static string DECREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_DOWN_SHAPES_ON_THE_BOTTOM_WILL_MOVE_UP {
            get {
                return ResourceManager.GetString("DECREASE_VERTICAL_SPACING_BETWEEN_SELECTED_SHAPES_SHAPES_ON_THE_TOP_WILL_MOVE_DOWN_SHAPES_ON_THE_BOTTOM_WILL_MOVE_UP", resourceCulture);
            }
        }

        public static string DECREASE_VERTICAL_SPACING_PROPER_CASE {
            get {
                return ResourceManager.GetString("DECREASE_VERTICAL_SPACING_PROPER_CASE", resourceCulture);
            }
        }

        public static string DECREASE_X {
            get {
                return ResourceManager.GetString("DECREASE_X", resourceCulture);
            }
        }

        public static string DEEP_TEAL {
            get {
                return ResourceManager.GetString("DEEP_TEAL", resourceCulture);
            }
        }

        public static string DEFAULT_INSERTION_COLOR {
            get {
                return ResourceManager.GetString("DEFAULT_INSERTION_COLOR", resourceCulture);
            }
        }

        public static string DEFAULT_STYLE {
            get {
                return ResourceManager.GetString("DEFAULT_STYLE", resourceCulture);
            }
        }

        public static string DEFAULT_TEXT_IN_SHAPE {
            get {
                return ResourceManager.GetString("DEFAULT_TEXT_IN_SHAPE", resourceCulture);
            }
        }

        public static string DELETE {
            get {
                return ResourceManager.GetString("DELETE", resourceCulture);
            }
        }

        public static string DELETE_A_PYRAMID_CELL {
            get {
                return ResourceManager.GetString("DELETE_A_PYRAMID_CELL", resourceCulture);
            }
        }

        public static string DELETE_A_PYRAMID_ROW {
            get {
                return ResourceManager.GetString("DELETE_A_PYRAMID_ROW", resourceCulture);
            }
        }

        public static string DELETE_A_SHAPE_IN_CAROUSEL {
            get {
                return ResourceManager.GetString("DELETE_A_SHAPE_IN_CAROUSEL", resourceCulture);
            }
        }

        public static string DELETE_ALL {
            get {
                return ResourceManager.GetString("DELETE_ALL", resourceCulture);
            }
        }

        public static string DELETE_ALL_EMPTY_CELLS_IN_THE_SELECTED_RANGE {
            get {
                return ResourceManager.GetString("DELETE_ALL_EMPTY_CELLS_IN_THE_SELECTED_RANGE", resourceCulture);
            }
        }

        public static string DELETE_EMPTY_CELLS {
            get {
                return ResourceManager.GetString("DELETE_EMPTY_CELLS", resourceCulture);
            }
        }

        public static string DELETE_EMPTY_CELLS_PROPER_CASE {
            get {
                return ResourceManager.GetString("DELETE_EMPTY_CELLS_PROPER_CASE", resourceCulture);
            }
        }

        public static string DELETE_IMAGE {
            get {
                return ResourceManager.GetString("DELETE_IMAGE", resourceCulture);
            }
        }

        public static string DELETE_THE_THEME {
            get {
                return ResourceManager.GetString("DELETE_THE_THEME", resourceCulture);
            }
        }

        public static string DESCENDING {
            get {
                return ResourceManager.GetString("DESCENDING", resourceCulture);
            }
        }

        public static string DESIGN {
            get {
                return ResourceManager.GetString("DESIGN", resourceCulture);
            }
        }

        public static string DESTINATION_RANGE {
            get {
                return ResourceManager.GetString("DESTINATION_RANGE", resourceCulture);
            }
        }

        public static string DEVICE_ID {
            get {
                return ResourceManager.GetString("DEVICE_ID", resourceCulture);
            }
        }

        public static string DIAGONAL {
            get {
                return ResourceManager.GetString("DIAGONAL", resourceCulture);
            }
        }

        public static string DIAGRAMS {
            get {
                return ResourceManager.GetString("DIAGRAMS", resourceCulture);
            }
        }

        public static string DIAGRAMS_PROPER_CASE {
            get {
                return ResourceManager.GetString("DIAGRAMS_PROPER_CASE", resourceCulture);
            }
        }

        public static string DID_YOU_KNOW_THAT_ALL_POWER_USER_BUTTONS_CAN_BE_ACCESSED_WITH_SHORTCUTS_JUST_TYPE_ALT_Z_AND_SEE_ALL_SHORTCUTS_TO_SAVE_EVEN_MORE_TIME_LEARN_THEM_USE_THEM_LOVE_THEM {
            get {
                return ResourceManager.GetString("DID_YOU_KNOW_THAT_ALL_POWER_USER_BUTTONS_CAN_BE_ACCESSED_WITH_SHORTCUTS_JUST_TYPE_ALT_Z_AND_SEE_ALL_SHORTCUTS_TO_SAVE_EVEN_MORE_TIME_LEARN_THEM_USE_THEM_LOVE_THEM", resourceCulture);
            }
        }

        public static string DIFFERENCE_PERCENT {
            get {
                return ResourceManager.GetString("DIFFERENCE_PERCENT", resourceCulture);
            }
        }

        public static string DIFFERENCE_VALUE {
            get {
                return ResourceManager.GetString("DIFFERENCE_VALUE", resourceCulture);
            }
        }

        public static string DIGITAL_ART {
            get {
                return ResourceManager.GetString("DIGITAL_ART", resourceCulture);
            }
        }

        public static string DISABLE_F1_SHORTCUT {
            get {
                return ResourceManager.GetString("DISABLE_F1_SHORTCUT", resourceCulture);
            }
        }


        public static string DOCUMENT_PROPERTIES {
            get {
                return ResourceManager.GetString("DOCUMENT_PROPERTIES", resourceCulture);
            }
        }
        #endregion

        public static string DOCUMENT_X_NOT_FOUND_IN_THE_DOCUMENTS_COLLECTION {
            get {
                return ResourceManager.GetString("DOCUMENT_X_NOT_FOUND_IN_THE_DOCUMENTS_COLLECTION", resourceCulture);
            }
        }
    }
}

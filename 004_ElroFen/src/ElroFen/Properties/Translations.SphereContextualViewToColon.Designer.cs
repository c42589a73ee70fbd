namespace ElroFen.Properties {
    public partial class Translations {
        
        /// <summary>
        ///   Looks up a localized string similar to Sphere.
        /// </summary>
        public static string SPHERE_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("SPHERE_CONTEXTUAL_VIEW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Split.
        /// </summary>
        public static string SPLIT {
            get {
                return ResourceManager.GetString("SPLIT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Split selected shape, creating 1 shape per text line
        /// </summary>
        public static string SPLIT_SELECTED_SHAPE_CREATING_1_SHAPE_PER_TEXT_LINE {
            get {
                return ResourceManager.GetString("SPLIT_SELECTED_SHAPE_CREATING_1_SHAPE_PER_TEXT_LINE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Split shape based on text.
        /// </summary>
        public static string SPLIT_SHAPE_BASED_ON_TEXT {
            get {
                return ResourceManager.GetString("SPLIT_SHAPE_BASED_ON_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Split Shape Per Line.
        /// </summary>
        public static string SPLIT_SHAPE_PROPER_CASE {
            get {
                return ResourceManager.GetString("SPLIT_SHAPE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Square.
        /// </summary>
        public static string SQUARE {
            get {
                return ResourceManager.GetString("SQUARE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Square (1:1).
        /// </summary>
        public static string SQUARE_1_1 {
            get {
                return ResourceManager.GetString("SQUARE_1_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Bottom.
        /// </summary>
        public static string STACK_BOTTOM {
            get {
                return ResourceManager.GetString("STACK_BOTTOM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Bottom.
        /// </summary>
        public static string STACK_BOTTOM_PROPER_CASE {
            get {
                return ResourceManager.GetString("STACK_BOTTOM_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Left.
        /// </summary>
        public static string STACK_LEFT {
            get {
                return ResourceManager.GetString("STACK_LEFT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Left.
        /// </summary>
        public static string STACK_LEFT_PROPER_CASE {
            get {
                return ResourceManager.GetString("STACK_LEFT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack.
        /// </summary>
        public static string STACK_PROPER_CASE {
            get {
                return ResourceManager.GetString("STACK_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Right.
        /// </summary>
        public static string STACK_RIGHT {
            get {
                return ResourceManager.GetString("STACK_RIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Right.
        /// </summary>
        public static string STACK_RIGHT_PROPER_CASE {
            get {
                return ResourceManager.GetString("STACK_RIGHT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack shapes to position them just next to one another.
        /// </summary>
        public static string STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER {
            get {
                return ResourceManager.GetString("STACK_SHAPES_TO_POSITION_THEM_JUST_NEXT_TO_ONE_ANOTHER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Top.
        /// </summary>
        public static string STACK_TOP {
            get {
                return ResourceManager.GetString("STACK_TOP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stack Top.
        /// </summary>
        public static string STACK_TOP_PROPER_CASE {
            get {
                return ResourceManager.GetString("STACK_TOP_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stamps.
        /// </summary>
        public static string STAMPS {
            get {
                return ResourceManager.GetString("STAMPS", resourceCulture);
            }
        }

        public static string STAMPS_ALLOW_YOU_TO_MARK_ALL_SLIDES_AS_DRAFT_CONFIDENTIAL_OR_USING_THE_SHAPE_OF_YOUR_CHOICE_PROGRESS_TOOLS_LET_YOU_SHOW_ON_EACH_SLIDE_A_VISUAL_REPRESENTATION_OF_HOW_FAR_YOU_ARE_IN_THE_PRESENTATION {
            get {
                return ResourceManager.GetString("STAMPS_ALLOW_YOU_TO_MARK_ALL_SLIDES_AS_DRAFT_CONFIDENTIAL_OR_USING_THE_SHAPE_OF_YOUR_CHOICE_PROGRESS_TOOLS_LET_YOU_SHOW_ON_EACH_SLIDE_A_VISUAL_REPRESENTATION_OF_HOW_FAR_YOU_ARE_IN_THE_PRESENTATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stamps and progress tools.
        /// </summary>
        public static string STAMPS_AND_PROGRESS_TOOLS {
            get {
                return ResourceManager.GetString("STAMPS_AND_PROGRESS_TOOLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stamps And Progress Tools.
        /// </summary>
        public static string STAMPS_AND_PROGRESS_TOOLS_PROPER_CASE {
            get {
                return ResourceManager.GetString("STAMPS_AND_PROGRESS_TOOLS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stamps let you mark all slides in the presentation at once. Typically, you can use it to mark the presentation as &apos;draft&apos; or &apos;confidential&apos;. You can also use your selection to customize the stamps on all slides..
        /// </summary>
        public static string STAMPS_LET_YOU_MARK_ALL_SLIDES_IN_THE_PRESENTATION_AT_ONCE_TYPICALLY_YOU_CAN_USE_IT_TO_MARK_THE_PRESENTATION_AS_DRAFT_OR_CONFIDENTIAL_YOU_CAN_ALSO_USE_YOUR_SELECTION_TO_CUSTOMIZE_THE_STAMPS_ON_ALL_SLIDES {
            get {
                return ResourceManager.GetString("STAMPS_LET_YOU_MARK_ALL_SLIDES_IN_THE_PRESENTATION_AT_ONCE_TYPICALLY_YOU_CAN_USE_IT_TO_MARK_THE_PRESENTATION_AS_DRAFT_OR_CONFIDENTIAL_YOU_CAN_ALSO_USE_YOUR_SELECTION_TO_CUSTOMIZE_THE_STAMPS_ON_ALL_SLIDES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standard (3:2).
        /// </summary>
        public static string STANDARD_3_2 {
            get {
                return ResourceManager.GetString("STANDARD_3_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standard colors.
        /// </summary>
        public static string STANDARD_COLORS {
            get {
                return ResourceManager.GetString("STANDARD_COLORS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start Screen Behavior.
        /// </summary>
        public static string START_SCREEN_BEHAVIOR {
            get {
                return ResourceManager.GetString("START_SCREEN_BEHAVIOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string STATUS {
            get {
                return ResourceManager.GetString("STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sticky Notes.
        /// </summary>
        public static string STICKY_NOTES {
            get {
                return ResourceManager.GetString("STICKY_NOTES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sticky Notes insertion position.
        /// </summary>
        public static string STICKY_NOTES_INSERTION_POSITION {
            get {
                return ResourceManager.GetString("STICKY_NOTES_INSERTION_POSITION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sticky Notes Let You Add Comments On A Slide.
        /// </summary>
        public static string STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE {
            get {
                return ResourceManager.GetString("STICKY_NOTES_LET_YOU_ADD_COMMENTS_ON_A_SLIDE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sticky Notes.
        /// </summary>
        public static string STICKY_NOTES_PROPER_CASE {
            get {
                return ResourceManager.GetString("STICKY_NOTES_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Straighten Lines.
        /// </summary>
        public static string STRAIGHTEN_LINES_PROPER_CASE {
            get {
                return ResourceManager.GetString("STRAIGHTEN_LINES_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to STRICTLY CONFIDENTIAL.
        /// </summary>
        public static string STRICTLY_CONFIDENTIAL {
            get {
                return ResourceManager.GetString("STRICTLY_CONFIDENTIAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Strikethrough Text.
        /// </summary>
        public static string STRIKETHROUGH_TEXT {
            get {
                return ResourceManager.GetString("STRIKETHROUGH_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Studio.
        /// </summary>
        public static string STUDIO {
            get {
                return ResourceManager.GetString("STUDIO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Studio shot.
        /// </summary>
        public static string STUDIO_SHOT {
            get {
                return ResourceManager.GetString("STUDIO_SHOT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        public static string STYLE {
            get {
                return ResourceManager.GetString("STYLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subscript.
        /// </summary>
        public static string SUBSCRIPT {
            get {
                return ResourceManager.GetString("SUBSCRIPT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string SUMMARY {
            get {
                return ResourceManager.GetString("SUMMARY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Superscript.
        /// </summary>
        public static string SUPERSCRIPT {
            get {
                return ResourceManager.GetString("SUPERSCRIPT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to German.
        /// </summary>
        public static string SUPPORTED_LANGUAGE_DESCRIPTION_de_de {
            get {
                return ResourceManager.GetString("SUPPORTED_LANGUAGE_DESCRIPTION_de-de", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        public static string SUPPORTED_LANGUAGE_DESCRIPTION_en_us {
            get {
                return ResourceManager.GetString("SUPPORTED_LANGUAGE_DESCRIPTION_en-us", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Spanish.
        /// </summary>
        public static string SUPPORTED_LANGUAGE_DESCRIPTION_es_es {
            get {
                return ResourceManager.GetString("SUPPORTED_LANGUAGE_DESCRIPTION_es-es", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to French.
        /// </summary>
        public static string SUPPORTED_LANGUAGE_DESCRIPTION_fr_fr {
            get {
                return ResourceManager.GetString("SUPPORTED_LANGUAGE_DESCRIPTION_fr-fr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Surreal.
        /// </summary>
        public static string SURREAL {
            get {
                return ResourceManager.GetString("SURREAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap.
        /// </summary>
        public static string SWAP {
            get {
                return ResourceManager.GetString("SWAP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap animations.
        /// </summary>
        public static string SWAP_ANIMATIONS {
            get {
                return ResourceManager.GetString("SWAP_ANIMATIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Animations.
        /// </summary>
        public static string SWAP_ANIMATIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_ANIMATIONS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap format only.
        /// </summary>
        public static string SWAP_FORMAT_ONLY {
            get {
                return ResourceManager.GetString("SWAP_FORMAT_ONLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Format Only.
        /// </summary>
        public static string SWAP_FORMAT_ONLY_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_FORMAT_ONLY_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Formatted Text.
        /// </summary>
        public static string SWAP_FORMATTED_TEXT_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_FORMATTED_TEXT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap positions.
        /// </summary>
        public static string SWAP_POSITIONS {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Positions - Middle-Center Anchor.
        /// </summary>
        public static string SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS_MIDDLE_CENTER_ANCHOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Positions.
        /// </summary>
        public static string SWAP_POSITIONS_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Positions - Top-Center Anchor.
        /// </summary>
        public static string SWAP_POSITIONS_TOP_CENTER_ANCHOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS_TOP_CENTER_ANCHOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Positions - Top-Left Anchor.
        /// </summary>
        public static string SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS_TOP_LEFT_ANCHOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Positions - Top-Right Anchor.
        /// </summary>
        public static string SWAP_POSITIONS_TOP_RIGHT_ANCHOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_POSITIONS_TOP_RIGHT_ANCHOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap Text Only.
        /// </summary>
        public static string SWAP_TEXT_ONLY_PROPER_CASE {
            get {
                return ResourceManager.GetString("SWAP_TEXT_ONLY_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the animations of two shapes.
        /// </summary>
        public static string SWAP_THE_ANIMATIONS_OF_TWO_SHAPES {
            get {
                return ResourceManager.GetString("SWAP_THE_ANIMATIONS_OF_TWO_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the format of two selected ranges.
        /// </summary>
        public static string SWAP_THE_FORMAT_OF_TWO_SELECTED_RANGES {
            get {
                return ResourceManager.GetString("SWAP_THE_FORMAT_OF_TWO_SELECTED_RANGES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the positions of two selected ranges, shapes or charts.
        /// </summary>
        public static string SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS {
            get {
                return ResourceManager.GetString("SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the positions of two shapes, inverting them based on their respective middle-center anchor.
        /// </summary>
        public static string SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_MIDDLE_CENTER_ANCHOR {
            get {
                return ResourceManager.GetString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_MIDDLE_CENTER_ANCHOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the positions of two shapes, inverting them based on their respective Top-Center anchor.
        /// </summary>
        public static string SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_CENTER_ANCHOR {
            get {
                return ResourceManager.GetString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_CENTER_ANCHOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the positions of two shapes, inverting them based on their respective Top-Left anchor.
        /// </summary>
        public static string SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR {
            get {
                return ResourceManager.GetString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_LEFT_ANCHOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the positions of two shapes, inverting them based on their respective Top-Right anchor.
        /// </summary>
        public static string SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_RIGHT_ANCHOR {
            get {
                return ResourceManager.GetString("SWAP_THE_POSITIONS_OF_TWO_SHAPES_INVERTING_THEM_BASED_ON_THEIR_RESPECTIVE_TOP_RIGHT_ANCHOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Swap the text of selected shapes.
        /// </summary>
        public static string SWAP_THE_TEXT_OF_SELECTED_SHAPES {
            get {
                return ResourceManager.GetString("SWAP_THE_TEXT_OF_SELECTED_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Switch to keep source formatting.
        /// </summary>
        public static string SWITCH_TO_KEEP_SOURCE_FORMATTING {
            get {
                return ResourceManager.GetString("SWITCH_TO_KEEP_SOURCE_FORMATTING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Switch to use destination theme.
        /// </summary>
        public static string SWITCH_TO_USE_DESTINATION_THEME {
            get {
                return ResourceManager.GetString("SWITCH_TO_USE_DESTINATION_THEME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symmetry.
        /// </summary>
        public static string SYMMETRY {
            get {
                return ResourceManager.GetString("SYMMETRY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tab Explorer.
        /// </summary>
        public static string TAB_EXPLORER {
            get {
                return ResourceManager.GetString("TAB_EXPLORER", resourceCulture);
            }
        }

        public static string TABLE_OF_CONTENT {
            get {
                return ResourceManager.GetString("TABLE_OF_CONTENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Table of content options.
        /// </summary>
        public static string TABLE_OF_CONTENTS_OPTIONS {
            get {
                return ResourceManager.GetString("TABLE_OF_CONTENTS_OPTIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tabular.
        /// </summary>
        public static string TABULAR {
            get {
                return ResourceManager.GetString("TABULAR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Take A Break And Read About Other Power Point And Excel Techniques.
        /// </summary>
        public static string TAKE_A_BREAK_AND_READ_ABOUT_OTHER_POWERPOINT_AND_EXCEL_TECHNIQUES {
            get {
                return ResourceManager.GetString("TAKE_A_BREAK_AND_READ_ABOUT_OTHER_POWERPOINT_AND_EXCEL_TECHNIQUES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Talk to sales.
        /// </summary>
        public static string TALK_TO_SALES {
            get {
                return ResourceManager.GetString("TALK_TO_SALES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Terracotta and teal.
        /// </summary>
        public static string TERRACOTTA_AND_TEAL {
            get {
                return ResourceManager.GetString("TERRACOTTA_AND_TEAL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test features beforehand with the beta program.
        /// </summary>
        public static string TEST_FEATURES_BEFOREHAND_WITH_THE_BETA_PROGRAM {
            get {
                return ResourceManager.GetString("TEST_FEATURES_BEFOREHAND_WITH_THE_BETA_PROGRAM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string TEXT {
            get {
                return ResourceManager.GetString("TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text Anchor.
        /// </summary>
        public static string TEXT_ANCHOR {
            get {
                return ResourceManager.GetString("TEXT_ANCHOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text And Shapes.
        /// </summary>
        public static string TEXT_AND_SHAPES_PROPER_CASE {
            get {
                return ResourceManager.GetString("TEXT_AND_SHAPES_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text Direction.
        /// </summary>
        public static string TEXT_DIRECTION_PROPER_CASE {
            get {
                return ResourceManager.GetString("TEXT_DIRECTION_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text format.
        /// </summary>
        public static string TEXT_FORMAT {
            get {
                return ResourceManager.GetString("TEXT_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text highlight.
        /// </summary>
        public static string TEXT_HIGHLIGHT {
            get {
                return ResourceManager.GetString("TEXT_HIGHLIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text Highlight Color.
        /// </summary>
        public static string TEXT_HIGHLIGHT_COLOR_PROPER_CASE {
            get {
                return ResourceManager.GetString("TEXT_HIGHLIGHT_COLOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text-Only Swap.
        /// </summary>
        public static string TEXT_ONLY_SWAP {
            get {
                return ResourceManager.GetString("TEXT_ONLY_SWAP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string TEXT_UPPER {
            get {
                return ResourceManager.GetString("TEXT_UPPER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The active master is not available in the current view.
        /// </summary>
        public static string THE_ACTIVE_MASTER_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW {
            get {
                return ResourceManager.GetString("THE_ACTIVE_MASTER_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The active slide is not available in the current view.
        /// </summary>
        public static string THE_ACTIVE_SLIDE_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW {
            get {
                return ResourceManager.GetString("THE_ACTIVE_SLIDE_IS_NOT_AVAILABLE_IN_THE_CURRENT_VIEW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The directory X cannot be created.
        /// </summary>
        public static string THE_DIRECTORY_X_CANNOT_BE_CREATED {
            get {
                return ResourceManager.GetString("THE_DIRECTORY_X_CANNOT_BE_CREATED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The directory X does not exist.
        /// </summary>
        public static string THE_DIRECTORY_X_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("THE_DIRECTORY_X_DOES_NOT_EXIST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The email can also take a few minutes to arrive or land in your spam folder.
        /// </summary>
        public static string THE_EMAIL_CAN_ALSO_TAKE_A_FEW_MINUTES_TO_ARRIVE_OR_LAND_IN_YOUR_SPAM_FOLDER {
            get {
                return ResourceManager.GetString("THE_EMAIL_CAN_ALSO_TAKE_A_FEW_MINUTES_TO_ARRIVE_OR_LAND_IN_YOUR_SPAM_FOLDER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file X is already opened. Please close it and try again your action.
        /// </summary>
        public static string THE_FILE_X_IS_ALREADY_OPENED_PLEASE_CLOSE_IT_AND_TRY_AGAIN_YOUR_ACTION {
            get {
                return ResourceManager.GetString("THE_FILE_X_IS_ALREADY_OPENED_PLEASE_CLOSE_IT_AND_TRY_AGAIN_YOUR_ACTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file X is not a valid Office Open XML PowerPoint file or the file is corrupted.
        /// </summary>
        public static string THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE_OR_THE_FILE_IS_CORRUPTED {
            get {
                return ResourceManager.GetString("THE_FILE_X_IS_NOT_A_VALID_OFFICE_OPEN_XML_POWERPOINT_FILE_OR_THE_FILE_IS_CORRUPTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The folder X already exists in the selected path. All files in this folder is likely to be deleted by Power User at any time.
        /// </summary>
        public static string THE_FOLDER_X_ALREADY_EXISTS_IN_THE_SELECTED_PATH_ALL_FILES_IN_THIS_FOLDER_IS_LIKELY_TO_BE_DELETED_BY_POWER_USER_AT_ANY_TIME {
            get {
                return ResourceManager.GetString("THE_FOLDER_X_ALREADY_EXISTS_IN_THE_SELECTED_PATH_ALL_FILES_IN_THIS_FOLDER_IS_LIKELY_TO_BE_DELETED_BY_POWER_USER_AT_ANY_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Library contains all your visual assets: documents, icons, pictures, maps and charts..
        /// </summary>
        public static string THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_DOCUMENTS_ICONS_PICTURES_MAPS_AND_CHARTS {
            get {
                return ResourceManager.GetString("THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_DOCUMENTS_ICONS_PICTURES_MAPS_AND" +
                        "_CHARTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Library contains all your visual assets: slides, shapes, icons, pictures, maps, charts and tombstones..
        /// </summary>
        public static string THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_SLIDES_SHAPES_ICONS_PICTURES_MAPS_CHARTS_AND_TOMBSTONES {
            get {
                return ResourceManager.GetString("THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_SLIDES_SHAPES_ICONS_PICTURES_MAPS" +
                        "_CHARTS_AND_TOMBSTONES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Library contains all your visual assets: workbooks, icons, pictures, maps and charts..
        /// </summary>
        public static string THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_WORKBOOKS_ICONS_PICTURES_MAPS_AND_CHARTS {
            get {
                return ResourceManager.GetString("THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_WORKBOOKS_ICONS_PICTURES_MAPS_AND_" +
                        "CHARTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The license type X is not supported.
        /// </summary>
        public static string THE_LICENSE_TYPE_X_IS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("THE_LICENSE_TYPE_X_IS_NOT_SUPPORTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The office version you are using is not supported by Power User add-in.
        /// </summary>
        public static string THE_OFFICE_VERSION_YOU_ARE_USING_IS_NOT_SUPPORTED_BY_POWER_USER_ADD_IN {
            get {
                return ResourceManager.GetString("THE_OFFICE_VERSION_YOU_ARE_USING_IS_NOT_SUPPORTED_BY_POWER_USER_ADD_IN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The presentation currently does not contain any text link. Right click a shape to insert text link in it.
        /// </summary>
        public static string THE_PRESENTATION_CURRENTLY_DOES_NOT_CONTAIN_ANY_TEXT_LINK_RIGHT_CLICK_A_SHAPE_TO_INSERT_TEXT_LINK_IN_IT {
            get {
                return ResourceManager.GetString("THE_PRESENTATION_CURRENTLY_DOES_NOT_CONTAIN_ANY_TEXT_LINK_RIGHT_CLICK_A_SHAPE_TO_INSERT" +
                        "_TEXT_LINK_IN_IT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The presentation does not contain any master.
        /// </summary>
        public static string THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_MASTER {
            get {
                return ResourceManager.GetString("THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_MASTER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The presentation does not contain any slide.
        /// </summary>
        public static string THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_SLIDE {
            get {
                return ResourceManager.GetString("THE_PRESENTATION_DOES_NOT_CONTAIN_ANY_SLIDE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The size of the range with the characters to add does not match the size of the source range.
        /// </summary>
        public static string THE_SIZE_OF_THE_RANGE_WITH_THE_CHARACTERS_TO_ADD_DOES_NOT_MATCH_THE_SIZE_OF_THE_SOURCE_RANGE {
            get {
                return ResourceManager.GetString("THE_SIZE_OF_THE_RANGE_WITH_THE_CHARACTERS_TO_ADD_DOES_NOT_MATCH_THE_SIZE_OF_THE_SOURCE" +
                        "_RANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The theme file : X does not exist.
        /// </summary>
        public static string THE_THEME_FILE_DOES_NOT_EXIST_COLON_X {
            get {
                return ResourceManager.GetString("THE_THEME_FILE_DOES_NOT_EXIST_COLON_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value cannot be greater than the range above.
        /// </summary>
        public static string THE_VALUE_CANNOT_BE_GREATER_THAN_THE_RANGE_ABOVE {
            get {
                return ResourceManager.GetString("THE_VALUE_CANNOT_BE_GREATER_THAN_THE_RANGE_ABOVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value X must be at least Y.
        /// </summary>
        public static string THE_VALUE_X_MUST_BE_AT_LEAST_Y {
            get {
                return ResourceManager.GetString("THE_VALUE_X_MUST_BE_AT_LEAST_Y", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value X must be in range [Y, Z].
        /// </summary>
        public static string THE_VALUE_X_MUST_BE_IN_RANGE_BRACKET_Y_Z_BRACKET {
            get {
                return ResourceManager.GetString("THE_VALUE_X_MUST_BE_IN_RANGE_BRACKET_Y_Z_BRACKET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value X must be larger than Y.
        /// </summary>
        public static string THE_VALUE_X_MUST_BE_LARGER_THAN_Y {
            get {
                return ResourceManager.GetString("THE_VALUE_X_MUST_BE_LARGER_THAN_Y", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Theme colors.
        /// </summary>
        public static string THEME_COLORS {
            get {
                return ResourceManager.GetString("THEME_COLORS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string THEME_UPPER {
            get {
                return ResourceManager.GetString("THEME_UPPER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are updates available.
        /// </summary>
        public static string THERE_ARE_UPDATES_AVAILABLE {
            get {
                return ResourceManager.GetString("THERE_ARE_UPDATES_AVAILABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no company file template found in the Power User libraries folder. Only a Power User admin can add company file templates.
        /// </summary>
        public static string THERE_IS_NO_COMPANY_FILE_TEMPLATE_FOUND_IN_THE_POWER_USER_LIBRARIES_FOLDER_ONLY_A_POWER_USER_ADMIN_CAN_ADD_COMPANY_FILE_TEMPLATES {
            get {
                return ResourceManager.GetString("THERE_IS_NO_COMPANY_FILE_TEMPLATE_FOUND_IN_THE_POWER_USER_LIBRARIES_FOLDER_ONLY_A_POWE" +
                        "R_USER_ADMIN_CAN_ADD_COMPANY_FILE_TEMPLATES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thermometer.
        /// </summary>
        public static string THERMOMETER_CONTEXTUAL_VIEW {
            get {
                return ResourceManager.GetString("THERMOMETER_CONTEXTUAL_VIEW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thick.
        /// </summary>
        public static string THICK {
            get {
                return ResourceManager.GetString("THICK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thin.
        /// </summary>
        public static string THIN {
            get {
                return ResourceManager.GetString("THIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This agenda was created automatically with Power User, you need to have Power User installed to update it. Visit the website on  X.
        /// </summary>
        public static string THIS_AGENDA_WAS_CREATED_AUTOMATICALLY_WITH_POWER_USER_YOU_NEED_TO_HAVE_POWER_USER_INSTALLED_TO_UPDATE_IT_VISIT_THE_WEBSITE_ON_X {
            get {
                return ResourceManager.GetString("THIS_AGENDA_WAS_CREATED_AUTOMATICALLY_WITH_POWER_USER_YOU_NEED_TO_HAVE_POWER_USER_INSTA" +
                        "LLED_TO_UPDATE_IT_VISIT_THE_WEBSITE_ON_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This button is not known. X.
        /// </summary>
        public static string THIS_BUTTON_IS_NOT_KNOWN_COLON_X {
            get {
                return ResourceManager.GetString("THIS_BUTTON_IS_NOT_KNOWN_COLON_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This is a license key, please provide your email instead.
        /// </summary>
        public static string THIS_IS_A_LICENSE_KEY_PLEASE_PROVIDE_YOUR_EMAIL_INSTEAD {
            get {
                return ResourceManager.GetString("THIS_IS_A_LICENSE_KEY_PLEASE_PROVIDE_YOUR_EMAIL_INSTEAD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This is not a valid email.
        /// </summary>
        public static string THIS_IS_NOT_A_VALID_EMAIL {
            get {
                return ResourceManager.GetString("THIS_IS_NOT_A_VALID_EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This library contains 10,000 icons and flags to beautify your slides with a simple, elegant, and universal language.
        /// </summary>
        public static string THIS_LIBRARY_CONTAINS_10_000_ICONS_AND_FLAGS_TO_BEAUTIFY_YOUR_SLIDES_WITH_A_SIMPLE_ELEGANT_AND_UNIVERSAL_LANGUAGE {
            get {
                return ResourceManager.GetString("THIS_LIBRARY_CONTAINS_10_000_ICONS_AND_FLAGS_TO_BEAUTIFY_YOUR_SLIDES_WITH_A_SIMPLE_ELE" +
                        "GANT_AND_UNIVERSAL_LANGUAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This license key is already used on another machine.
        /// </summary>
        public static string THIS_LICENSE_KEY_IS_ALREADY_USED_ON_ANOTHER_MACHINE {
            get {
                return ResourceManager.GetString("THIS_LICENSE_KEY_IS_ALREADY_USED_ON_ANOTHER_MACHINE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This shortcut is already assigned to command : X.
        /// </summary>
        public static string THIS_SHORTCUT_IS_ALREADY_ASSIGNED_TO_COMMAND_X {
            get {
                return ResourceManager.GetString("THIS_SHORTCUT_IS_ALREADY_ASSIGNED_TO_COMMAND_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This slide does not have a title placeholder.
        /// </summary>
        public static string THIS_SLIDE_DOES_NOT_HAVE_A_TITLE_PLACEHOLDER {
            get {
                return ResourceManager.GetString("THIS_SLIDE_DOES_NOT_HAVE_A_TITLE_PLACEHOLDER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thousand sep.
        /// </summary>
        public static string THOUSAND_SEP {
            get {
                return ResourceManager.GetString("THOUSAND_SEP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thousands.
        /// </summary>
        public static string THOUSANDS {
            get {
                return ResourceManager.GetString("THOUSANDS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Three chart elements.
        /// </summary>
        public static string THREE_CHART_ELEMENTS {
            get {
                return ResourceManager.GetString("THREE_CHART_ELEMENTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3D.
        /// </summary>
        public static string THREE_D {
            get {
                return ResourceManager.GetString("THREE_D", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3D and others effects.
        /// </summary>
        public static string THREE_D_AND_OTHERS_EFFECTS {
            get {
                return ResourceManager.GetString("THREE_D_AND_OTHERS_EFFECTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Three Pies:.
        /// </summary>
        public static string THREE_PIES_COLON {
            get {
                return ResourceManager.GetString("THREE_PIES_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tick marks:.
        /// </summary>
        public static string TICK_MARKS_COLON {
            get {
                return ResourceManager.GetString("TICK_MARKS_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tiny.
        /// </summary>
        public static string TINY {
            get {
                return ResourceManager.GetString("TINY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title:.
        /// </summary>
        public static string TITLE_COLON {
            get {
                return ResourceManager.GetString("TITLE_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string TO {
            get {
                return ResourceManager.GetString("TO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        public static string TO_COLON {
            get {
                return ResourceManager.GetString("TO_COLON", resourceCulture);
            }
        }
    }
}

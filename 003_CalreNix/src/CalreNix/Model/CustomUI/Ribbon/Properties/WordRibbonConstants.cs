/*
 * Holds the localized text for the Word ribbon's Help, Insert and File groups in three parallel
 * classes: labels, screentips and supertips. Each class uses the same member names, so a builder
 * can pass WordRibbonConstantsLabels.X, WordRibbonConstantsScreentip.X and
 * WordRibbonConstantsSupertip.X side by side for one control. Group texts are Func<string>
 * delegates evaluated on each call. Button texts are ILocalizedString objects built once in static
 * initializers from a Translations key name and a flag. All members are static, so no instance of
 * these classes is needed to read them.
 */
using PuCommon.Model.Localization;
using ElroFen.Properties;
using System;
namespace CalreNix.Model.CustomUI.Ribbon.Properties
{
    internal class WordRibbonConstantsLabels
    {
        public WordRibbonConstantsLabels()
        {

        }
        #region Group - Help

        /// <summary>
        /// Only the label side of each group has text; the matching screentip and supertip
        /// delegates return an empty string. The lambda reads Translations.HELP each time it is
        /// invoked, not once when the class loads.
        /// </summary>
        internal static Func<string> groupHelp = () => Translations.HELP;

        /// <summary>
        /// The label is empty here, while the menu's BtnCommandCenter shows the COMMAND_CENTER
        /// text. This button's screentip and supertip are still filled.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = NotLocalizedString.Empty();
        /// <summary>
        /// nameof passes the key name "COMMAND_CENTER" as a string, so renaming the Translations
        /// property keeps this reference in step at compile time.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.COMMAND_CENTER), true);
        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString(nameof(Translations.KEYBOARD_SHORTCUTS), true);

        #endregion Group - Help

       

        #region Group - Insert

        internal static Func<string> groupInsert = () => Translations.INSERT;

        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString(nameof(Translations.DOCUMENTS), true);

        #endregion Group - Insert
        #region Group - File

        internal static Func<string> groupFile = () => Translations.FILE;
        /// <summary>
        /// The label is a literal single space, not NotLocalizedString.Empty(), and it is not
        /// looked up in Translations, unlike the other button labels.
        /// </summary>
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new NotLocalizedString(" ");

        #endregion Group - File
    }

    internal class WordRibbonConstantsScreentip
    {
        public WordRibbonConstantsScreentip()
        {

        }

        #region Group - Help

        internal static Func<string> groupHelp = () => string.Empty;

        /// <summary>
        /// Screentips use the *_PROPER_CASE keys, while labels use the plain key for the same text,
        /// e.g. COMMAND_CENTER versus COMMAND_CENTER_PROPER_CASE.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.COMMAND_CENTER_PROPER_CASE), true);

        /// <summary>
        /// Only the screentip and supertip classes declare menuCommandCenter.
        /// WordRibbonControlsBuilder assigns both to the Command Center menu, which has no label.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => string.Empty;
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.COMMAND_CENTER_PROPER_CASE), true);
        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString(nameof(Translations.KEYBOARD_SHORTCUTS_PROPER_CASE), true);

        #endregion Group - Help
        #region Group - Insert

        internal static Func<string> groupInsert = () => string.Empty;

        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString(nameof(Translations.DOCUMENTS_PROPER_CASE), true);

        #endregion Group - Insert

        #region Group - File

        internal static Func<string> groupFile = () => string.Empty;

        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString(nameof(Translations.SEND_AS_ATTACHMENT_PROPER_CASE), true);

        #endregion Group - File
    }

    internal class WordRibbonConstantsSupertip
    {
        public WordRibbonConstantsSupertip()
        {

        }
        #region Group - Help

        internal static Func<string> groupHelp = () => string.Empty;

        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY), true);
        /// <summary>
        /// This is the same translation as BtnDefaultCommandCenter above, but as a
        /// Func&lt;string&gt;, because the builder assigns it to RibbonMenu.GetSupertip, which
        /// takes a delegate.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS), true);
        internal static readonly ILocalizedString BtnWordShortcuts = new TranslationsLocalizedString(nameof(Translations.IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_WORD_AND_OTHER_APPLICATIONS), true);

        #endregion Group - Help
        #region Group - Insert

        internal static Func<string> groupInsert = () => string.Empty;

        internal static readonly ILocalizedString BtnInsertWordTemplates = new TranslationsLocalizedString(nameof(Translations.DON_T_START_FROM_SCRATCH_PICK_UP_A_DOCUMENT_FROM_THE_LIBRARY), true);

        #endregion Group - Insert

        #region Group - File

        internal static Func<string> groupFile = () => string.Empty;

        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString(nameof(Translations.SEND_THIS_DOCUMENT_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL), true);

        #endregion Group - File

    }
}

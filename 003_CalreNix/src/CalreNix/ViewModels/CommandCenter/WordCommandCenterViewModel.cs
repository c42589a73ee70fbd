/*
 * Specializes the shared command center view model for Word. The constructor takes the Word and
 * common user settings, the shortcut register, the messenger, the action register and the shared
 * libraries service from the service provider and passes them to the base class. The overrides
 * then supply the Word-specific data the base class asks for: the shortcuts-learning button id,
 * which controls count as duplicates, how a non-editable built-in action is built, an extra list
 * of built-in command ids to append, and a description lookup that redirects one id.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.CustomUI.Mso;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.CommandCenter;
using CalreNix.Model.Actions;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;

namespace CalreNix.ViewModels.CommandCenter
{
    internal class WordCommandCenterViewModel : CommandCenterViewModel
    {
        public WordCommandCenterViewModel(ICustomUiControls customUiControls, CommandBars commandBars, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager) : base(
            serviceProvider, customUiControls, commandBars, customUiUpdater, serviceProvider.GetService<IUserSettingsManagerWord>(),
            serviceProvider.GetService<IShortcutSettingsRegister>(), serviceProvider.GetService<IMessenger>(),
            serviceProvider.GetService<IPuActionRegister>(), actionManager,
              serviceProvider.GetService<IUserSettingsManagerPu>(),
              serviceProvider.GetService<ISharedLibrariesService>())
        {
        }

        #region overrides
        protected override string LearnShortcutsButtonId => "btnWordShortcuts";

        protected override bool IsADuplicate(ControlBase controlBase)
        {
            // A control counts as a duplicate if the common check says so, or if its id is the
            // default command center button or the Word shortcuts button; the latter is the same
            // id that LearnShortcutsButtonId returns.
            return IsCommonDuplicate(controlBase) || controlBase.Id == "btnDefaultCommandCenter" || controlBase.Id == "btnWordShortcuts";
        }

        protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
        {
            // The shortcut string is parsed once with the invariant parser, and the same keys
            // object is passed as both key arguments of WordMsoAction; the final false is passed
            // as is.
            var keys =  PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);
            return new WordMsoAction(idMso, keys, keys, ServiceProvider, false);
        }

        /// <summary>
        /// Built-in Word command ids that AddAdditionalMsoCommands appends, in this order, to the
        /// command list.
        /// </summary>
        private static readonly string[] _additionalMsoCommands = new[]
        {
            "Paste", "PasteSpecialDialog", "PasteSetDefault",
            "Cut",
            "Copy", "FormatPainter", "ShowClipboard",
            "FontSizeIncreaseWord", "FontSizeDecreaseWord", "ClearFormatting", "AsianLayoutPhoneticGuide", "CharacterBorder",
            "Bold", "Italic", "UnderlineMoreUnderlinesDialog", "UnderlineColorMoreColorsDialog", "Strikethrough", "Subscript", "Superscript",
            "TextOutlineColorMoreColorsDialog", "TextOutlineMoreLinesDialog", "TextEffectsMoreShadowsDialog", "TextEffectsReflectionsMoreOptions",
            "TextGlowColorMoreColorsDialog", "TextEffectsGlowsMoreOptions", "HighlightingStop", "FontColorMoreColorsDialog",
            "TextFillMoreGradientsDialog", "CharacterShading", "AsianLayoutCharactersEnclose", "FontDialog",
            "BulletDefineNew", "DefineNewNumberFormat", "ListSetNumberingValue", "ListDefineNew", "ListDefineNewStyle",
            "IndentDecreaseWord", "IndentIncreaseWord",
            "TextDirectionLeftToRight", "TextDirectionRightToLeft",
            "AsianLayoutHorizontalInVertical", "AsianLayoutCombineCharacters", "AsianLayoutTwoLinesInOne", "AsianLayoutFitText",
            "AsianLayoutCharacterScaling",
            "SortDialogClassic",
            "ParagraphMarks", "EastAsianEditingMarks",
            "AlignLeft", "AlignCenter", "AlignRight", "AlignJustifyWithMixedLanguages", "AlignJustifyLow", "AlignJustifyMedium",
            "AlignJustifyHigh", "ParagraphDistributed", "AlignJustifyThai",
            "ShadingColorsMoreColorsDialog",
            "HorizontalLineInsert", "TableDrawTable", "TableShowGridlines", "BordersShadingDialogWord",
            "ParagraphDialog", "QuickStylesSaveSelectionAsNew", "ApplyStylesPane", "StylesPane",
            "NavigationPaneFind", "FindDialog", "GoTo", "ReplaceDialog",
            "SelectAll", "ObjectsSelect", "SelectTextWithSimilarFormatting", "SelectionPane",
            "IndentIncrease", "IndentDecrease",
            "InsertLinkGallery",
            "ObjectsGroup", "ObjectsUngroup",
            "Spelling", "Thesaurus"
        };

        protected override void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            foreach (string idMso in _additionalMsoCommands)
            {
                // An id for which CreateMsoCommandAction returns null is dropped silently, and
                // only added ids are traced. Actions go to the end of sortedCommands in array
                // order, and this method does not re-sort the list.
                CommandActionViewModel msoAction = CreateMsoCommandAction(idMso, msoCommandsSearch, shortcutSettingsRegister, messenger);
                if (msoAction != null)
                {
                    LogHelper.Trace($"Find view: added MSO command with id '{idMso}'.");
                    sortedCommands.Add(msoAction);
                }
            }
        }

        protected override string GetMsoShortDescription(string idMso)
        {
            switch (idMso)
            {
                // This id is described with the text looked up for AlignJustify, so both commands
                // show the same short description. Every other id goes straight to the base
                // lookup.
                case "AlignJustifyWithMixedLanguages":
                    return base.GetMsoShortDescription("AlignJustify");
                default:
                    return base.GetMsoShortDescription(idMso);
            }
        }
        #endregion //overrides
    }
}

/*
 * Builds the Excel ribbon's control descriptions and files them into one string-keyed dictionary
 * per ribbon group, which are handed to the inherited builder through its Dictionaries collection.
 * InitializeDictionaries drives the process. For each group it calls a private Initialize method
 * that reads a run of getter properties and stores each result under a key. Each getter constructs
 * a fresh group, split button, menu, button, toggle, gallery or separator. Most buttons are bound
 * to an action fetched by a dotted id and receive the user-settings service. Toggle states are
 * lambdas that read settings or the workbook manager whenever they are evaluated. Because the
 * getters use services resolved in the constructor, dictionary filling relies on that constructor
 * body having run.
 */
using System;
using System.Collections.Generic;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts.Ribbon;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Controls;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.CustomUI.Ribbon.Properties;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Actions;
using SelveRel.Office;

namespace ZalbeVik.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Use to create the list of RibbonControl of PowerUser
    /// </summary>
    internal class ExcelRibbonControlsBuilder : RibbonControlsBuilder
    {
        /// <summary>
        /// Resolved once in the constructor. Only the row-style gallery and the row-style library
        /// button use it; they look up their actions here, while every other control goes through
        /// the inherited ActionRegister.
        /// </summary>
        private readonly IPuActionRegister _actionProvider;
        /// <summary>
        /// Read by the pointer, auto-fit and calendar toggle lambdas. Those lambdas capture this
        /// instance, so they read the field, and the setting behind it, each time the toggle state
        /// is evaluated rather than once when the button is built.
        /// </summary>
        private readonly IUserSettingsManagerExcel _userSettingsExcel;
        /// <summary>
        /// Passed to most buttons, split default buttons and toggles built here. It is not passed
        /// to groups, menus, separators, the row-style gallery, or the buttons built with object
        /// initializers: the chart and case defaults and every case, number, currency and date menu
        /// item.
        /// </summary>
        private readonly IUserSettingsManagerPu _userSettingsPu;

        /// <summary>
        /// There is one dictionary per ribbon group, each mapping a key to the control built for
        /// it. For every control whose getter appears in this class, the key is exactly the Id set
        /// on that control. These are field initializers, and C# runs those before any constructor
        /// body, including the base one. The dictionaries therefore already exist whenever
        /// InitializeDictionaries fills them.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictCharts = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictMove = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictMerge = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictText = new Dictionary<string, ControlBase>();
        /// <summary>
        /// The largest group. Besides ordinary buttons it holds three split-button sets and the
        /// row-style gallery, the one control here whose getter can throw.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictFormat = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictCells = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictClean = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictData = new Dictionary<string, ControlBase>();
        /// <summary>
        /// Holds three custom toggles plus the one entry in this class that is flagged as a
        /// built-in Office control rather than described here.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictPreferences = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictFormulas = new Dictionary<string, ControlBase>();
        /// <summary>
        /// Filled last among the groups; its split-button menu is divided by two titled separators.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The base constructor receives the same provider first; only afterwards does this body
        /// assign the three service fields. Until then they are null. A getter run before this
        /// point would hand null settings to the buttons and, for the gallery, dereference a null
        /// _actionProvider.
        /// </summary>
        public ExcelRibbonControlsBuilder(IPuServiceProvider puServiceProvider):base(puServiceProvider)
        {
            // Each service is fetched once and kept for the builder's lifetime. Every control
            // built afterwards receives the instance stored here rather than resolving its own.
            _userSettingsExcel = puServiceProvider.GetService<IUserSettingsManagerExcel>();
            _userSettingsPu = puServiceProvider.GetService<IUserSettingsManagerPu>();
            _actionProvider = puServiceProvider.GetService<IPuActionRegister>();
        }

        #region initialization
        /// <summary>
        /// Runs the group initializers in a fixed sequence and appends each dictionary to
        /// Dictionaries right after filling it. The resulting order is Help, Insert, Charts, Move,
        /// Merge, Text, Format, Cells, Formulas, Clean, Data, Preferences, File. Formulas is filled
        /// and appended before Clean and Data, even though InitializeFormulas is declared after
        /// them. Moving any initialize/add pair changes the position of that dictionary in
        /// Dictionaries.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            // Runs before any group dictionary is filled. No dictionary is appended for it here,
            // so whatever it sets up is not one of the thirteen added below.
            InitializeGeneral();
            InitializeHelp();
            Dictionaries.Add(_dictHelp);

            // Every initializer reads its getters as call arguments. Each AddInDictionary call
            // therefore constructs its control at that moment, and any exception from a getter
            // surfaces here and stops the rest of this method.
            InitializeInsert();
            Dictionaries.Add(_dictInsert);
            InitializeCharts();
            Dictionaries.Add(_dictCharts);
            InitializeMove();
            Dictionaries.Add(_dictMove);
            InitializeMerge();
            Dictionaries.Add(_dictMerge);
            InitializeText();
            Dictionaries.Add(_dictText);
            InitializeFormat();
            Dictionaries.Add(_dictFormat);
            InitializeCells();
            Dictionaries.Add(_dictCells);
            // Formulas comes ahead of Clean in this sequence, so its dictionary sits before the
            // Clean dictionary in Dictionaries.
            InitializeFormulas();
            Dictionaries.Add(_dictFormulas);
            InitializeClean();
            Dictionaries.Add(_dictClean);
            InitializeData();
            Dictionaries.Add(_dictData);
            InitializePreferences();
            Dictionaries.Add(_dictPreferences);
            InitializeFile();
            Dictionaries.Add(_dictFile);

            // Called only after all thirteen dictionaries have been appended. Every control built
            // in this method, including the four whose IsFreeVersionCompatible flag is set,
            // already exists when it runs.
            InitializeFreeVersion();
        }

        /// <summary>
        /// The group entry comes first. The command-center split button is registered as three
        /// keys: the split button, its default half and its menu. The menu items follow. The
        /// information split button repeats that three-key pattern before its own items and the
        /// settings entry. The split-button-plus-default-plus-menu sequence recurs in every group
        /// that has a split button.
        /// </summary>
        private void InitializeHelp()
        {
            AddInDictionary(_dictHelp, "groupHelp", GroupHelp);
            AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);
            AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);
            AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);
            AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
            AddInDictionary(_dictHelp, "btnExcelShortcuts", BtnExcelShortcuts);
            AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
            AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
            AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);
            AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);
            AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);
            AddInDictionary(_dictHelp, "menuInformation", MenuInformation);
            AddInDictionary(_dictHelp, "btnAboutYourPowerUserLicense", BtnAboutYourPowerUserLicense);
            AddInDictionary(_dictHelp, "btnRecommendPowerUser", BtnRecommendPowerUser);
            AddInDictionary(_dictHelp, "btnInsertLicenseKey", BtnInsertLicenseKey);
            AddInDictionary(_dictHelp, "BtnSettings", BtnSettings);
        }

        /// <summary>
        /// The group entry, then a library split button with its default half and menu, then five
        /// entries for templates, icons, pictures, charts and maps.
        /// </summary>
        private void InitializeInsert()
        {
            AddInDictionary(_dictInsert, "groupInsert", GroupInsertion);
            AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);
            AddInDictionary(_dictInsert, "btnDefaultLibrary", BtnDefaultLibrary);
            AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);
            AddInDictionary(_dictInsert, "btnInsertExcelTemplates", BtnInsertExcelTemplates);
            AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
            AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
            AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
            AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);
        }

        /// <summary>
        /// Two standalone buttons for copying and applying chart dimensions come first. They are
        /// followed by the charts split button, its default half, its menu and four chart-creation
        /// entries.
        /// </summary>
        private void InitializeCharts()
        {
            AddInDictionary(_dictCharts, "groupCharts", GroupCharts);
            AddInDictionary(_dictCharts, "btnCopyChartDimensionsExcel", BtnCopyChartDimensionsExcel);
            AddInDictionary(_dictCharts, "btnPasteChartDimensionsExcel", BtnPasteChartDimensionsExcel);
            AddInDictionary(_dictCharts, "splitButtonCharts", SplitButtonCharts);
            AddInDictionary(_dictCharts, "btnDefaultCharts", BtnDefaultCharts);
            AddInDictionary(_dictCharts, "menuCharts", MenuCharts);
            AddInDictionary(_dictCharts, "btnCreateMekkoChart", BtnCreateMekkoChart);
            AddInDictionary(_dictCharts, "btnCreateSankeyChart", BtnCreateSankeyChart);
            AddInDictionary(_dictCharts, "btnCreateWaterfallChart", BtnCreateWaterfallChart);
            AddInDictionary(_dictCharts, "btnCreateTornadoChart", BtnCreateTornadoChart);
        }

        /// <summary>
        /// Two split-button sets, swap and flip, each registered as split button, default half and
        /// menu, followed by that menu's items.
        /// </summary>
        private void InitializeMove()
        {
            AddInDictionary(_dictMove, "groupMove", GroupMove);
            AddInDictionary(_dictMove, "splitButtonSwap", SplitButtonSwap);
            AddInDictionary(_dictMove, "btnDefaultSwap", BtnDefaultSwap);
            AddInDictionary(_dictMove, "menuSwap", MenuSwap);
            AddInDictionary(_dictMove, "btnSwapFormat", BtnSwapFormat);
            AddInDictionary(_dictMove, "btnTranspose", BtnTranspose);
            AddInDictionary(_dictMove, "splitButtonFlip", SplitButtonFlip);
            AddInDictionary(_dictMove, "btnDefaultFlip", BtnDefaultFlip);
            AddInDictionary(_dictMove, "menuFlip", MenuFlip);
            AddInDictionary(_dictMove, "btnFlipVertically", BtnFlipVertically);
            AddInDictionary(_dictMove, "btnFlipHorizontally", BtnFlipHorizontally);
        }

        /// <summary>
        /// Three standalone buttons after the group entry; this group has no split button.
        /// </summary>
        private void InitializeMerge()
        {
            AddInDictionary(_dictMerge, "groupMerge", GroupMerge);
            AddInDictionary(_dictMerge, "btnCenterAcrossSelection", BtnCenterAcrossSelection);
            AddInDictionary(_dictMerge, "btnMergedCellsManager", BtnMergedCellsManager);
            AddInDictionary(_dictMerge, "btnConcatenate", BtnConcatenate);
        }

        /// <summary>
        /// Two split-button sets. The characters set has add and remove items; the case set has
        /// five items: sentence, lower, upper, proper and toggle.
        /// </summary>
        private void InitializeText()
        {
            AddInDictionary(_dictText, "groupText", GroupText);
            AddInDictionary(_dictText, "splitButtonCharacters", SplitButtonCharacters);
            AddInDictionary(_dictText, "btnDefaultCharacters", BtnDefaultCharacters);
            AddInDictionary(_dictText, "menuCharacters", MenuCharacters);
            AddInDictionary(_dictText, "btnCharactersAdd", BtnCharactersAdd);
            AddInDictionary(_dictText, "btnCharactersRemove", BtnCharactersRemove);
            AddInDictionary(_dictText, "splitButtonCase", SplitButtonCase);
            AddInDictionary(_dictText, "btnDefaultCase", BtnDefaultCase);
            AddInDictionary(_dictText, "menuCase", MenuCase);
            AddInDictionary(_dictText, "btnCaseSentence", BtnCaseSentence);
            AddInDictionary(_dictText, "btnCaseLower", BtnCaseLower);
            AddInDictionary(_dictText, "btnCaseUpper", BtnCaseUpper);
            AddInDictionary(_dictText, "btnCaseProper", BtnCaseProper);
            AddInDictionary(_dictText, "btnToggleCase", BtnToggleCase);
        }

        /// <summary>
        /// Holds three split-button sets for numbers, currency and date, each followed by its
        /// items. The three border buttons sit between the currency and date sets. The row-style
        /// gallery and its library button come last. The gallery is keyed "menuRowStyles", which is
        /// its Id, not its property name.
        /// </summary>
        private void InitializeFormat()
        {
            AddInDictionary(_dictFormat, "groupFormat", GroupFormat);
            AddInDictionary(_dictFormat, "splitButtonFormatNumbers", SplitButtonFormatNumbers);
            AddInDictionary(_dictFormat, "btnDefaultFormatNumbers", BtnDefaultFormatNumbers);
            AddInDictionary(_dictFormat, "menuFormatNumbers", MenuFormatNumbers);
            AddInDictionary(_dictFormat, "btnFormatAsNumbers", BtnFormatAsNumbers);
            AddInDictionary(_dictFormat, "btnFormatAsThousands", BtnFormatAsThousands);
            AddInDictionary(_dictFormat, "btnFormatAsMillions", BtnFormatAsMillions);
            AddInDictionary(_dictFormat, "btnFormatAsBillions", BtnFormatAsBillions);
            AddInDictionary(_dictFormat, "btnFormatAsPercentagePoints", BtnFormatAsPercentagePoints);
            AddInDictionary(_dictFormat, "btnFormatAsPercentageBasePoints", BtnFormatAsPercentageBasePoints);
            AddInDictionary(_dictFormat, "splitButtonFormatCurrency", SplitButtonFormatCurrency);
            AddInDictionary(_dictFormat, "btnDefaultFormatCurrency", BtnDefaultFormatCurrency);
            AddInDictionary(_dictFormat, "menuFormatCurrency", MenuFormatCurrency);
            AddInDictionary(_dictFormat, "btnFormatCurrency", BtnFormatCurrency);
            AddInDictionary(_dictFormat, "btnFormatCurrencyAsThousands", BtnFormatCurrencyAsThousands);
            AddInDictionary(_dictFormat, "btnFormatCurrencyAsMillions", BtnFormatCurrencyAsMillions);
            AddInDictionary(_dictFormat, "btnFormatCurrencyAsBillions", BtnFormatCurrencyAsBillions);
            AddInDictionary(_dictFormat, "btnVerticalBorders", BtnVerticalBorders);
            AddInDictionary(_dictFormat, "btnHorizontalBorders", BtnHorizontalBorders);
            AddInDictionary(_dictFormat, "btnAllBorders", BtnAllBorders);
            AddInDictionary(_dictFormat, "splitButtonFormatDate", SplitButtonFormatDate);
            AddInDictionary(_dictFormat, "btnDefaultFormatDate", BtnDefaultFormatDate);
            AddInDictionary(_dictFormat, "menuFormatDate", MenuFormatDate);
            AddInDictionary(_dictFormat, "btnFormatDateAsYyyyMmDd", BtnFormatDateAsYyyyMmDd);
            AddInDictionary(_dictFormat, "btnFormatDateAsDdMmYyyy", BtnFormatDateAsDdMmYyyy);
            AddInDictionary(_dictFormat, "btnFormatDateAsMmDdYyyy", BtnFormatDateAsMmDdYyyy);
            AddInDictionary(_dictFormat, "btnFormatDateAsLongDate", BtnFormatDateAsLongDate);
            AddInDictionary(_dictFormat, "menuRowStyles", GalleryRowStyles);
            AddInDictionary(_dictFormat, "btnSelectRowStylesLibrary", SelectRowStylesLibrary);
        }

        /// <summary>
        /// One split-button set whose menu lists seven selection criteria: bold, italic, underline,
        /// visible, text color, fill color and merged. It is followed by two standalone buttons.
        /// </summary>
        private void InitializeCells()
        {
            AddInDictionary(_dictCells, "groupCells", GroupCells);
            AddInDictionary(_dictCells, "splitButtonSelect", SplitButtonSelect);
            AddInDictionary(_dictCells, "btnDefaultSelect", BtnDefaultSelect);
            AddInDictionary(_dictCells, "menuSelect", MenuSelect);
            AddInDictionary(_dictCells, "btnSelectBold", BtnSelectBold);
            AddInDictionary(_dictCells, "btnSelectItalic", BtnSelectItalic);
            AddInDictionary(_dictCells, "btnSelectUnderline", BtnSelectUnderline);
            AddInDictionary(_dictCells, "btnSelectVisible", BtnSelectVisible);
            AddInDictionary(_dictCells, "btnSelectTextColor", BtnSelectTextColor);
            AddInDictionary(_dictCells, "btnSelectFillColor", BtnSelectFillColor);
            AddInDictionary(_dictCells, "btnSelectMergedCells", BtnSelectMergedCells);
            AddInDictionary(_dictCells, "btnShowAllCells", BtnShowAllCells);
            AddInDictionary(_dictCells, "btnCreateLinkedPicture", BtnCreateLinkedPicture);
        }

        /// <summary>
        /// Two standalone buttons. The second uses an action id beginning with "formulas" but is
        /// keyed into the Clean group, not the Formulas one.
        /// </summary>
        private void InitializeClean()
        {
            AddInDictionary(_dictClean, "groupClean", GroupClean);
            AddInDictionary(_dictClean, "btnDeleteEmptyCells", BtnDeleteEmptyCells);
            AddInDictionary(_dictClean, "btnCleanFormulas", BtnCleanFormulas);
        }

        /// <summary>
        /// Two standalone buttons. The second key is spelled "btnUnpivotTable" to match the
        /// control's Id, which differs in case from its property name BtnUnPivotTable.
        /// </summary>
        private void InitializeData()
        {
            AddInDictionary(_dictData, "groupData", GroupData);
            AddInDictionary(_dictData, "btnCopyPasteVisibleCells", BtnCopyPasteVisibleCells);
            AddInDictionary(_dictData, "btnUnpivotTable", BtnUnPivotTable);
        }

        /// <summary>
        /// Three toggles around one entry keyed "MenuFocusCell". Unlike the other keys, that one
        /// starts with a capital letter; it is spelled exactly as the control's Id.
        /// </summary>
        private void InitializePreferences()
        {
            AddInDictionary(_dictPreferences, "groupPreferences", GroupPreferences);
            AddInDictionary(_dictPreferences, "btnPointerOnOff", BtnPointerOnOff);
            AddInDictionary(_dictPreferences, "MenuFocusCell", MenuFocusCell);
            AddInDictionary(_dictPreferences, "btnAutoFitOnOff", BtnAutoFitOnOff);
            AddInDictionary(_dictPreferences, "btnCalendarOnOff", BtnCalendarOnOff);
        }

        /// <summary>
        /// Five standalone entries. Three are built as RibbonButtonInGroup, one as a toggle, and
        /// the last as a classic button.
        /// </summary>
        private void InitializeFormulas()
        {
            AddInDictionary(_dictFormulas, "groupFormulas", GroupFormulas);
            AddInDictionary(_dictFormulas, "btnChangeAbsoluteRelative", BtnChangeAbsoluteRelative);
            AddInDictionary(_dictFormulas, "btnCalculateSelection", BtnCalculateSelection);
            AddInDictionary(_dictFormulas, "btnAdvancedFunctions", BtnAdvancedFunctions);
            AddInDictionary(_dictFormulas, "btnEditDirectlyInCells", BtnEditDirectlyInCells);
            AddInDictionary(_dictFormulas, "btnPasteExactFormula", BtnPasteExactFormula);
        }

        /// <summary>
        /// One split-button set whose menu entries are grouped under two separators, save-and-send
        /// and password, with their buttons after each. A final entry for the tab explorer is keyed
        /// after the password buttons.
        /// </summary>
        private void InitializeFile()
        {
            AddInDictionary(_dictFile, "groupFile", GroupFile);
            AddInDictionary(_dictFile, "splitButtonSaveAndSend", SplitButtonSaveAndSend);
            AddInDictionary(_dictFile, "btnDefaultSaveAndSend", BtnDefaultSaveAndSend);
            AddInDictionary(_dictFile, "menuSaveAndSend", MenuSaveAndSend);
            AddInDictionary(_dictFile, "menuSeparatorSaveAndSendWorkbook", MenuSeparatorSaveAndSendWorkbook);
            AddInDictionary(_dictFile, "btnFileSendAsAttachment", FileSendAsAttachment);
            AddInDictionary(_dictFile, "btnFileSaveWorkbook", BtnFileSaveWorkbook);
            AddInDictionary(_dictFile, "btnRenameWorkbook", BtnRenameWorkbook);
            AddInDictionary(_dictFile, "menuSeparatorPassword", MenuSeparatorPassword);
            AddInDictionary(_dictFile, "btnAddPassword", BtnAddPassword);
            AddInDictionary(_dictFile, "btnRemovePassword", BtnRemovePassword);
            AddInDictionary(_dictFile, "btnTabExplorer", BtnTabExplorer);
        }
        #endregion

        #region help
        /// <summary>
        /// Every group getter follows this shape. It builds a new RibbonGroup on each read, takes
        /// label, screentip and supertip from the three constant classes, and supplies the image as
        /// a lambda returning a fixed file name. Reading the property twice yields two distinct
        /// objects.
        /// </summary>
        private RibbonGroup GroupHelp
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupHelp",
                    GetLabel = ExcelRibbonConstantsLabels.groupHelp,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupHelp,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupHelp,
                    GetImage = () => { return "information_41x41.png"; },
                };
            }
        }

        /// <summary>
        /// Only the Id and the Keytip "HI" are set. Its default face and drop-down menu are
        /// separate controls, keyed next to it in InitializeHelp.
        /// </summary>
        protected RibbonSplitButton SplitButtonCommandCenter
        {
            get
            {
                return new RibbonSplitButtonInGroup { Id = "splitButtonCommandCenter", Keytip = "HI" };
            }
        }

        /// <summary>
        /// Uses the same "help.find" action and image as BtnCommandCenter, so pressing the split
        /// button's main face does the same as picking that menu item. It passes string.Empty in
        /// the slot where other buttons pass a two-letter code.
        /// </summary>
        protected RibbonButton BtnDefaultCommandCenter
        {
            get
            {
                // The action is looked up afresh on every read of this property and handed
                // straight to the constructor.
                var action = ActionRegister.GetAction("help.find");
                return new RibbonSplitDefaultButton("btnDefaultCommandCenter", ExcelRibbonConstantsLabels.BtnDefaultCommandCenter, ExcelRibbonConstantsScreentip.BtnDefaultCommandCenter, ExcelRibbonConstantsSupertip.BtnDefaultCommandCenter, string.Empty, @"find_blue_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Only the Id and tip texts are set; the menu carries no label or image of its own.
        /// </summary>
        protected RibbonMenu MenuCommandCenter
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuCommandCenter",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuCommandCenter,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuCommandCenter,
                };
            }
        }

        /// <summary>
        /// Uses the button constructor that takes an extra string before the image name; that
        /// string is empty here.
        /// </summary>
        private RibbonButton BtnCommandCenter
        {
            get
            {
                var action = ActionRegister.GetAction("help.find");
                return new RibbonClassicButton("btnCommandCenter", ExcelRibbonConstantsLabels.BtnCommandCenter, ExcelRibbonConstantsScreentip.BtnCommandCenter, ExcelRibbonConstantsSupertip.BtnCommandCenter, string.Empty, @"find_blue_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Uses the shorter constructor without the extra string. IsFreeVersionCompatible is set
        /// through an initializer after construction; this is one of four controls in this class
        /// that set that flag.
        /// </summary>
        private RibbonButton BtnExcelShortcuts
        {
            get
            {
                var action = ActionRegister.GetAction("help.shortcuts");
                return new RibbonClassicButton("btnExcelShortcuts", ExcelRibbonConstantsLabels.BtnExcelShortcuts, ExcelRibbonConstantsScreentip.BtnExcelShortcuts, ExcelRibbonConstantsSupertip.BtnExcelShortcuts, @"help_keyboard_shortcuts_45x40.png", action, _userSettingsPu) { IsFreeVersionCompatible = true };
            }
        }
        #endregion

        #region insert
        /// <summary>
        /// AutoScale is set to false here and in the charts group only. All other groups leave it
        /// unset.
        /// </summary>
        private RibbonGroup GroupInsertion
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupInsert",
                    GetLabel = ExcelRibbonConstantsLabels.groupInsert,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupInsert,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupInsert,
                    AutoScale = false,
                    GetImage = () => { return @"shapes_insert_gallery_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// Bound to "library.templates.open" and flagged free-version compatible, like the
        /// shortcuts button.
        /// </summary>
        private RibbonButton BtnInsertExcelTemplates
        {
            get
            {
                var action = ActionRegister.GetAction("library.templates.open");
                return new RibbonClassicButton("btnInsertExcelTemplates", ExcelRibbonConstantsLabels.BtnInsertExcelTemplates, ExcelRibbonConstantsScreentip.BtnInsertExcelTemplates, ExcelRibbonConstantsSupertip.BtnInsertExcelTemplates, @"library_83x77.png", action, _userSettingsPu) { IsFreeVersionCompatible = true };
            }
        }
        #endregion

        #region charts
        /// <summary>
        /// The group image is the same file the copy-dimensions button below uses.
        /// </summary>
        private RibbonGroup GroupCharts
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupCharts",
                    GetLabel = ExcelRibbonConstantsLabels.groupCharts,
                     GetScreentip = ExcelRibbonConstantsScreentip.groupCharts,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupCharts,
                     AutoScale = false,
                    GetImage = () => { return "ruler_show_hide_40x41.png"; },
                };
            }
        }

        /// <summary>
        /// Bound to "chart.size.copy" and given the two-letter string "CD" before the image name.
        /// The matching apply button below uses a separate action id.
        /// </summary>
        private RibbonButton BtnCopyChartDimensionsExcel
        {
            get
            {
                var action = ActionRegister.GetAction("chart.size.copy");
                return new RibbonClassicButton("btnCopyChartDimensionsExcel", ExcelRibbonConstantsLabels.BtnCopyChartDimensionsExcel, ExcelRibbonConstantsScreentip.BtnCopyChartDimensionsExcel, ExcelRibbonConstantsSupertip.BtnCopyChartDimensionsExcel, @"CD", "ruler_show_hide_40x41.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "chart.size.apply", with "PD" in the extra string slot and its own image.
        /// </summary>
        private RibbonButton BtnPasteChartDimensionsExcel
        {
            get
            {
                var action = ActionRegister.GetAction("chart.size.apply");
                return new RibbonClassicButton("btnPasteChartDimensionsExcel", ExcelRibbonConstantsLabels.BtnPasteChartDimensionsExcel, ExcelRibbonConstantsScreentip.BtnPasteChartDimensionsExcel, ExcelRibbonConstantsSupertip.BtnPasteChartDimensionsExcel, @"PD", @"paste_chart_dimension_40x40.png", action, _userSettingsPu);
            }
        }


        /// <summary>
        /// The only split button in this class that sets GetSize. The lambda always returns the
        /// large size, so the size never depends on state.
        /// </summary>
        protected RibbonSplitButton SplitButtonCharts
        {
            get
            {
                return new RibbonSplitButtonInGroup
                {
                    Id = "splitButtonCharts",
                    GetSize = () => PuRibbonControlSize.RibbonControlSizeLarge,
                    Keytip = "CI",
                };
            }
        }

        /// <summary>
        /// Built with an object initializer instead of the action constructor. No action and no
        /// settings service are attached. OnAction only names the callback "OnButtonClicked", so
        /// what a click does depends on whatever handles that callback name. Its image is the Mekko
        /// one, the same file BtnCreateMekkoChart uses.
        /// </summary>
        protected RibbonButton BtnDefaultCharts
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "btnDefaultCharts",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnDefaultCharts,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnDefaultCharts,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnDefaultCharts,
                    GetImage = () => { return "create_mekko_110x111.png"; },
                };
            }
        }

        /// <summary>
        /// Screentip and supertip only; its items are the four chart buttons keyed after it.
        /// </summary>
        protected RibbonMenu MenuCharts
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuCharts",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuCharts,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuCharts,
                };
            }
        }

        /// <summary>
        /// Each chart creator has the same shape: fetch the "chart.&lt;kind&gt;.add" action and
        /// build a classic button with the shorter constructor, which has no extra string slot.
        /// </summary>
        private RibbonButton BtnCreateMekkoChart
        {
            get
            {
                var action = ActionRegister.GetAction("chart.mekko.add");
                return new RibbonClassicButton("btnCreateMekkoChart", ExcelRibbonConstantsLabels.BtnCreateMekkoChart, ExcelRibbonConstantsScreentip.BtnCreateMekkoChart, ExcelRibbonConstantsSupertip.BtnCreateMekkoChart, @"create_mekko_110x111.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape as the Mekko button, bound to "chart.sankey.add".
        /// </summary>
        private RibbonButton BtnCreateSankeyChart
        {
            get
            {
                var action = ActionRegister.GetAction("chart.sankey.add");
                return new RibbonClassicButton("btnCreateSankeyChart", ExcelRibbonConstantsLabels.BtnCreateSankeyChart, ExcelRibbonConstantsScreentip.BtnCreateSankeyChart, ExcelRibbonConstantsSupertip.BtnCreateSankeyChart, @"create_sankey_110x113.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, bound to "chart.waterfall.add".
        /// </summary>
        private RibbonButton BtnCreateWaterfallChart
        {
            get
            {
                var action = ActionRegister.GetAction("chart.waterfall.add");
                return new RibbonClassicButton("btnCreateWaterfallChart", ExcelRibbonConstantsLabels.BtnCreateWaterfallChart, ExcelRibbonConstantsScreentip.BtnCreateWaterfallChart, ExcelRibbonConstantsSupertip.BtnCreateWaterfallChart, @"create_waterfall_123x110.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, bound to "chart.tornado.add".
        /// </summary>
        private RibbonButton BtnCreateTornadoChart
        {
            get
            {
                var action = ActionRegister.GetAction("chart.tornado.add");
                return new RibbonClassicButton("btnCreateTornadoChart", ExcelRibbonConstantsLabels.BtnCreateTornadoChart, ExcelRibbonConstantsScreentip.BtnCreateTornadoChart, ExcelRibbonConstantsSupertip.BtnCreateTornadoChart, @"create_tornado_128x110.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region move
        /// <summary>
        /// The group image is the same file as the swap default button's image.
        /// </summary>
        private RibbonGroup GroupMove
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupMove",
                    GetLabel = ExcelRibbonConstantsLabels.groupMove,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupMove,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupMove,
                    GetImage = () => { return "circular_references_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// The Keytip "SW" is set here; the default face and menu are separate keyed controls.
        /// </summary>
        protected RibbonSplitButton SplitButtonSwap
        {
            get
            {
                return new RibbonSplitButtonInGroup { Id = "splitButtonSwap", Keytip = "SW" };
            }
        }

        /// <summary>
        /// Bound to "objects.swap". That id differs from both menu items' actions,
        /// "cells.swap.format" and "cells.transpose", so the main face runs an action that none of
        /// its menu items runs.
        /// </summary>
        protected RibbonButton BtnDefaultSwap
        {
            get
            {
                var action = ActionRegister.GetAction("objects.swap");
                return new RibbonSplitDefaultButton("btnDefaultSwap", ExcelRibbonConstantsLabels.BtnDefaultSwap, ExcelRibbonConstantsScreentip.BtnDefaultSwap, ExcelRibbonConstantsSupertip.BtnDefaultSwap, @"circular_references_32x32.png", action, _userSettingsPu);
            }
        }

        protected RibbonMenu MenuSwap
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuSwap",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuSwap,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuSwap,
                };
            }
        }

        /// <summary>
        /// Bound to "cells.swap.format" via the shorter constructor, so it has no two-letter
        /// string.
        /// </summary>
        private RibbonButton BtnSwapFormat
        {
            get
            {
                var action = ActionRegister.GetAction("cells.swap.format");
                return new RibbonClassicButton("btnSwapFormat", ExcelRibbonConstantsLabels.BtnSwapFormat, ExcelRibbonConstantsScreentip.BtnSwapFormat, ExcelRibbonConstantsSupertip.BtnSwapFormat, @"swap_format_40x41.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Uses the longer constructor with "TR" before the image name.
        /// </summary>
        private RibbonButton BtnTranspose
        {
            get
            {
                var action = ActionRegister.GetAction("cells.transpose");
                return new RibbonClassicButton("btnTranspose", ExcelRibbonConstantsLabels.BtnTranspose, ExcelRibbonConstantsScreentip.BtnTranspose, ExcelRibbonConstantsSupertip.BtnTranspose, @"TR", @"transpose_42x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Keytip "FL"; its default half and menu follow it in InitializeMove.
        /// </summary>
        protected RibbonSplitButton SplitButtonFlip
        {
            get
            {
                return new RibbonSplitButtonInGroup { Id = "splitButtonFlip", Keytip = "FL" };
            }
        }

        /// <summary>
        /// Reuses "cells.flip.rows" and the vertical-flip image, so the main face behaves exactly
        /// like the BtnFlipVertically menu item.
        /// </summary>
        protected RibbonButton BtnDefaultFlip
        {
            get
            {
                var action = ActionRegister.GetAction("cells.flip.rows");
                return new RibbonSplitDefaultButton("btnDefaultFlip", ExcelRibbonConstantsLabels.BtnDefaultFlip, ExcelRibbonConstantsScreentip.BtnDefaultFlip, ExcelRibbonConstantsSupertip.BtnDefaultFlip, @"flip_vertically_40x40.png", action, _userSettingsPu);
            }
        }

        protected RibbonMenu MenuFlip
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuFlip",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuFlip,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuFlip,
                };
            }
        }

        /// <summary>
        /// The vertical flip maps to the rows action. The horizontal flip below maps to
        /// "cells.flip.columns".
        /// </summary>
        private RibbonButton BtnFlipVertically
        {
            get
            {
                var action = ActionRegister.GetAction("cells.flip.rows");
                return new RibbonClassicButton("btnFlipVertically", ExcelRibbonConstantsLabels.BtnFlipVertically, ExcelRibbonConstantsScreentip.BtnFlipVertically, ExcelRibbonConstantsSupertip.BtnFlipVertically, @"flip_vertically_40x40.png", action, _userSettingsPu);
            }
        }
        /// <summary>
        /// Same shape as the vertical flip, with the columns action and its own image.
        /// </summary>
        private RibbonButton BtnFlipHorizontally
        {
            get
            {
                var action = ActionRegister.GetAction("cells.flip.columns");
                return new RibbonClassicButton("btnFlipHorizontally", ExcelRibbonConstantsLabels.BtnFlipHorizontally, ExcelRibbonConstantsScreentip.BtnFlipHorizontally, ExcelRibbonConstantsSupertip.BtnFlipHorizontally, @"flip_horizontally_40x40.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region Merge
        /// <summary>
        /// The group image is the same file as the center-across-selection button's image.
        /// </summary>
        private RibbonGroup GroupMerge
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupMerge",
                    GetLabel = ExcelRibbonConstantsLabels.groupMerge,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupMerge,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupMerge,
                    GetImage = () => { return "center_across_selection_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// Bound to "cells.center", with "CA" in the extra string slot.
        /// </summary>
        private RibbonButton BtnCenterAcrossSelection
        {
            get
            {
                var action = ActionRegister.GetAction("cells.center");
                return new RibbonClassicButton("btnCenterAcrossSelection", ExcelRibbonConstantsLabels.BtnCenterAcrossSelection, ExcelRibbonConstantsScreentip.BtnCenterAcrossSelection, ExcelRibbonConstantsSupertip.BtnCenterAcrossSelection, @"CA", "center_across_selection_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "cells.merge.open", with "MC" in the extra string slot. Its image is an unmerge
        /// icon.
        /// </summary>
        private RibbonButton BtnMergedCellsManager
        {
            get
            {
                var action = ActionRegister.GetAction("cells.merge.open");
                return new RibbonClassicButton("btnMergedCellsManager", ExcelRibbonConstantsLabels.BtnMergedCellsManager, ExcelRibbonConstantsScreentip.BtnMergedCellsManager, ExcelRibbonConstantsSupertip.BtnMergedCellsManager, @"MC", "unmerge_cells_42x43.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "cells.concatenate", with "CO" in the extra string slot.
        /// </summary>
        private RibbonButton BtnConcatenate
        {
            get
            {
                var action = ActionRegister.GetAction("cells.concatenate");
                return new RibbonClassicButton("btnConcatenate", ExcelRibbonConstantsLabels.BtnConcatenate, ExcelRibbonConstantsScreentip.BtnConcatenate, ExcelRibbonConstantsSupertip.BtnConcatenate, @"CO", "concatenate_42x42.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region text
        /// <summary>
        /// The group image is the same file the characters default and add buttons use.
        /// </summary>
        private RibbonGroup GroupText
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupText",
                    GetLabel = ExcelRibbonConstantsLabels.groupText,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupText,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupText,
                    GetImage = () => { return @"characters_add_40x42.png"; },
                };
            }
        }

        /// <summary>
        /// Keytip "CH"; its default face and menu are the next two keys in InitializeText.
        /// </summary>
        protected RibbonSplitButton SplitButtonCharacters
        {
            get
            {
                return new RibbonSplitButtonInGroup { Id = "splitButtonCharacters", Keytip = "CH" };
            }
        }

        /// <summary>
        /// Same action, "cells.text.add", and same image as BtnCharactersAdd, so the main face
        /// repeats the add item.
        /// </summary>
        protected RibbonButton BtnDefaultCharacters
        {
            get
            {
                var action = ActionRegister.GetAction("cells.text.add");
                return new RibbonSplitDefaultButton("btnDefaultCharacters", ExcelRibbonConstantsLabels.BtnDefaultCharacters, ExcelRibbonConstantsScreentip.BtnDefaultCharacters, ExcelRibbonConstantsSupertip.BtnDefaultCharacters, @"characters_add_40x42.png", action, _userSettingsPu);
            }
        }

        protected RibbonMenu MenuCharacters
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuCharacters",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuCharacters,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuCharacters,
                };
            }
        }

        /// <summary>
        /// Bound to "cells.text.add"; the default face above is built from the same action.
        /// </summary>
        private RibbonButton BtnCharactersAdd
        {
            get
            {
                var action = ActionRegister.GetAction("cells.text.add");
                return new RibbonClassicButton("btnCharactersAdd", ExcelRibbonConstantsLabels.BtnCharactersAdd, ExcelRibbonConstantsScreentip.BtnCharactersAdd, ExcelRibbonConstantsSupertip.BtnCharactersAdd, @"characters_add_40x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "cells.text.remove", with its own image.
        /// </summary>
        private RibbonButton BtnCharactersRemove
        {
            get
            {
                var action = ActionRegister.GetAction("cells.text.remove");
                return new RibbonClassicButton("btnCharactersRemove", ExcelRibbonConstantsLabels.BtnCharactersRemove, ExcelRibbonConstantsScreentip.BtnCharactersRemove, ExcelRibbonConstantsSupertip.BtnCharactersRemove, @"characters_remove_45x41.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Keytip "CC"; the case menu items are keyed after its default face and menu.
        /// </summary>
        protected RibbonSplitButton SplitButtonCase
        {
            get
            {
                return new RibbonSplitButtonInGroup { Id = "splitButtonCase", Keytip = "CC" };
            }
        }

        /// <summary>
        /// Like the charts default, built with an object initializer. No action or settings service
        /// is attached; only the "OnButtonClicked" callback name and an image are set.
        /// </summary>
        protected RibbonButton BtnDefaultCase
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "btnDefaultCase",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnDefaultCase,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnDefaultCase,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnDefaultCase,
                    GetImage = () => { return @"change_case_41x40.png"; },
                };
            }
        }

        protected RibbonMenu MenuCase
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuCase",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuCase,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuCase,
                };
            }
        }

        /// <summary>
        /// The five case items carry only an Id, the callback name and texts; they have no image
        /// and no action object. Apart from the texts, the Id is the only field that tells one case
        /// item from another when the shared callback fires.
        /// </summary>
        private RibbonButton BtnCaseSentence
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnCaseSentence",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnCaseSentence,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnCaseSentence,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnCaseSentence,
                };
            }
        }

        /// <summary>
        /// Same shape as the sentence-case item, differing only in Id and texts.
        /// </summary>
        private RibbonButton BtnCaseLower
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnCaseLower",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnCaseLower,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnCaseLower,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnCaseLower,
                };
            }
        }

        /// <summary>
        /// Same shape, upper-case Id and texts.
        /// </summary>
        private RibbonButton BtnCaseUpper
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnCaseUpper",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnCaseUpper,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnCaseUpper,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnCaseUpper,
                };
            }
        }

        /// <summary>
        /// Same shape, proper-case Id and texts.
        /// </summary>
        private RibbonButton BtnCaseProper
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnCaseProper",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnCaseProper,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnCaseProper,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnCaseProper,
                };
            }
        }

        /// <summary>
        /// Same shape, toggle-case Id and texts.
        /// </summary>
        private RibbonButton BtnToggleCase
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnToggleCase",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnToggleCase,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnToggleCase,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnToggleCase,
                };
            }
        }
        #endregion

        #region format
        /// <summary>
        /// The group image is the same file the number-format default face uses.
        /// </summary>
        private RibbonGroup GroupFormat
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupFormat",
                    GetLabel = ExcelRibbonConstantsLabels.groupFormat,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupFormat,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupFormat,
                    GetImage = () => { return "calculated_number_40x41.png"; },
                };
            }
        }

        /// <summary>
        /// Uses plain RibbonSplitButton, not the InGroup variant used by the help, charts, move and
        /// text split buttons. The currency, date, select and save-and-send split buttons do the
        /// same.
        /// </summary>
        private RibbonSplitButton SplitButtonFormatNumbers
        {
            get
            {
                return new RibbonSplitButton { Id = "splitButtonFormatNumbers", Keytip = "FN" };
            }
        }

        /// <summary>
        /// No action object; clicks reach only the "OnButtonClicked" callback, and the group's
        /// number icon is reused as its image.
        /// </summary>
        private RibbonButton BtnDefaultFormatNumbers
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "btnDefaultFormatNumbers",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnDefaultFormatNumbers,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnDefaultFormatNumbers,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnDefaultFormatNumbers,
                    GetImage = () => { return "calculated_number_40x41.png"; },
                };
            }
        }

        /// <summary>
        /// Screentip and supertip only; the six number-format items follow it.
        /// </summary>
        private RibbonMenu MenuFormatNumbers
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuFormatNumbers",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuFormatNumbers,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuFormatNumbers,
                };
            }
        }

        /// <summary>
        /// Each number-format item is an Id, the shared callback name and three texts; none has an
        /// image or an action object.
        /// </summary>
        private RibbonButton BtnFormatAsNumbers
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsNumbers",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsNumbers,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsNumbers,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsNumbers,
                };
            }
        }

        /// <summary>
        /// Same shape as BtnFormatAsNumbers.
        /// </summary>
        private RibbonButton BtnFormatAsThousands
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsThousands",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsThousands,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsThousands,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsThousands,
                };
            }
        }

        /// <summary>
        /// Same shape, millions variant.
        /// </summary>
        private RibbonButton BtnFormatAsMillions
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsMillions",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsMillions,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsMillions,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsMillions,
                };
            }
        }

        /// <summary>
        /// Same shape, billions variant.
        /// </summary>
        private RibbonButton BtnFormatAsBillions
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsBillions",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsBillions,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsBillions,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsBillions,
                };
            }
        }

        /// <summary>
        /// Same shape, percentage-points variant.
        /// </summary>
        private RibbonButton BtnFormatAsPercentagePoints
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsPercentagePoints",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsPercentagePoints,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsPercentagePoints,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsPercentagePoints,
                };
            }
        }

        /// <summary>
        /// Same shape, percentage-base-points variant.
        /// </summary>
        private RibbonButton BtnFormatAsPercentageBasePoints
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatAsPercentageBasePoints",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatAsPercentageBasePoints,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatAsPercentageBasePoints,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatAsPercentageBasePoints,
                };
            }
        }

        /// <summary>
        /// Keytip "FC". This is a plain RibbonSplitButton, like the numbers split.
        /// </summary>
        private RibbonSplitButton SplitButtonFormatCurrency
        {
            get
            {
                return new RibbonSplitButton { Id = "splitButtonFormatCurrency", Keytip = "FC" };
            }
        }

        /// <summary>
        /// No action object; its image is the currency icon, which only this default face sets.
        /// </summary>
        private RibbonButton BtnDefaultFormatCurrency
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "btnDefaultFormatCurrency",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnDefaultFormatCurrency,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnDefaultFormatCurrency,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnDefaultFormatCurrency,
                    GetImage = () => { return "calculated_currency_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// Screentip and supertip only; the four currency items follow it.
        /// </summary>
        private RibbonMenu MenuFormatCurrency
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuFormatCurrency",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuFormatCurrency,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuFormatCurrency,
                };
            }
        }

        /// <summary>
        /// The currency items share the callback-only shape of the number items.
        /// </summary>
        private RibbonButton BtnFormatCurrency
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatCurrency",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatCurrency,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatCurrency,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatCurrency,
                };
            }
        }

        /// <summary>
        /// Same shape, thousands variant.
        /// </summary>
        private RibbonButton BtnFormatCurrencyAsThousands
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatCurrencyAsThousands",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatCurrencyAsThousands,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatCurrencyAsThousands,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatCurrencyAsThousands,
                };
            }
        }

        /// <summary>
        /// Same shape, millions variant.
        /// </summary>
        private RibbonButton BtnFormatCurrencyAsMillions
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatCurrencyAsMillions",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatCurrencyAsMillions,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatCurrencyAsMillions,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatCurrencyAsMillions,
                };
            }
        }

        /// <summary>
        /// Same shape, billions variant.
        /// </summary>
        private RibbonButton BtnFormatCurrencyAsBillions
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatCurrencyAsBillions",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatCurrencyAsBillions,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatCurrencyAsBillions,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatCurrencyAsBillions,
                };
            }
        }

        /// <summary>
        /// Bound to "cells.border.vertical.add", with "BV" in the extra string slot. These border
        /// buttons are standalone entries, not menu items.
        /// </summary>
        private RibbonButton BtnVerticalBorders
        {
            get
            {
                var action = ActionRegister.GetAction("cells.border.vertical.add");
                return new RibbonClassicButton("btnVerticalBorders", ExcelRibbonConstantsLabels.BtnVerticalBorders, ExcelRibbonConstantsScreentip.BtnVerticalBorders, ExcelRibbonConstantsSupertip.BtnVerticalBorders, @"BV", @"vertical_borders_42x42.png", action, _userSettingsPu);
            }
        }

        private RibbonButton BtnHorizontalBorders
        {
            get
            {
                var action = ActionRegister.GetAction("cells.border.horizontal.remove");
                return new RibbonClassicButton("btnHorizontalBorders", ExcelRibbonConstantsLabels.BtnHorizontalBorders, ExcelRibbonConstantsScreentip.BtnHorizontalBorders, ExcelRibbonConstantsSupertip.BtnHorizontalBorders, @"BH", @"horizontal_borders_42x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "cells.border.all.add", with "BA" in the extra string slot.
        /// </summary>
        private RibbonButton BtnAllBorders
        {
            get
            {
                var action = ActionRegister.GetAction("cells.border.all.add");
                return new RibbonClassicButton("btnAllBorders", ExcelRibbonConstantsLabels.BtnAllBorders, ExcelRibbonConstantsScreentip.BtnAllBorders, ExcelRibbonConstantsSupertip.BtnAllBorders, @"BA", @"all_borders_42x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Keytip "FD"; keyed after the three border buttons in InitializeFormat.
        /// </summary>
        private RibbonSplitButton SplitButtonFormatDate
        {
            get
            {
                return new RibbonSplitButton { Id = "splitButtonFormatDate", Keytip = "FD" };
            }
        }

        /// <summary>
        /// No action object; the date icon is set only on this default face.
        /// </summary>
        private RibbonButton BtnDefaultFormatDate
        {
            get
            {
                return new RibbonSplitDefaultButton
                {
                    Id = "btnDefaultFormatDate",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnDefaultFormatDate,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnDefaultFormatDate,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnDefaultFormatDate,
                    GetImage = () => { return "format_date_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// Screentip and supertip only; the four date-format items follow it.
        /// </summary>
        private RibbonMenu MenuFormatDate
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuFormatDate",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuFormatDate,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuFormatDate,
                };
            }
        }

        /// <summary>
        /// The date items share the callback-only shape; each differs only in Id and texts.
        /// </summary>
        private RibbonButton BtnFormatDateAsYyyyMmDd
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatDateAsYyyyMmDd",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatDateAsYyyyMmDd,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatDateAsYyyyMmDd,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatDateAsYyyyMmDd,
                };
            }
        }

        /// <summary>
        /// Same shape, day-month-year variant.
        /// </summary>
        private RibbonButton BtnFormatDateAsDdMmYyyy
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatDateAsDdMmYyyy",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatDateAsDdMmYyyy,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatDateAsDdMmYyyy,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatDateAsDdMmYyyy,
                };
            }
        }

        /// <summary>
        /// Same shape, month-day-year variant.
        /// </summary>
        private RibbonButton BtnFormatDateAsMmDdYyyy
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatDateAsMmDdYyyy",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatDateAsMmDdYyyy,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatDateAsMmDdYyyy,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatDateAsMmDdYyyy,
                };
            }
        }

        /// <summary>
        /// Same shape, long-date variant.
        /// </summary>
        private RibbonButton BtnFormatDateAsLongDate
        {
            get
            {
                return new RibbonClassicButton
                {
                    Id = "btnFormatDateAsLongDate",
                    OnAction = "OnButtonClicked",
                    GetLabel = ExcelRibbonConstantsLabels.btnFormatDateAsLongDate,
                    GetScreentip = ExcelRibbonConstantsScreentip.btnFormatDateAsLongDate,
                    GetSupertip = ExcelRibbonConstantsSupertip.btnFormatDateAsLongDate,
                };
            }
        }

        /// <summary>
        /// The gallery needs more than an executable action. Its item count, height, width, image
        /// and label callbacks are bound to methods of that same action object, which must
        /// therefore also implement IItemsDescription. Columns = 1 places the items in a single
        /// column.
        /// </summary>
        private RibbonGallery GalleryRowStyles
        {
            get
            {
                var action = _actionProvider.GetAction("row_style.change");
                // The pattern test both checks and binds description. A null action also fails an
                // is-test, so a missing registration ends in the same exception as one of the
                // wrong type.
                if (!(action is IItemsDescription description))
                {
                    // Thrown while InitializeFormat evaluates this property as an argument. It
                    // propagates out of InitializeDictionaries before the Format dictionary and
                    // every later one are appended.
                    throw new Exception(
                        "The action of id 'row_style.change' does not implement the interface IItemsDescription");
                }
                // An empty string fills the extra string slot. Unlike the buttons, the gallery
                // receives no settings service.
                return new RibbonGallery("menuRowStyles", ExcelRibbonConstantsLabels.MenuRowStyles, ExcelRibbonConstantsScreentip.MenuRowStyles, ExcelRibbonConstantsSupertip.MenuRowStyles, "", "row_styles_32x32.png", action)
                {
                    GetItemCount = description.GetItemCount,
                    GetItemHeight = description.GetItemHeight,
                    GetItemWidth = description.GetItemWidth,
                    GetItemImage = description.GetItemImage,
                    GetItemLabel = description.GetItemLabel,
                    Columns = 1
                };
            }
        }

        /// <summary>
        /// Fetched from _actionProvider under "row_style.select.library". It uses the longer
        /// constructor with an empty extra string.
        /// </summary>
        private RibbonButton SelectRowStylesLibrary
        {
            get
            {
                var action = _actionProvider.GetAction("row_style.select.library");
                return new RibbonClassicButton("btnSelectRowStylesLibrary", ExcelRibbonConstantsLabels.BtnSelectRowStylesLibrary, ExcelRibbonConstantsScreentip.BtnSelectRowStylesLibrary, ExcelRibbonConstantsSupertip.BtnSelectRowStylesLibrary, "", "folder_134x110.png", action, _userSettingsPu);
            }
        }

        #endregion

        #region Cells
        /// <summary>
        /// The group image is the same file the select default face uses.
        /// </summary>
        private RibbonGroup GroupCells
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupCells",
                    GetLabel = ExcelRibbonConstantsLabels.groupCells,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupCells,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupCells,
                    GetImage = () => { return "objects_select_32x32.png"; },
                };
            }
        }

        /// <summary>
        /// Keytip "SC". This is a plain RibbonSplitButton, whose seven selection items are keyed
        /// after its default face and menu.
        /// </summary>
        private RibbonSplitButton SplitButtonSelect
        {
            get
            {
                return new RibbonSplitButton { Id = "splitButtonSelect", Keytip = "SC" };
            }
        }

        /// <summary>
        /// Bound to "cells.select.same_fill_color", the same action as BtnSelectFillColor, but
        /// shown with the group's select icon instead of the fill-color image.
        /// </summary>
        private RibbonButton BtnDefaultSelect
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.same_fill_color");
                return new RibbonSplitDefaultButton("btnDefaultSelect", ExcelRibbonConstantsLabels.BtnDefaultSelect, ExcelRibbonConstantsScreentip.BtnDefaultSelect, ExcelRibbonConstantsSupertip.BtnDefaultSelect, "objects_select_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Screentip and supertip only; the selection items follow it.
        /// </summary>
        private RibbonMenu MenuSelect
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuSelect",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuSelect,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuSelect,
                };
            }
        }

        /// <summary>
        /// Each selection item binds a "cells.select.&lt;criterion&gt;" action through the shorter
        /// constructor; here the criterion is bold.
        /// </summary>
        private RibbonButton BtnSelectBold
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.bold");
                return new RibbonClassicButton("btnSelectBold", ExcelRibbonConstantsLabels.BtnSelectBold, ExcelRibbonConstantsScreentip.BtnSelectBold, ExcelRibbonConstantsSupertip.BtnSelectBold, "bold_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, criterion italic.
        /// </summary>
        private RibbonButton BtnSelectItalic
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.italic");
                return new RibbonClassicButton("btnSelectItalic", ExcelRibbonConstantsLabels.BtnSelectItalic, ExcelRibbonConstantsScreentip.BtnSelectItalic, ExcelRibbonConstantsSupertip.BtnSelectItalic, "italic_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// The action id ends in "underlined", not "underline" as the key and Id do.
        /// </summary>
        private RibbonButton BtnSelectUnderline
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.underlined");
                return new RibbonClassicButton("btnSelectUnderline", ExcelRibbonConstantsLabels.BtnSelectUnderline, ExcelRibbonConstantsScreentip.BtnSelectUnderline, ExcelRibbonConstantsSupertip.BtnSelectUnderline, "underline_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, criterion visible.
        /// </summary>
        private RibbonButton BtnSelectVisible
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.visible");
                return new RibbonClassicButton("btnSelectVisible", ExcelRibbonConstantsLabels.BtnSelectVisible, ExcelRibbonConstantsScreentip.BtnSelectVisible, ExcelRibbonConstantsSupertip.BtnSelectVisible, "visibility_visible_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, criterion same_text_color.
        /// </summary>
        private RibbonButton BtnSelectTextColor
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.same_text_color");
                return new RibbonClassicButton("btnSelectTextColor", ExcelRibbonConstantsLabels.BtnSelectTextColor, ExcelRibbonConstantsScreentip.BtnSelectTextColor, ExcelRibbonConstantsSupertip.BtnSelectTextColor, "font_dialog_power_point_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Shares its action with the select default face; only the image differs.
        /// </summary>
        private RibbonButton BtnSelectFillColor
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.same_fill_color");
                return new RibbonClassicButton("btnSelectFillColor", ExcelRibbonConstantsLabels.BtnSelectFillColor, ExcelRibbonConstantsScreentip.BtnSelectFillColor, ExcelRibbonConstantsSupertip.BtnSelectFillColor, "appointment_color2_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Same shape, criterion merged.
        /// </summary>
        private RibbonButton BtnSelectMergedCells
        {
            get
            {
                var action = ActionRegister.GetAction("cells.select.merged");
                return new RibbonClassicButton("btnSelectMergedCells", ExcelRibbonConstantsLabels.BtnSelectMergedCells, ExcelRibbonConstantsScreentip.BtnSelectMergedCells, ExcelRibbonConstantsSupertip.BtnSelectMergedCells, "merge_cells_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// A standalone button bound to "cells.show.all", with "SH" in the extra string slot.
        /// </summary>
        private RibbonButton BtnShowAllCells
        {
            get
            {
                var action = ActionRegister.GetAction("cells.show.all");
                return new RibbonClassicButton("btnShowAllCells", ExcelRibbonConstantsLabels.BtnShowAllCells, ExcelRibbonConstantsScreentip.BtnShowAllCells, ExcelRibbonConstantsSupertip.BtnShowAllCells, @"SH", "page_setup_sheet_dialog_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// A standalone button bound to "cells.linked_picture.add", with "LP" in the extra string
        /// slot.
        /// </summary>
        private RibbonButton BtnCreateLinkedPicture
        {
            get
            {
                var action = ActionRegister.GetAction("cells.linked_picture.add");
                return new RibbonClassicButton("btnCreateLinkedPicture", ExcelRibbonConstantsLabels.BtnCreateLinkedPicture, ExcelRibbonConstantsScreentip.BtnCreateLinkedPicture, ExcelRibbonConstantsSupertip.BtnCreateLinkedPicture, @"LP", @"create_linked_picture_64x64.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region clean
        /// <summary>
        /// The group image is the same file the delete-empty-cells button uses.
        /// </summary>
        private RibbonGroup GroupClean
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupClean",
                    GetLabel = ExcelRibbonConstantsLabels.groupClean,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupClean,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupClean,
                    GetImage = () => { return @"cells_delete_smart_43x42.png"; },
                };
            }
        }

        /// <summary>
        /// Bound to "cells.delete.empty", with "DE" in the extra string slot.
        /// </summary>
        private RibbonButton BtnDeleteEmptyCells
        {
            get
            {
                var action = ActionRegister.GetAction("cells.delete.empty");
                return new RibbonClassicButton("btnDeleteEmptyCells", ExcelRibbonConstantsLabels.BtnDeleteEmptyCells, ExcelRibbonConstantsScreentip.BtnDeleteEmptyCells, ExcelRibbonConstantsSupertip.BtnDeleteEmptyCells, @"DE", "cells_delete_smart_43x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "formulas.clean", with "CF" in the extra string slot, although it is keyed into
        /// the Clean group.
        /// </summary>
        private RibbonButton BtnCleanFormulas
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.clean");
                return new RibbonClassicButton("btnCleanFormulas", ExcelRibbonConstantsLabels.BtnCleanFormulas, ExcelRibbonConstantsScreentip.BtnCleanFormulas, ExcelRibbonConstantsSupertip.BtnCleanFormulas, @"CF", "pivot_table_list_formulas_45x42.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region data

        /// <summary>
        /// The group image is the same file the copy-visible-cells button uses.
        /// </summary>
        private RibbonGroup GroupData
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupData",
                    GetLabel = ExcelRibbonConstantsLabels.groupData,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupData,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupData,
                    GetImage = () => { return @"paste_single_cell_table_as_table_42x42.png"; },

                };
            }
        }

        /// <summary>
        /// Bound to "data.copy.visible", with "CV" in the extra string slot.
        /// </summary>
        private RibbonButton BtnCopyPasteVisibleCells
        {
            get
            {
                var action = ActionRegister.GetAction("data.copy.visible");
                return new RibbonClassicButton("btnCopyPasteVisibleCells", ExcelRibbonConstantsLabels.BtnCopyPasteVisibleCells, ExcelRibbonConstantsScreentip.BtnCopyPasteVisibleCells, ExcelRibbonConstantsSupertip.BtnCopyPasteVisibleCells, @"CV", "paste_single_cell_table_as_table_42x42.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "data.unpivot", with "UP" in the extra string slot. Its Id keeps the lower-case
        /// "pivot" spelling used as its dictionary key.
        /// </summary>
        private RibbonButton BtnUnPivotTable
        {
            get
            {
                var action = ActionRegister.GetAction("data.unpivot");
                return new RibbonClassicButton("btnUnpivotTable", ExcelRibbonConstantsLabels.BtnUnPivotTable, ExcelRibbonConstantsScreentip.BtnUnPivotTable, ExcelRibbonConstantsSupertip.BtnUnPivotTable, @"UP", "pivot_table_publish_changes_42x42.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region preferences
        /// <summary>
        /// The group image is the same file the pointer toggle uses.
        /// </summary>
        private RibbonGroup GroupPreferences
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupPreferences",
                    GetLabel = ExcelRibbonConstantsLabels.groupPreferences,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupPreferences,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupPreferences,
                    GetImage = () => { return "pointer_42x42.png"; },

                };
            }
        }

        /// <summary>
        /// The toggle constructor takes the state lambda just before the action. The lambda reads
        /// IsPointerActive from the Excel settings at each evaluation, so the pressed state follows
        /// the setting as it is when the lambda runs.
        /// </summary>
        private RibbonToggleButtonInGroup BtnPointerOnOff
        {
            get
            {
                var action = ActionRegister.GetAction("settings.pointer");
                return new RibbonToggleButtonInGroup("btnPointerOnOff", ExcelRibbonConstantsLabels.BtnPointerOnOff, ExcelRibbonConstantsScreentip.BtnPointerOnOff, ExcelRibbonConstantsSupertip.BtnPointerOnOff,  @"PO", @"pointer_42x42.png", () => _userSettingsExcel.IsPointerActive, action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Only the Id and the IsIdMso flag are set. In Office ribbon XML, idMso names a built-in
        /// control, so no label, image or action is provided here.
        /// </summary>
        private RibbonControl MenuFocusCell
        {
            get
            {
                return new RibbonControl { Id = "MenuFocusCell", IsIdMso = true };
            }
        }

        /// <summary>
        /// The state lambda reads IsAutoFitActive at each evaluation. The action is
        /// "settings.auto_fit", with "AU" in the extra string slot.
        /// </summary>
        private RibbonToggleButtonInGroup BtnAutoFitOnOff
        {
            get
            {
                var action = ActionRegister.GetAction("settings.auto_fit");
                return new RibbonToggleButtonInGroup("btnAutoFitOnOff", ExcelRibbonConstantsLabels.BtnAutoFitOnOff, ExcelRibbonConstantsScreentip.BtnAutoFitOnOff, ExcelRibbonConstantsSupertip.BtnAutoFitOnOff, @"AU", "auto_fit_42x42.png", () => _userSettingsExcel.IsAutoFitActive, action, _userSettingsPu);
            }
        }

        /// <summary>
        /// The state lambda reads IsCalendarActive at each evaluation. The action is
        /// "settings.calendar", with "CL" in the extra string slot.
        /// </summary>
        private RibbonToggleButtonInGroup BtnCalendarOnOff
        {
            get
            {
                var action = ActionRegister.GetAction("settings.calendar");
                return new RibbonToggleButtonInGroup("btnCalendarOnOff", ExcelRibbonConstantsLabels.BtnCalendarOnOff, ExcelRibbonConstantsScreentip.BtnCalendarOnOff, ExcelRibbonConstantsSupertip.BtnCalendarOnOff, @"CL", "calendar_41x42.png", () => _userSettingsExcel.IsCalendarActive, action, _userSettingsPu);
            }
        }
        #endregion

        #region formulas
        /// <summary>
        /// The group image is the same file the absolute/relative button uses.
        /// </summary>
        private RibbonGroup GroupFormulas
        {
            get
            {
                return new RibbonGroup
                {
                    Id = "groupFormulas",
                    GetLabel = ExcelRibbonConstantsLabels.groupFormulas,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupFormulas,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupFormulas,
                    GetImage = () => { return @"macro_relative_references_40x41.png"; },
                };
            }
        }

        /// <summary>
        /// Built as RibbonButtonInGroup rather than RibbonClassicButton. It is bound to
        /// "formulas.absolute_relative.open", with "AR" in the extra string slot.
        /// </summary>
        private RibbonButton BtnChangeAbsoluteRelative
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.absolute_relative.open");
                return new RibbonButtonInGroup("btnChangeAbsoluteRelative", ExcelRibbonConstantsLabels.BtnChangeAbsoluteRelative, ExcelRibbonConstantsScreentip.BtnChangeAbsoluteRelative, ExcelRibbonConstantsSupertip.BtnChangeAbsoluteRelative, @"AR", @"macro_relative_references_40x41.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Also RibbonButtonInGroup, bound to "formulas.selection.calculate", with "CS" in the
        /// extra string slot.
        /// </summary>
        private RibbonButton BtnCalculateSelection
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.selection.calculate");
                return new RibbonButtonInGroup("btnCalculateSelection", ExcelRibbonConstantsLabels.BtnCalculateSelection, ExcelRibbonConstantsScreentip.BtnCalculateSelection, ExcelRibbonConstantsSupertip.BtnCalculateSelection, "CS", @"access_refresh_all_lists_32x32.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// The only button here whose size comes from a callback: GetSize is delegated to the
        /// inherited GetSmallSizeIfValidLicense. It is also flagged free-version compatible.
        /// </summary>
        private RibbonButton BtnAdvancedFunctions
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.advanced.help");
                return new RibbonButtonInGroup("btnAdvancedFunctions", ExcelRibbonConstantsLabels.BtnAdvancedFunctions, ExcelRibbonConstantsScreentip.BtnAdvancedFunctions, ExcelRibbonConstantsSupertip.BtnAdvancedFunctions, "AF", "function_lookup_36x41.png", action, _userSettingsPu) { GetSize = GetSmallSizeIfValidLicense, IsFreeVersionCompatible = true };
            }
        }

        /// <summary>
        /// Declared as RibbonToggleButton but built as RibbonToggleButtonInGroup. Its state lambda
        /// resolves IWorkbookManager through ServiceProvider on every evaluation, not once. It
        /// returns the negation of IsEditingDirectlyInCells, so the toggle reports true whenever
        /// that call returns false.
        /// </summary>
        private RibbonToggleButton BtnEditDirectlyInCells
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.edition_mode.switch");
                return new RibbonToggleButtonInGroup("btnEditDirectlyInCells", ExcelRibbonConstantsLabels.BtnEditDirectlyInCells, ExcelRibbonConstantsScreentip.BtnEditDirectlyInCells, ExcelRibbonConstantsSupertip.BtnEditDirectlyInCells, "EC", "edit_directly_in_cells_32x32.png", () => !ServiceProvider.GetService<IWorkbookManager>().IsEditingDirectlyInCells(), action, _userSettingsPu);
            }
        }


        /// <summary>
        /// Bound to "formulas.copy.exact", with "PF" in the extra string slot.
        /// </summary>
        private RibbonButton BtnPasteExactFormula
        {
            get
            {
                var action = ActionRegister.GetAction("formulas.copy.exact");
                return new RibbonClassicButton("btnPasteExactFormula", ExcelRibbonConstantsLabels.BtnPasteExactFormula, ExcelRibbonConstantsScreentip.BtnPasteExactFormula, ExcelRibbonConstantsSupertip.BtnPasteExactFormula, @"PF", @"paste_exact_formula_40x40.png", action, _userSettingsPu);
            }
        }
        #endregion

        #region file
        /// <summary>
        /// Get the Group containing the file buttons
        /// </summary>
        private RibbonGroup GroupFile
        {
            // The group image is the same contact icon the send buttons use.
            get
            {
                return new RibbonGroup
                {
                    Id = "groupFile",
                    GetLabel = ExcelRibbonConstantsLabels.groupFile,
                    GetScreentip = ExcelRibbonConstantsScreentip.groupFile,
                    GetSupertip = ExcelRibbonConstantsSupertip.groupFile,
                    GetImage = () => { return "contact_us_40x40.png"; },
                };
            }
        }
        /// <summary>
        /// Keytip "SE". This is a plain RibbonSplitButton whose menu holds both separators and
        /// their buttons.
        /// </summary>
        private RibbonSplitButton SplitButtonSaveAndSend
        {
            get
            {
                return new RibbonSplitButton { Id = "splitButtonSaveAndSend", Keytip = "SE" };
            }
        }
        /// <summary>
        /// Bound to "workbook.send", the same action as FileSendAsAttachment, so the main face
        /// sends the workbook. It uses the shorter constructor.
        /// </summary>
        private RibbonButton BtnDefaultSaveAndSend
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.send");
                return new RibbonSplitDefaultButton("btnDefaultSaveAndSend", ExcelRibbonConstantsLabels.BtnDefaultSaveAndSend, ExcelRibbonConstantsScreentip.BtnDefaultSaveAndSend, ExcelRibbonConstantsSupertip.BtnDefaultSaveAndSend, "contact_us_40x40.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Screentip and supertip only; the separators and buttons are keyed after it.
        /// </summary>
        private RibbonMenu MenuSaveAndSend
        {
            get
            {
                return new RibbonMenu
                {
                    Id = "menuSaveAndSend",
                    GetScreentip = ExcelRibbonConstantsScreentip.menuSaveAndSend,
                    GetSupertip = ExcelRibbonConstantsSupertip.menuSaveAndSend,
                };
            }
        }

        /// <summary>
        /// The title comes from a translations resource class referenced by its full namespace,
        /// since that namespace is not imported at the top of the file.
        /// </summary>
        private MenuSeparator MenuSeparatorSaveAndSendWorkbook
        {
            get
            {
                return new MenuSeparator { Id = "menuSeparatorSaveAndSendWorkbook", Title = ElroFen.Properties.Translations.SAVE_AND_SEND };
            }
        }

        /// <summary>
        /// Protected, unlike the other file buttons. Its key "btnFileSendAsAttachment" comes from
        /// the Id, not the property name. It has "SA" in the extra string slot and is flagged
        /// free-version compatible.
        /// </summary>
        protected RibbonButton FileSendAsAttachment
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.send");
                return new RibbonClassicButton("btnFileSendAsAttachment", ExcelRibbonConstantsLabels.BtnFileSendAsAttachment, ExcelRibbonConstantsScreentip.BtnFileSendAsAttachment, ExcelRibbonConstantsSupertip.BtnFileSendAsAttachment, "SA", "contact_us_40x40.png", action, _userSettingsPu) { IsFreeVersionCompatible = true };
            }
        }

        /// <summary>
        /// Bound to "workbook.save" through the shorter constructor.
        /// </summary>
        private RibbonButton BtnFileSaveWorkbook
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.save");
                return new RibbonClassicButton("btnFileSaveWorkbook", ExcelRibbonConstantsLabels.BtnFileSaveWorkbook, ExcelRibbonConstantsScreentip.BtnFileSaveWorkbook, ExcelRibbonConstantsSupertip.BtnFileSaveWorkbook, "save_all_slides_42x43.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "workbook.rename" through the shorter constructor.
        /// </summary>
        private RibbonButton BtnRenameWorkbook
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.rename");
                return new RibbonClassicButton("btnRenameWorkbook", ExcelRibbonConstantsLabels.BtnRenameWorkbook, ExcelRibbonConstantsScreentip.BtnRenameWorkbook, ExcelRibbonConstantsSupertip.BtnRenameWorkbook, "edit_16x16.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// A second titled separator. It starts the password part of the save-and-send menu, with
        /// its title from the same translations class.
        /// </summary>
        private MenuSeparator MenuSeparatorPassword
        {
            get
            {
                return new MenuSeparator { Id = "menuSeparatorPassword", Title = ElroFen.Properties.Translations.PASSWORD };
            }
        }

        /// <summary>
        /// Bound to "workbook.password.add" through the shorter constructor.
        /// </summary>
        private RibbonButton BtnAddPassword
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.password.add");
                return new RibbonClassicButton("btnAddPassword", ExcelRibbonConstantsLabels.BtnAddPassword, ExcelRibbonConstantsScreentip.BtnAddPassword, ExcelRibbonConstantsSupertip.BtnAddPassword, "need_password_40x41.png", action, _userSettingsPu);
            }
        }

        /// <summary>
        /// Bound to "workbook.password.remove" through the shorter constructor.
        /// </summary>
        private RibbonButton BtnRemovePassword
        {
            get
            {
                var action = ActionRegister.GetAction("workbook.password.remove");
                return new RibbonClassicButton("btnRemovePassword", ExcelRibbonConstantsLabels.BtnRemovePassword, ExcelRibbonConstantsScreentip.BtnRemovePassword, ExcelRibbonConstantsSupertip.BtnRemovePassword, "remove_password_40x41.png", action, _userSettingsPu);
            }
        }
        #endregion
    }
}

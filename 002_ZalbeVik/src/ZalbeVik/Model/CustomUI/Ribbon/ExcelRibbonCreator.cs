/*
 * Builds the Excel ribbon as a tree of controls: a root ribbon, a tabs container holding one
 * "Power-user" tab, and under it a fixed sequence of groups. Each group builder looks up its
 * controls by string id through GetControlBase and nests them as groups holding buttons, split
 * buttons and menus. Only two places depend on runtime state: a company setting decides whether
 * the picture library entry appears, and the running Office version picks the focus-cell control
 * in the preferences group. Every call to GetArtifact runs all group builders again, so both
 * checks are read at that moment.
 */
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.Ribbon;
using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Office;
using PowerUser.Model.Versions.Office;
using System.Collections.Generic;

namespace ZalbeVik.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Supplies the Excel-specific layout on top of RibbonCreator; the base class provides
    /// GetControlBase and the RibbonConstants used to look up controls by id.
    /// </summary>
    internal class ExcelRibbonCreator : RibbonCreator, IArtifact
    {
        /// <summary>
        /// Needed only by CreateGroupPreferences, which asks it whether the running Office version
        /// supports the focus-cell menu.
        /// </summary>
        private readonly IOfficeVersionManager _officeVersionManager;

        /// <summary>
        /// The controls builder goes straight to the base constructor; the version manager is kept
        /// for the preferences group check.
        /// </summary>
        public ExcelRibbonCreator(CustomUiControlsBuilder ribbonConstants, IOfficeVersionManager officeVersionManager) :
            base(ribbonConstants)
        {
            _officeVersionManager = officeVersionManager;
        }

        /// <summary>
        /// Declared with new, so it hides the base GetArtifact instead of overriding it; a call
        /// made through a RibbonCreator-typed reference reaches the base version, not this one. The
        /// root ribbon is fetched from RibbonConstants directly, while every control below it comes
        /// from the inherited GetControlBase.
        /// </summary>
        public new IControlContainer GetArtifact()
        {
            var ribbon = RibbonConstants.GetControlBase<RibbonObject>("ribbon");
            ribbon.AddChildren(CreateTabs());
            return ribbon;
        }

        /// <summary>
        /// Wraps the single Power-user tab in a RibbonTabs container so the root ribbon receives
        /// one tabs node rather than the tab itself.
        /// </summary>
        private IControlContainer CreateTabs()
        {
            var ribbonTabs = new RibbonTabs();
            var tabPowerUser = GetControlBase<RibbonTab>("Power-user");
            tabPowerUser.AddChildren(CreatePowerUserGroups());
            ribbonTabs.AddChildren(tabPowerUser);

            return ribbonTabs;
        }

        /// <summary>
        /// The groups are passed to the tab in this list order, so reordering entries here changes
        /// the sequence in which groups are handed to the tab.
        /// </summary>
        private List<IControlContainer> CreatePowerUserGroups()
        {
            return new List<IControlContainer>
            {
                CreateGroupHelp(),
                CreateGroupRenewLicense(),
                CreateGroupInsert(),
                CreateGroupCharts(),
                CreateGroupMove(),
                CreateGroupMerge(),
                CreateGroupText(),
                CreateGroupFormat(),
                CreateGroupCells(),
                CreateGroupClean(),
                CreateGroupData(),
                CreateGroupPreferences(),
                CreateGroupFormulas(),
                CreateGroupFile()
            };
        }

        #region RIBBON - PowerUser - Groups
        #region RIBBON - PowerUser - Groups - Help Group
        /// <summary>
        /// Each split button in this group gets its default button first and its drop-down menu
        /// second; the same two-step pattern recurs in the other groups. The settings button
        /// follows the two split buttons as a plain control.
        /// </summary>
        private IControlContainer CreateGroupHelp()
        {
            var groupHelp = GetControlBase<RibbonGroup>("groupHelp");

            var children = new List<ControlBase>();

            // The command-center split button pairs one default action with a four-item menu.
            var splitButtonCommandCenter = GetControlBase<RibbonSplitButton>("splitButtonCommandCenter");
            splitButtonCommandCenter.AddChild(GetControlBase("btnDefaultCommandCenter"));

            var menuCommandCenter = GetControlBase<RibbonMenu>("menuCommandCenter");
            menuCommandCenter.AddChild(GetControlBase("btnCommandCenter"));
            menuCommandCenter.AddChild(GetControlBase("btnUserGuide"));
            menuCommandCenter.AddChild(GetControlBase("btnYoutube"));
            menuCommandCenter.AddChild(GetControlBase("btnBlogs"));
            splitButtonCommandCenter.AddChildren(menuCommandCenter);

            children.Add(splitButtonCommandCenter);

            // Same shape as the command-center button: a default action plus a three-item menu of
            // license and information entries.
            var splitButtonInformation = GetControlBase<RibbonSplitButton>("splitButtonInformation");
            splitButtonInformation.AddChild(GetControlBase("btnDefaultInformation"));

            var menuInformation = GetControlBase<RibbonMenu>("menuInformation");
            menuInformation.AddChild(GetControlBase("btnAboutYourPowerUserLicense"));
            menuInformation.AddChild(GetControlBase("btnRecommendPowerUser"));
            menuInformation.AddChild(GetControlBase("btnInsertLicenseKey"));
            splitButtonInformation.AddChildren(menuInformation);

            children.Add(splitButtonInformation);

            children.Add(GetControlBase("BtnSettings"));

            groupHelp.AddChildren(children);

            return groupHelp;
        }
        #endregion

        #region RIBBON - EXCEL - Groups - Insert Group
        /// <summary>
        /// Holds a single split button for the library; its menu contents vary with a company
        /// setting.
        /// </summary>
        private IControlContainer CreateGroupInsert()
        {
            var groupInsert = GetControlBase<RibbonGroup>("groupInsert");

            var children = new List<ControlBase>();

            // Library Group - Controls
            var splitButtonLibrary = GetControlBase<RibbonSplitButton>("splitButtonLibrary");
            splitButtonLibrary.AddChild(GetControlBase("btnDefaultLibrary"));

            var menuLibrary = GetControlBase<RibbonMenu>("menuLibrary");
            menuLibrary.AddChild(GetControlBase("btnInsertExcelTemplates"));
            menuLibrary.AddChild(GetControlBase("btnInsertIcons"));

            // The setting is read each time the ribbon is built. When it is true the pictures
            // entry sits between icons and charts, giving five menu items; when false the menu has
            // four.
            if (PuCommon.Model.Settings.CompanySettingsHelper.CanDisplayLibraryPictures)
            {
                menuLibrary.AddChild(
                GetControlBase("btnInsertPictures"));
            }

            menuLibrary.AddChild(GetControlBase("btnInsertCharts"));
            menuLibrary.AddChild(GetControlBase("btnInsertMaps"));

            splitButtonLibrary.AddChildren(menuLibrary);

            children.Add(splitButtonLibrary);

            groupInsert.AddChildren(children);

            return groupInsert;
        }
        #endregion

        #region RIBBON - Insert Group - Charts
        /// <summary>
        /// The copy and paste chart-dimension buttons are placed in the list before the split
        /// button is appended, so the charts split button ends up third in the group.
        /// </summary>
        private IControlContainer CreateGroupCharts()
        {
            var groupCharts = GetControlBase<RibbonGroup>("groupCharts");

            var splitButtonCharts = GetControlBase<RibbonSplitButton>("splitButtonCharts");
            // The menu below lists four chart types to create; the default button comes first, as
            // in the other split buttons.
            splitButtonCharts.AddChild(GetControlBase("btnDefaultCharts"));

            var menuCharts = GetControlBase<RibbonMenu>("menuCharts");
            menuCharts.AddChild(GetControlBase("btnCreateMekkoChart"));
            menuCharts.AddChild(GetControlBase("btnCreateSankeyChart"));
            menuCharts.AddChild(
                GetControlBase("btnCreateWaterfallChart"));
            menuCharts.AddChild(
                GetControlBase("btnCreateTornadoChart"));
            splitButtonCharts.AddChildren(menuCharts);

            var children = new List<ControlBase>()
            {
                GetControlBase("btnCopyChartDimensionsExcel"),
                GetControlBase("btnPasteChartDimensionsExcel")
            };

            children.Add(splitButtonCharts);

            groupCharts.AddChildren(children);

            return groupCharts;
        }
        #endregion
        #endregion

        #region RIBBON - EXCEL - Groups - Move Group
        /// <summary>
        /// Orders the group as swap split button, transpose button, then flip split button.
        /// </summary>
        private IControlContainer CreateGroupMove()
        {
            var groupMove = GetControlBase<RibbonGroup>("groupMove");

            var children = new List<ControlBase>();

            var splitButtonSwap = GetControlBase<RibbonSplitButton>("splitButtonSwap");
            splitButtonSwap.AddChild(GetControlBase("btnDefaultSwap"));

            // The swap menu holds only the format variant; the plain swap action is the default
            // button.
            var menuSwap = GetControlBase<RibbonMenu>("menuSwap");
            menuSwap.AddChild(GetControlBase("btnSwapFormat"));
            splitButtonSwap.AddChildren(menuSwap);

            children.Add(splitButtonSwap);
            children.Add(GetControlBase("btnTranspose"));

            var splitButtonFlip = GetControlBase<RibbonSplitButton>("splitButtonFlip");
            splitButtonFlip.AddChild(GetControlBase("btnDefaultFlip"));

            // Two flip directions are offered in the menu, vertical first and horizontal second.
            var menuFlip = GetControlBase<RibbonMenu>("menuFlip");
            menuFlip.AddChild(GetControlBase("btnFlipVertically"));
            menuFlip.AddChild(GetControlBase("btnFlipHorizontally"));
            splitButtonFlip.AddChildren(menuFlip);

            children.Add(splitButtonFlip);

            groupMove.AddChildren(children);

            return groupMove;
        }
        #endregion

        #region RIBBON - EXCEL - Groups - Merge Group
        /// <summary>
        /// Has no nested menus; its three buttons are added in one call, in list order.
        /// </summary>
        private IControlContainer CreateGroupMerge()
        {
            var groupMerge = GetControlBase<RibbonGroup>("groupMerge");

            var children = new List<ControlBase>
            {
                GetControlBase("btnCenterAcrossSelection"),
                GetControlBase("btnMergedCellsManager"),
                GetControlBase("btnConcatenate")
            };
            groupMerge.AddChildren(children);

            return groupMerge;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Text Group
        /// <summary>
        /// Contains two split buttons, one for adding or removing characters and one for changing
        /// text case.
        /// </summary>
        private IControlContainer CreateGroupText()
        {
            var groupText = GetControlBase<RibbonGroup>("groupText");

            var children = new List<ControlBase>();

            var splitButtonCharacters = GetControlBase<RibbonSplitButton>("splitButtonCharacters");
            splitButtonCharacters.AddChild(GetControlBase("btnDefaultCharacters"));

            var menuCharacters = GetControlBase<RibbonMenu>("menuCharacters");
            menuCharacters.AddChild(GetControlBase("btnCharactersAdd"));
            menuCharacters.AddChild(GetControlBase("btnCharactersRemove"));
            splitButtonCharacters.AddChildren(menuCharacters);

            children.Add(splitButtonCharacters);

            var splitButtonCase = GetControlBase<RibbonSplitButton>("splitButtonCase");
            splitButtonCase.AddChild(GetControlBase("btnDefaultCase"));

            // Five case options, with toggle case last.
            var menuCase = GetControlBase<RibbonMenu>("menuCase");
            menuCase.AddChild(GetControlBase("btnCaseSentence"));
            menuCase.AddChild(GetControlBase("btnCaseLower"));
            menuCase.AddChild(GetControlBase("btnCaseUpper"));
            menuCase.AddChild(GetControlBase("btnCaseProper"));
            menuCase.AddChild(GetControlBase("btnToggleCase"));
            splitButtonCase.AddChildren(menuCase);

            children.Add(splitButtonCase);

            groupText.AddChildren(children);

            return groupText;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Format Group
        /// <summary>
        /// Built in two stages: the number and currency split buttons go in through the children
        /// list, and the date split button, three border buttons and the row-styles gallery are
        /// then added directly to the group. The resulting order is numbers, currency, date,
        /// vertical, horizontal and all borders, then the gallery.
        /// </summary>
        private IControlContainer CreateGroupFormat()
        {
            var groupFormat = GetControlBase<RibbonGroup>("groupFormat");

            var children = new List<ControlBase>();

            var splitButtonFormatNumbers = GetControlBase<RibbonSplitButton>("splitButtonFormatNumbers");
            splitButtonFormatNumbers.AddChild(GetControlBase("btnDefaultFormatNumbers"));

            // Six scaling options, from plain numbers up to billions, then two percentage
            // variants.
            var menuFormatNumbers = GetControlBase<RibbonMenu>("menuFormatNumbers");
            menuFormatNumbers.AddChild(GetControlBase("btnFormatAsNumbers"));
            menuFormatNumbers.AddChild(GetControlBase("btnFormatAsThousands"));
            menuFormatNumbers.AddChild(GetControlBase("btnFormatAsMillions"));
            menuFormatNumbers.AddChild(GetControlBase("btnFormatAsBillions"));
            menuFormatNumbers.AddChild(
                GetControlBase("btnFormatAsPercentagePoints"));
            menuFormatNumbers.AddChild(
                GetControlBase("btnFormatAsPercentageBasePoints"));
            splitButtonFormatNumbers.AddChildren(menuFormatNumbers);
            children.Add(splitButtonFormatNumbers);

            var splitButtonFormatCurrency = GetControlBase<RibbonSplitButton>("splitButtonFormatCurrency");
            splitButtonFormatCurrency.AddChild(GetControlBase("btnDefaultFormatCurrency"));

            // Mirrors the number menu with currency versions of plain, thousands, millions and
            // billions.
            var menuFormatCurrency = GetControlBase<RibbonMenu>("menuFormatCurrency");
            menuFormatCurrency.AddChild(GetControlBase("btnFormatCurrency"));
            menuFormatCurrency.AddChild(GetControlBase("btnFormatCurrencyAsThousands"));
            menuFormatCurrency.AddChild(GetControlBase("btnFormatCurrencyAsMillions"));
            menuFormatCurrency.AddChild(GetControlBase("btnFormatCurrencyAsBillions"));
            splitButtonFormatCurrency.AddChildren(menuFormatCurrency);
            children.Add(splitButtonFormatCurrency);

            // Only the first two split buttons are in the group at this point; everything below is
            // appended after them.
            groupFormat.AddChildren(children);

            var splitButtonFormatDate = GetControlBase<RibbonSplitButton>("splitButtonFormatDate");
            splitButtonFormatDate.AddChild(GetControlBase("btnDefaultFormatDate"));

            // Four date layouts, with long date last.
            var menuFormatDate = GetControlBase<RibbonMenu>("menuFormatDate");
            menuFormatDate.AddChild(GetControlBase("btnFormatDateAsYyyyMmDd"));
            menuFormatDate.AddChild(GetControlBase("btnFormatDateAsDdMmYyyy"));
            menuFormatDate.AddChild(GetControlBase("btnFormatDateAsMmDdYyyy"));
            menuFormatDate.AddChild(GetControlBase("btnFormatDateAsLongDate"));
            splitButtonFormatDate.AddChildren(menuFormatDate);

            // A single control is passed to AddChildren here, as CreateTabs also does with the
            // tab.
            groupFormat.AddChildren(splitButtonFormatDate);

            groupFormat.AddChild(GetControlBase("btnVerticalBorders"));
            groupFormat.AddChild(GetControlBase("btnHorizontalBorders"));
            groupFormat.AddChild(GetControlBase("btnAllBorders"));

            // Fetched as a RibbonGallery under the id "menuRowStyles"; its one child button is
            // added before the gallery joins the group.
            var galleryRowStyles = GetControlBase<RibbonGallery>("menuRowStyles");
            galleryRowStyles.AddChild(GetControlBase("btnSelectRowStylesLibrary"));

            groupFormat.AddChild(galleryRowStyles);

            return groupFormat;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Cells Group
        /// <summary>
        /// The select split button and show-all-cells button go in through the children list; the
        /// linked-picture button is added afterwards, so it comes last in the group.
        /// </summary>
        private IControlContainer CreateGroupCells()
        {
            var groupCells = GetControlBase<RibbonGroup>("groupCells");

            var children = new List<ControlBase>();

            var splitButtonSelect = GetControlBase<RibbonSplitButton>("splitButtonSelect");
            splitButtonSelect.AddChild(GetControlBase("btnDefaultSelect"));

            // Seven selection criteria, from fill color through merged cells.
            var menuSelect = GetControlBase<RibbonMenu>("menuSelect");
            menuSelect.AddChild(GetControlBase("btnSelectFillColor"));
            menuSelect.AddChild(GetControlBase("btnSelectTextColor"));
            menuSelect.AddChild(GetControlBase("btnSelectBold"));
            menuSelect.AddChild(GetControlBase("btnSelectItalic"));
            menuSelect.AddChild(GetControlBase("btnSelectUnderline"));
            menuSelect.AddChild(GetControlBase("btnSelectVisible"));
            menuSelect.AddChild(GetControlBase("btnSelectMergedCells"));
            splitButtonSelect.AddChildren(menuSelect);

            children.Add(splitButtonSelect);
            children.Add(GetControlBase("btnShowAllCells"));

            groupCells.AddChildren(children);

            groupCells.AddChild(GetControlBase("btnCreateLinkedPicture"));
            return groupCells;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Clean Group
        /// <summary>
        /// Two buttons added directly, with no intermediate list.
        /// </summary>
        private IControlContainer CreateGroupClean()
        {
            var groupClean = GetControlBase<RibbonGroup>("groupClean");

            groupClean.AddChild(GetControlBase("btnDeleteEmptyCells"));
            groupClean.AddChild(GetControlBase("btnCleanFormulas"));

            return groupClean;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Data Group
        /// <summary>
        /// Like the clean group, two buttons added straight to the group.
        /// </summary>
        private IControlContainer CreateGroupData()
        {
            var groupData = GetControlBase<RibbonGroup>("groupData");

            groupData.AddChild(GetControlBase("btnCopyPasteVisibleCells"));
            groupData.AddChild(GetControlBase("btnUnpivotTable"));
            return groupData;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Preferences Group
        /// <summary>
        /// Exactly one of the focus-cell menu or the pointer toggle is added, chosen by the Office
        /// version, so the group always holds three controls with the choice in first place.
        /// </summary>
        private IControlContainer CreateGroupPreferences()
        {
            var groupPreferences = GetControlBase<RibbonGroup>("groupPreferences");

            // The version comes from the global Office application object at build time and is
            // passed to the injected version manager for the decision.
            if (
                _officeVersionManager.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication
                    .Version))
            {
                groupPreferences.AddChild(GetControlBase("MenuFocusCell"));
            }
            else

            {
                groupPreferences.AddChild(GetControlBase("btnPointerOnOff"));
            }

            // These two toggles are added whatever the version check returned.
            groupPreferences.AddChild(GetControlBase("btnAutoFitOnOff"));
            groupPreferences.AddChild(GetControlBase("btnCalendarOnOff"));

            return groupPreferences;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - Formulas Group
        /// <summary>
        /// Five formula-related buttons added together in list order.
        /// </summary>
        private IControlContainer CreateGroupFormulas()
        {
            var groupFormulas = GetControlBase<RibbonGroup>("groupFormulas");

            var children = new List<ControlBase>
            {
                GetControlBase("btnChangeAbsoluteRelative"),
                GetControlBase("btnCalculateSelection"),
                GetControlBase("btnAdvancedFunctions"),
                GetControlBase("btnEditDirectlyInCells"),
                GetControlBase("btnPasteExactFormula")
            };
            groupFormulas.AddChildren(children);

            return groupFormulas;
        }
        #endregion

        #region Excel Ribbon - PowerUser - Groups - File Group
        /// <summary>
        /// Holds the save-and-send split button followed by the tab explorer button.
        /// </summary>
        private IControlContainer CreateGroupFile()
        {
            var groupFile = GetControlBase<RibbonGroup>("groupFile");

            var children = new List<ControlBase>();

            var splitButtonSaveAndSend = GetControlBase<RibbonSplitButton>("splitButtonSaveAndSend");
            splitButtonSaveAndSend.AddChild(GetControlBase("btnDefaultSaveAndSend"));

            // The menu starts with a separator, lists the three workbook actions, then a second
            // separator ahead of the two password actions; separators are looked up by id like any
            // other control.
            var menuSaveAndSend = GetControlBase<RibbonMenu>("menuSaveAndSend");
            menuSaveAndSend.AddChild(GetControlBase("menuSeparatorSaveAndSendWorkbook"));
            menuSaveAndSend.AddChild(GetControlBase("btnFileSendAsAttachment"));
            menuSaveAndSend.AddChild(GetControlBase("btnFileSaveWorkbook"));
            menuSaveAndSend.AddChild(GetControlBase("btnRenameWorkbook"));
            menuSaveAndSend.AddChild(GetControlBase("menuSeparatorPassword"));
            menuSaveAndSend.AddChild(GetControlBase("btnAddPassword"));
            menuSaveAndSend.AddChild(GetControlBase("btnRemovePassword"));
            splitButtonSaveAndSend.AddChildren(menuSaveAndSend);

            children.Add(splitButtonSaveAndSend);
            children.Add(GetControlBase("btnTabExplorer"));

            groupFile.AddChildren(children);

            return groupFile;
        }
        #endregion
    }
}

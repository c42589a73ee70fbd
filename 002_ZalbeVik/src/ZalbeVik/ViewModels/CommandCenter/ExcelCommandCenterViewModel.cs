/*
 * Builds the Excel flavour of the shared command center by overriding the hooks of
 * CommandCenterViewModel. The constructor resolves the Excel and shared settings managers, the
 * shortcut register, the messenger, the action register and the shared libraries service from the
 * service provider, and hands them to the base class. The overrides decide which ribbon controls
 * count as duplicates, which control ids pass the button filter, how built-in commands that cannot
 * be edited become ExcelMsoAction objects, and which extra built-in command ids are added to the
 * command list.
 */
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
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;
using System.Collections.Generic;

namespace ZalbeVik.ViewModels.CommandCenter
{
	internal class ExcelCommandCenterViewModel : CommandCenterViewModel
	{
		/// <summary>
		/// The service provider is passed to the base as its first argument and is also used here
		/// to look up six services by interface, so every one of those interfaces must be
		/// registered before this view model is created.
		/// </summary>
		public ExcelCommandCenterViewModel(ICustomUiControls customUiControls, CommandBars commandBars, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager)
			: base(serviceProvider,
				customUiControls,
				commandBars,
				customUiUpdater,
				serviceProvider.GetService<IUserSettingsManagerExcel>(),
				serviceProvider.GetService<IShortcutSettingsRegister>(),
				serviceProvider.GetService<IMessenger>(),
				serviceProvider.GetService<IPuActionRegister>(),
				actionManager,
				serviceProvider.GetService<IUserSettingsManagerPu>(),
				serviceProvider.GetService<ISharedLibrariesService>())
		{ }

		/// <summary>
		/// Built-in Office control ids that AddAdditionalMsoCommands turns into commands, in this
		/// order. An id that CreateMsoCommandAction cannot turn into a view model adds nothing, so
		/// an entry for an unknown id does no harm.
		/// </summary>
		private static readonly string[] _additionalMsoCommands = new[]
		{
			"Paste",
			"PasteUsingTextImportWizard",
			"PasteRefreshableWebQuery",
			"PasteSpecialDialog",
			"Cut",
			"Copy",
			"CopyAsPicture",
			"FormatPainter",
			"ShowClipboard",
			"FontSizeIncrease",
			"FontSizeDecrease",
			"Bold",
			"Italic",
			"Underline",
			"UnderlineDouble",
			"BorderBottomNoToggle",
			"BorderTopNoToggle",
			"BorderLeftNoToggle",
			"BorderRightNoToggle",
			"BorderNone",
			"BordersAll",
			"BorderOutside",
			"BorderThickOutside",
			"BorderDoubleBottom",
			"BorderThickBottom",
			"BorderTopAndBottom",
			"BorderTopAndThickBottom",
			"BorderTopAndDoubleBottom",
			"BorderDrawLine",
			"BorderDrawGrid",
			"BorderErase",
			"BorderMoreColorsDialog",
			"BordersMoreDialog",
			"FontShadingColorMoreColorsDialog",
			"FontColorMoreColorsDialogExcel",
			"PhoneticGuideMenu",
			"PhoneticGuideFieldShow",
			"PhoneticGuideEdit",
			"FormatCellsFontDialog",
			"AlignTopExcel",
			"AlignMiddleExcel",
			"AlignBottomExcel",
			"TextOrientationAngleCounterclockwise",
			"TextOrientationAngleClockwise",
			"TextOrientationVertical",
			"TextOrientationRotateUp",
			"TextOrientationRotateDown",
			"CellAlignmentOptions",
			"TextDirectionLeftToRight",
			"TextDirectionRightToLeft",
			"TextDirectionContext",
			"AlignLeft",
			"AlignCenter",
			"AlignRight",
			"IndentDecreaseExcel",
			"IndentIncreaseExcel",
			"WrapText",
			"MergeCenter",
			"MergeCellsAcross",
			"MergeCells",
			"UnmergeCells",
			"NumberFormatsDialog",
			"AccountingFormat",
			"AccountingFormatMoreExcel",
			"PercentStyle",
			"CommaStyle",
			"DecimalsIncrease",
			"DecimalsDecrease",
			"FormatCellsNumberDialog",
			"ConditionalFormattingHighlightGreaterThan",
			"ConditionalFormattingHighlightLessThan",
			"ConditionalFormattingHighlightBetween",
			"ConditionalFormattingHighlightEqualTo",
			"ConditionalFormattingHighlightTextContaining",
			"ConditionalFormattingHighlightDateOccuring",
			"ConditionalFormattingHighlightDuplicateValues",
			"ConditionalFormattingHighlightRulesMore",
			"ConditionalFormattingTopNItems",
			"ConditionalFormattingTopNPercent",
			"ConditionalFormattingBottomNItems",
			"ConditionalFormattingBottomNPercent",
			"ConditionalFormattingAboveAverage",
			"ConditionalFormattingBelowAverage",
			"ConditionalFormattingTopBottomMore",
			"ConditionalFormattingDataBarsMoreOptions",
			"ConditionalFormattingColorScalesMore",
			"ConditionalFormattingIconSetsMore",
			"ConditionalFormattingNewRule",
			"ConditionalFormattingClearSelectedCells",
			"ConditionalFormattingClearSheet",
			"ConditionalFormattingClearTable",
			"ConditionalFormattingClearPivotTable",
			"ConditionalFormattingsManage",
			"TableStyleNew",
			"PivotTableNewStyle",
			"CellStyleNew",
			"CellStylesMerge",
			"CellsInsertSmart",
			"CellsInsertDialog",
			"SheetRowsInsert",
			"SheetColumnsInsert",
			"TableRowsInsertAboveExcel",
			"TableRowsInsertBelowExcel",
			"TableColumnsInsertLeftExcel",
			"TableColumnsInsertRightExcel",
			"SheetInsert",
			"CellsDeleteSmart",
			"CellsDelete",
			"SheetRowsDelete",
			"SheetColumnsDelete",
			"TableRowsDeleteExcel",
			"TableColumnsDeleteExcel",
			"SheetDelete",
			"RowHeight",
			"RowHeightAutoFit",
			"ColumnWidth",
			"ColumnWidthAutoFit",
			"ColumnWidthDefault",
			"RowsHide",
			"ColumnsHide",
			"SheetHide",
			"RowsUnhide",
			"ColumnsUnhide",
			"SheetUnhide",
			"SheetRename",
			"SheetMoveOrCopy",
			"SheetTabColorMoreColorsDialog",
			"SheetProtect",
			"Lock",
			"FormatCellsDialog",
			"AutoSum",
			"AutoSumAverage",
			"AutoSumCount",
			"AutoSumMax",
			"AutoSumMin",
			"AutoSumMoreFunctions",
			"FillDown",
			"FillRight",
			"FillUp",
			"FillLeft",
			"FillAcrossWorksheets",
			"FillSeries",
			"FillJustify",
			"QuickCode",
			"ClearAll",
			"ClearFormats",
			"ClearContents",
			"ClearComments",
			"HyperlinksClear",
			"HyperlinksRemove",
			"SortFilterMenu",
			"SortAscendingExcel",
			"SortDescendingExcel",
			"SortCustomExcel",
			"Filter",
			"SortClear",
			"FilterReapply",
			"FindDialogExcel",
			"ReplaceDialog",
			"GoTo",
			"GoToSpecial",
			"GoToFormulas",
			"GoToConditionalFormatting",
			"GoToConstants",
			"GoToDataValidation",
			"ObjectsSelect",
			"SelectionPane",
			"IndentIncrease",
			"IndentDecrease",
			"InsertLinkGallery",
			"ObjectRotateLeft90",
			"ObjectRotateRight90",
			"ObjectsGroup",
			"ObjectsUngroup",
			"Spelling",
			"Thesaurus"
		};

		/// <summary>
		/// The same id also appears in IsADuplicate, so this button is treated as a duplicate
		/// there, just like the Excel default buttons.
		/// </summary>
		protected override string LearnShortcutsButtonId => "btnExcelShortcuts";


		protected override bool IsADuplicate(ControlBase controlBase)
		{
			// True when the shared check matches or the id equals one of ten Excel ids. The string
			// comparison is exact and case sensitive: for example "btnDefaultFlip" matches, but
			// "btndefaultflip" matches only if IsCommonDuplicate accepts it. A new Excel-only
			// duplicate needs another clause here.
			return IsCommonDuplicate(controlBase) ||
				controlBase.Id == "btnDefaultFormatCurrency" ||
				controlBase.Id == "btnDefaultFormatDate" ||
				controlBase.Id == "btnDefaultFormatNumbers" ||
				controlBase.Id == "btnDefaultSelect" ||
				controlBase.Id == "btnDefaultCommandCenter" ||
				controlBase.Id == "btnDefaultCharts" ||
				controlBase.Id == "btnDefaultFlip" ||
				controlBase.Id == "btnDefaultCharacters" ||
				controlBase.Id == "btnDefaultCase" ||
				controlBase.Id == "btnExcelShortcuts";
		}

		/// <summary>
		/// Filters the button.
		/// </summary>
		/// <param name="controlId">The control identifier.</param>
		/// <returns>
		/// <c>true</c> if this instance has to be filtered; <c>false</c> otherwise.
		/// </returns>
		protected override bool FilterButton(string controlId)
		{
			// Keeps the base result and forces false for "MenuFocusCell" alone. For example, if
			// the base returns true for "MenuFocusCell", this returns false; for any other id the
			// base result comes back unchanged.
			return base.FilterButton(controlId) && controlId != "MenuFocusCell";
		}

		/// <summary>
		/// Creates the non editable action.
		/// </summary>
		/// <param name="idMso">The identifier mso.</param>
		/// <param name="keyboardShortcut">The keyboard shortcut.</param>
		/// <returns></returns>
		protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
		{
			// Parses the shortcut text into a key object. This one instance is then passed to both
			// key parameters of the action, so both refer to the same object.
			var puKeys = PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);
			// The shared ServiceProvider is handed to each action, so the action reaches the same
			// services that the view model uses.
			return new ExcelMsoAction(idMso, puKeys, puKeys, ServiceProvider, false);
		}

		/// <summary>
		/// Adds the additional mso commands.
		/// </summary>
		/// <param name="sortedCommands">The sorted commands.</param>
		/// <param name="msoCommandsSearch">The mso commands search.</param>
		/// <param name="shortcutSettingsRegister">The shortcut settings register.</param>
		/// <param name="messenger">The messenger.</param>
		protected override void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
		{
			// Runs through the array in declaration order and appends to the end of
			// sortedCommands. This method does not sort, so the extra commands follow whatever
			// entries are already in the list.
			foreach (string additionalCommand in _additionalMsoCommands)
			{
				// The search, the shortcut register and the messenger come from the caller, so the
				// same instances serve every additional command.
				CommandActionViewModel commandActionViewModel = CreateMsoCommandAction(additionalCommand, msoCommandsSearch, shortcutSettingsRegister, messenger);
				// A null result is skipped without a trace entry, so the log lists only the ids
				// that were actually added, and a missing id is never inserted as a null item in
				// the list.
				if (commandActionViewModel != null)
				{
					LogHelper.Trace("Find view: added MSO command with id '" + additionalCommand + "'.");
					sortedCommands.Add(commandActionViewModel);
				}
			}
		}
	}
}

/*
 * Inserts a piece of text into the text of every cell of an Excel range, after or before the Nth
 * word, the Nth character, the first occurrence or every occurrence of a given string. The text
 * comes either from a typed string (CharactersToAdd) or from a worksheet range
 * (PuRangeCharactersToAdd). That range is one cell used for every cell, or a range the same shape
 * as the source. Choosing the source range (PuRange) recomputes the destination range through the
 * worksheet helper. OkCommand walks the destination cell by cell, builds an Excel formula over the
 * matching source cell, writes it, and, when inserting as values, replaces it with its result.
 * CanExecute checks that the inputs fit together, and Initialize must run first because the
 * selection commands hide and re-show the stored view.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views.Text;
using PuCommon.Model.Logging;
using PuCommon.ViewModels.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.Text
{
    /// <summary>
    /// Holds all dialog state; OkCommand runs the insertion and CanExecute reports whether the
    /// current inputs can produce a formula for every destination cell.
    /// </summary>
    internal class CharacterAddViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
    {
        #region Fields

        /// <summary>
        /// Used to read the current selection, prompt for ranges, compute the destination range and
        /// wrap the sheet edits.
        /// </summary>
        private readonly IWorksheetHelper _worksheetHelper;

        /// <summary>
        /// Set by Initialize; the three selection commands hide it while the user picks a range and
        /// then show it again modally.
        /// </summary>
        private CharacterAddView _characterAddView;

        /// <summary>
        /// The defaults are "add after", "after N words" and "insert as values", matching the first
        /// branch of each choice ladder in AddCharactersInRangeImpl.
        /// </summary>
        private bool _isAddAfter = true;

        private bool _isAddBefore;

        private bool _isNWords = true;

        /// <summary>
        /// Starts at 0, so in the default word mode CanExecute stays false until the user enters 1
        /// or more.
        /// </summary>
        private int _nWordsCustomCharacters;

        private bool _isNCharacters;

        /// <summary>
        /// The character position N; like the word count it starts at 0 and must reach 1 before
        /// CanExecute allows the command.
        /// </summary>
        private int _nCharactersCustomCharacters;

        private bool _isFirstOccurrenceOf;

        private string _firstOccurrenceCustomCharacters;

        private bool _isEveryOccurrenceOf;

        private string _everyOccurrenceCustomCharacters;

        private bool _isInsertAsValues = true;

        private bool _isInsertAsFormulas;

        /// <summary>
        /// Written by CanExecute as a side effect and read by ForegroundCharactersToAdd to colour
        /// the characters input.
        /// </summary>
        private bool _incoherentRangeCharactersSelection;

        private PuRange _puRange;

        /// <summary>
        /// Either this range or _charactersToAdd supplies the text; their setters clear the other
        /// one so only one source is active at a time.
        /// </summary>
        private PuRange _puRangeCharactersToAdd;

        private string _charactersToAdd;

        /// <summary>
        /// Where the formulas are written; computed from PuRange but can be replaced by
        /// SelectDestinationRangeCommand.
        /// </summary>
        private PuRange _puRangeDestination;

        private ICommand _selectRangeCommand;

        private ICommand _selectRangeCharactersCommand;

        private ICommand _selectDestinationRangeCommand;

        private ICommand _okCommand;

        #endregion

        public ImageSource RangeImage { get; } = ResourcesManagerWpf.GetImageSource("format_date_32x32.png");

        public CharacterAddViewModel(IWorksheetHelper worksheetHelper)
        {
            _worksheetHelper = worksheetHelper;
        }

        /// <summary>
        /// Must be called before any selection command runs, because those commands dereference
        /// _characterAddView.
        /// </summary>
        public void Initialize(CharacterAddView characterAddView)
        {
            _characterAddView = characterAddView;

            // Preloads the current selection as the source; when there is none, PuRange and the
            // destination stay null and CanExecute returns false.
            var puRange = _worksheetHelper.GetSelectedRange();
            if (puRange != null)
            {
                PuRange = puRange;
            }
        }

        private void AddCharactersInRange()
        {
            // All cell writes happen inside the worksheet helper's ManipulateSheetContent
            // callback.
            _worksheetHelper.ManipulateSheetContent(() =>
                {
                    try
                    {
                        AddCharactersInRangeImpl();
                        // Usage is recorded only when every cell was written without an exception.
                        FeatureUsageHelper.Update("EXCEL.CHARACTERS.ADD");
                    }
                    catch (Exception e)
                    {
                        // Errors are logged and not rethrown, so cells written before the failure
                        // keep their new content.
                        LogHelper.Error(e);
                    }
                    finally
                    {
                        // Runs on success and failure alike, so the dialog always closes after OK;
                        // the null-conditional call does nothing when no handler is attached.
                        Close?.Invoke();
                    }
                }
            );
        }

        private void AddCharactersInRangeImpl()
        {
            // Column of the characters range that pairs with the current destination column; 0
            // when there is no such range, but it is only read when the range exists.
            var rowCounterCharacterToAdd = PuRangeCharactersToAdd?.StartColumn ?? 0;
            var characterToAdd = CharactersToAdd;
            // The source column advances together with the destination column, so each destination
            // cell reads the source cell at the same offset.
            var sourceColumn = PuRange.StartColumn;

            // Walks the destination column by column and, inside each column, row by row.
            for (var colIndexBase = PuRangeDestination.StartColumn;
                colIndexBase < PuRangeDestination.StartColumn + PuRangeDestination.Columns;
                colIndexBase++)
            {
                // The characters row and the source row restart at their first row for each
                // destination column.
                var initialRowIndexBase = PuRangeCharactersToAdd?.StartRow ?? 0;
                var sourceRow = PuRange.StartRow;
                for (var rowIndexBase = PuRangeDestination.StartRow;
                    rowIndexBase < PuRangeDestination.StartRow + PuRangeDestination.Rows;
                    rowIndexBase++)
                {
                    // The single destination cell that receives the formula.
                    var workingRange =
                        (Microsoft.Office.Interop.Excel.Range)PuRangeDestination.Worksheet.Cells[rowIndexBase, colIndexBase];

                    // Address of the source cell; for a source starting at B2 and a destination
                    // starting at D2, destination cell D3 gets a formula over B3.
                    var cellAddress = ExcelCellAddressHelpers.GetRangeAddress(sourceColumn, sourceRow);
                    var formulaCellAddressParam = FormulaParamAddress.Create(cellAddress);

                    // first, choosing the characters to add
                    if (PuRangeCharactersToAdd != null)
                    {
                        string range;
                        // A 1×1 characters range is used for every cell; otherwise the cell at the
                        // same row and column offset is used, for example C5 for the second row of
                        // a range starting at C4.
                        if (PuRangeCharactersToAdd.Rows == 1 && PuRangeCharactersToAdd.Columns == 1)
                        {
                            range = ExcelCellAddressHelpers.GetRangeAddress(
                                PuRangeCharactersToAdd.StartColumn, PuRangeCharactersToAdd.StartRow);
                        }
                        else
                        {
                            range = ExcelCellAddressHelpers.GetRangeAddress(rowCounterCharacterToAdd,
                                initialRowIndexBase);
                        }

                        // In formula mode the address itself is passed on, so the formula will
                        // reference that cell.
                        characterToAdd = range;
                        if (IsInsertAsValues)
                        {
                            // In value mode the cell's current value is read from the active sheet
                            // and used as literal text; an empty cell gives null.
                            characterToAdd = ((Microsoft.Office.Interop.Excel._Worksheet)ConstantsExcel.Instance.ActiveSheet)
                                .Range[range].Value2?.ToString();
                        }
                    }

                    // then, adding characters
                    if (IsAddAfter)
                    {
                        // Only the first true flag in each ladder is used, so if both IsAddAfter
                        // and IsAddBefore are set, "after" wins.
                        if (IsNWords)
                        {
                            AddCharactersAfterWords(characterToAdd, formulaCellAddressParam, workingRange);
                        }
                        else if (IsNCharacters)
                        {
                            AddCharactersAfterCharacters(formulaCellAddressParam, characterToAdd, workingRange);
                        }
                        else if (IsFirstOccurrenceOf)
                        {
                            AddCharactersAfterFirstOccurrence(characterToAdd, formulaCellAddressParam, workingRange);
                        }
                        else if (IsEveryOccurrenceOf)
                        {
                            AddCharactersAfterEveryOccurrences(characterToAdd, formulaCellAddressParam, workingRange);
                        }
                    }
                    else if (IsAddBefore)
                    {
                        if (IsNWords)
                        {
                            // Receives the source row and column so the one-word case can read the
                            // current cell value.
                            AddCharactersBeforeWords(sourceRow, sourceColumn, characterToAdd,
                                formulaCellAddressParam, workingRange);
                        }
                        else if (IsNCharacters)
                        {
                            AddCharactersBeforeCharacters(formulaCellAddressParam, characterToAdd, workingRange);
                        }
                        else if (IsFirstOccurrenceOf)
                        {
                            AddCharactersBeforeFirstOccurrence(characterToAdd, formulaCellAddressParam, workingRange);
                        }
                        else if (IsEveryOccurrenceOf)
                        {
                            AddCharactersBeforeEveryOccurrences(characterToAdd, formulaCellAddressParam, workingRange);
                        }
                    }

                    // Keeps the source and characters rows in step with the destination row.
                    sourceRow++;
                    initialRowIndexBase++;
                }

                sourceColumn++;
                rowCounterCharacterToAdd++;
            }
        }

        private void AddCharactersBeforeEveryOccurrences(string characterToAdd, FormulaParamAddress addressParam,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            // For "before every occurrence", each occurrence of the search string becomes the
            // added text followed by that string.
            var formulaOriginalTextParam = FormulaParamStr.Create(EveryOccurrenceCustomCharacters);

            FormulaParamStrBase formulaNewTextParam;
            // With a characters range in formula mode the new text is built around a cell address;
            // otherwise both parts are literals.
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(characterToAdd, formulaOriginalTextParam);
            }
            else
            {
                formulaNewTextParam = FormulaParamStr.Create(characterToAdd, EveryOccurrenceCustomCharacters);
            }

            // No instance number is passed, so every occurrence is replaced; with search "-" and
            // text "X", "a-b-c" becomes "aX-bX-c".
            var formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam);

            SetFormula(workingRange, formula);
        }

        private void AddCharactersBeforeFirstOccurrence(string characterToAdd, FormulaParamAddress addressParam,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            var formulaOriginalTextParam = FormulaParamStr.Create(FirstOccurrenceCustomCharacters);

            FormulaParamStrBase formulaNewTextParam;
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(characterToAdd, formulaOriginalTextParam);
            }
            else
            {
                formulaNewTextParam = FormulaParamStr.Create(characterToAdd, FirstOccurrenceCustomCharacters);
            }

            // Instance 1 limits the substitution to the first match; with search "-" and text "X",
            // "a-b-c" becomes "aX-b-c".
            var formulaOccurrenceParam = FormulaParamInt.Create(1);

            var formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam,
                formulaOccurrenceParam);

            SetFormula(workingRange, formula);
        }

        private void AddCharactersBeforeCharacters(FormulaParamAddress addressParam, string characterToAdd,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            // After the Xth character
            var content = FormulaHelper.Len(addressParam).Substring(1); // D1 => 1

            FormulaParamAddress characterAfterAddedString;
            // For N equal to 1 the right part is the whole text, so the "-0" term is skipped; for
            // N of 3 the right part takes LEN-2 characters.
            if (NCharactersCustomCharacters == 1)
            {
                characterAfterAddedString = FormulaParamAddress.Create(content); // $C1
            }
            else
            {
                characterAfterAddedString =
                    FormulaParamAddress.Create($"{content}-{NCharactersCustomCharacters - 1}"); // $C1-2
            }

            var right = FormulaHelper.Right(addressParam, characterAfterAddedString).Substring(1); // D1 => D1

            // Inserting a name before X characters
            var formulaParam = FormulaParamInt.Create(NCharactersCustomCharacters - 1);
            // Left part of N-1 characters: with N of 3 and "abcdef", LEFT gives "ab" and RIGHT
            // gives "cdef", so the text lands before "c".
            var left = FormulaHelper.Left(addressParam, formulaParam);

            string value;
            // Formula mode joins the left part, the referenced cell and the right part; value mode
            // puts the text in quotes between the two parts.
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                value = FormulaHelper.CombineAddresses(left, characterToAdd, right);
            }
            else
            {
                // Builds LEFT(...)&"text"&RIGHT(...) with the literal text quoted between the two
                // parts.
                value = left + "&\"" + characterToAdd + "\"&" + right;
            }

            SetFormula(workingRange, value);
        }

        private void AddCharactersBeforeWords(int rowIndexBase, int colIndexBase, string characterToAdd,
            FormulaParamAddress addressParam, Microsoft.Office.Interop.Excel.Range workingRange)
        {
            FormulaParamStr formulaOriginalTextParam;
            // For N greater than 1 the words are found through their separating spaces.
            if (NWordsCustomCharacters > 1)
            {
                formulaOriginalTextParam = FormulaParamStr.Create(" ");
            }
            else
            {
                // For N equal to 1 the original-text parameter is built from the current value of
                // the cell at the source row and column on the destination's worksheet.
                formulaOriginalTextParam = FormulaParamStr.Create(PuRangeDestination.Worksheet.Cells[rowIndexBase, colIndexBase].Value2);
            }

            FormulaParamStrBase formulaNewTextParam;
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(characterToAdd, formulaOriginalTextParam);
            }
            else
            {
                // In value mode the new text is the added characters followed by the original-text
                // parameter.
                formulaNewTextParam = FormulaParamStr.Create(characterToAdd, formulaOriginalTextParam.Param);
            }

            // Instance N-1 selects the space just before word N; with N of 2 and text "X", "one
            // two" becomes "oneX two".
            var formulaOccurrenceParam = FormulaParamInt.Create(NWordsCustomCharacters - 1);

            string formula;
            // The instance number computed above is only used here, so its value of 0 for N equal
            // to 1 is never passed on.
            if (NWordsCustomCharacters > 1)
            {
                formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam,
                    formulaOccurrenceParam);
            }
            else
            {
                // case JUST FIRST WORD
                formula = FormulaHelper.TextJoin(addressParam, false, formulaNewTextParam);
            }

            SetFormula(workingRange, formula);
        }

        /// <summary>
        ///     Used for both cases of every occurrences and last occurrences management.
        /// </summary>
        private void AddCharactersAfterEveryOccurrences(string characterToAdd, FormulaParamAddress addressParam,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            // For "after", the new text is the search string followed by the added text, the
            // reverse of the "before" methods.
            var formulaOriginalTextParam = FormulaParamStr.Create(EveryOccurrenceCustomCharacters);

            FormulaParamStrBase formulaNewTextParam;
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(formulaOriginalTextParam, characterToAdd);
            }
            else
            {
                formulaNewTextParam = FormulaParamStr.Create(EveryOccurrenceCustomCharacters, characterToAdd);
            }

            // = SUBSTITUTE(E1, "b", "a<$en>b")
            var formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam);

            SetFormula(workingRange, formula);
        }

        private void AddCharactersAfterFirstOccurrence(string characterToAdd, FormulaParamAddress addressParam,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            var formulaOriginalTextParam = FormulaParamStr.Create(FirstOccurrenceCustomCharacters);

            FormulaParamStrBase formulaNewTextParam;
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(formulaOriginalTextParam, characterToAdd);
            }
            else
            {
                formulaNewTextParam = FormulaParamStr.Create(FirstOccurrenceCustomCharacters, characterToAdd);
            }

            // Only the first match changes: with search "-" and text "X", "a-b-c" becomes
            // "a-Xb-c".
            var formulaOccurrenceParam = FormulaParamInt.Create(1);

            var formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam,
                formulaOccurrenceParam);

            SetFormula(workingRange, formula);
        }

        private void AddCharactersAfterCharacters(FormulaParamAddress addressParam, string characterToAdd,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            // After the Xth character
            string content = FormulaHelper.Len(addressParam).Substring(1); // D1 => 1
            // The right part keeps LEN-N characters: with N of 3 and "abcdef" it yields "def".
            var characterAfterAddedString =
                FormulaParamAddress.Create($"{content}-{NCharactersCustomCharacters}"); // $C1-2
            var right = FormulaHelper.Right(addressParam, characterAfterAddedString)
                .Substring(1); // $C1           // D1 => D1

            // Inserting a name after X characters
            var formulaParam = FormulaParamInt.Create(NCharactersCustomCharacters);
            // Left part of N characters, "abc" in the same example, so the result is "abc", the
            // added text, then "def".
            string left = FormulaHelper.Left(addressParam, formulaParam);
            string value;
            // As in the "before" case, formula mode references the characters cell and value mode
            // quotes literal text.
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                value = FormulaHelper.CombineAddresses(left, characterToAdd, right);
            }
            else
            {
                value = left + "&\"" + characterToAdd + "\"&" + right;
            }

            SetFormula(workingRange, value);
        }

        private void AddCharactersAfterWords(string characterToAdd, FormulaParamAddress addressParam,
            Microsoft.Office.Interop.Excel.Range workingRange)
        {
            // Words are located through the spaces between them.
            var formulaOriginalTextParam = FormulaParamStr.Create(" ");

            FormulaParamStrBase formulaNewTextParam;
            if (PuRangeCharactersToAdd != null && IsInsertAsFormulas)
            {
                formulaNewTextParam = FormulaParamAddress.Create(formulaOriginalTextParam, characterToAdd);
            }
            else
            {
                formulaNewTextParam = FormulaParamStr.Create(" ", characterToAdd);
            }

            // The Nth space becomes that space followed by the text: with N of 1 and text "X",
            // "one two" becomes "one Xtwo". With fewer than N spaces, SUBSTITUTE leaves the text
            // unchanged.
            var formulaOccurrenceParam = FormulaParamInt.Create(NWordsCustomCharacters);
            var formula = FormulaHelper.Substitute(addressParam, formulaOriginalTextParam, formulaNewTextParam,
                formulaOccurrenceParam);

            SetFormula(workingRange, formula);
        }

        private void SetFormula(Microsoft.Office.Interop.Excel.Range workingRange, string formulaContent)
        {
            // Every insertion method writes through here, so the values/formulas choice is applied
            // in one place.
            workingRange.SetFormula(formulaContent);

            if (IsInsertAsValues)
            {
                // Reassigning Value2 to itself replaces the formula with its computed result,
                // leaving plain text in the cell.
                workingRange.Value2 = workingRange.Value2;
            }
        }

        #region properties

        /// <summary>
        /// The position and mode flags are bound to separate controls; nothing here keeps them
        /// mutually exclusive, and the dispatch ladders decide which one applies.
        /// </summary>
        public bool IsAddAfter
        {
            get => _isAddAfter;
            set => SetProperty(ref _isAddAfter, value);
        }

        public bool IsAddBefore
        {
            get => _isAddBefore;
            set => SetProperty(ref _isAddBefore, value);
        }

        public bool IsNWords
        {
            get => _isNWords;
            set => SetProperty(ref _isNWords, value);
        }

        /// <summary>
        /// Raises CanExecute because a count below 1 disables the command in word mode.
        /// </summary>
        public int NWordsCustomCharacters
        {
            get => _nWordsCustomCharacters;
            set
            {
                SetProperty(ref _nWordsCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsNCharacters
        {
            get => _isNCharacters;
            set => SetProperty(ref _isNCharacters, value);
        }

        /// <summary>
        /// Raises CanExecute because a position below 1 disables the command in character mode.
        /// </summary>
        public int NCharactersCustomCharacters
        {
            get => _nCharactersCustomCharacters;
            set
            {
                SetProperty(ref _nCharactersCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsFirstOccurrenceOf
        {
            get => _isFirstOccurrenceOf;
            set => SetProperty(ref _isFirstOccurrenceOf, value);
        }

        /// <summary>
        /// An empty search string disables the command while "first occurrence" is selected.
        /// </summary>
        public string FirstOccurrenceCustomCharacters
        {
            get => _firstOccurrenceCustomCharacters;
            set
            {
                SetProperty(ref _firstOccurrenceCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsEveryOccurrenceOf
        {
            get => _isEveryOccurrenceOf;
            set => SetProperty(ref _isEveryOccurrenceOf, value);
        }

        /// <summary>
        /// An empty search string disables the command while "every occurrence" is selected.
        /// </summary>
        public string EveryOccurrenceCustomCharacters
        {
            get => _everyOccurrenceCustomCharacters;
            set
            {
                SetProperty(ref _everyOccurrenceCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsInsertAsValues
        {
            get => _isInsertAsValues;
            set => SetProperty(ref _isInsertAsValues, value);
        }

        public bool IsInsertAsFormulas
        {
            get => _isInsertAsFormulas;
            set => SetProperty(ref _isInsertAsFormulas, value);
        }

        /// <summary>
        /// Also raises the colour property so the view repaints when the coherence check changes.
        /// </summary>
        public bool IncoherentRangeCharactersSelection
        {
            get => _incoherentRangeCharactersSelection;
            set
            {
                SetProperty(ref _incoherentRangeCharactersSelection, value);
                RaisePropertyChangedMvvmLight(nameof(ForegroundCharactersToAdd));
            }
        }

        /// <summary>
        /// Red when the characters range does not fit the source range, black otherwise.
        /// </summary>
        public string ForegroundCharactersToAdd => IncoherentRangeCharactersSelection ? "#FF0000" : "#000000";

        public PuRange PuRange
        {
            get => _puRange;
            set
            {
                // Every new source range recomputes the destination, replacing any destination
                // chosen earlier.
                SetProperty(ref _puRange, value);
                UpdateRangeDestination();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public PuRange PuRangeCharactersToAdd
        {
            get => _puRangeCharactersToAdd;
            set
            {
                SetProperty(ref _puRangeCharactersToAdd, value);
                // Choosing a range clears the typed text; setting the text to empty does not
                // trigger the text setter's own clearing, so the two setters do not call each
                // other in a loop.
                if (value != null)
                {
                    CharactersToAdd = string.Empty;
                    RaisePropertyChangedMvvmLight(nameof(CanExecute));
                }
            }
        }

        public string CharactersToAdd
        {
            get => _charactersToAdd;
            set
            {
                SetProperty(ref _charactersToAdd, value);
                // Typing text clears the range; setting the range to null does not re-enter the
                // text branch of the range setter.
                if (!string.IsNullOrEmpty(value))
                {
                    PuRangeCharactersToAdd = null;
                    RaisePropertyChangedMvvmLight(nameof(CanExecute));
                }
            }
        }

        private void UpdateRangeDestination()
        {
            // Address of the same cells as the source: a range starting at column 2, row 5 with 3
            // columns and 4 rows spans columns 2 to 4 and rows 5 to 8.
            var addressRangeDestination = PuRange.Create(ExcelCellAddressHelpers.GetRangeAddress(
                PuRange.StartColumn, PuRange.StartRow, PuRange.StartColumn + PuRange.Columns - 1,
                PuRange.StartRow + PuRange.Rows - 1));
            // The worksheet helper derives the actual destination from that address and the
            // source's start row and column.
            var rangeDestination =
                _worksheetHelper.GetEmptyRange(addressRangeDestination, PuRange.StartRow, PuRange.StartColumn);
            PuRangeDestination = PuRange.Create(rangeDestination);
        }

        public PuRange PuRangeDestination
        {
            get => _puRangeDestination;
            set => SetProperty(ref _puRangeDestination, value);
        }

        #endregion

        #region commands

        /// <summary>
        /// Each command is created on first access and then reused.
        /// </summary>
        public ICommand SelectRangeCommand => _selectRangeCommand ??= RelayCommandFactory.CreateRelayCommand(
            () =>
            {
                try
                {
                    // The dialog is hidden so the user can pick cells on the sheet.
                    _characterAddView.Hide();
                    var puRange = _worksheetHelper.SelectRange(
                        Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS,
                        Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS);
                    // A cancelled pick returns early, but the finally block still shows the dialog
                    // again.
                    if (puRange == null)
                    {
                        return;
                    }

                    PuRange = puRange;

                    // Notify the user by selecting range
                    PuRange.Select();
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
                finally
                {
                    // Reopens the dialog modally whether the pick succeeded, was cancelled or
                    // threw.
                    _characterAddView.ShowDialog();
                }
            });

        public ICommand SelectRangeCharactersCommand => _selectRangeCharactersCommand ??=
            RelayCommandFactory.CreateRelayCommand(
                () =>
                {
                    try
                    {
                        _characterAddView.Hide();
                        var puRange =
                            _worksheetHelper.SelectRange(
                                Translations
                                    .SELECT_RANGE_TEXT_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD,
                                Translations
                                    .SELECT_RANGE_TITLE_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD);
                        if (puRange == null)
                        {
                            return;
                        }

                        // Goes through the setter, which clears any typed text and refreshes
                        // CanExecute.
                        PuRangeCharactersToAdd = puRange;

                        // Notify the user by selecting range
                        PuRangeCharactersToAdd.Select();
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                    finally
                    {
                        _characterAddView.ShowDialog();
                    }
                });

        public ICommand SelectDestinationRangeCommand => _selectDestinationRangeCommand ??=
            RelayCommandFactory.CreateRelayCommand(
                () =>
                {
                    try
                    {
                        _characterAddView.Hide();
                        var puRange = _worksheetHelper.SelectRange(
                            Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE,
                            Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE);
                        if (puRange == null)
                        {
                            return;
                        }

                        // Replaces the computed destination; unlike the other two commands it does
                        // not select the picked range.
                        PuRangeDestination = puRange;
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                    finally
                    {
                        _characterAddView.ShowDialog();
                    }
                });

        public ICommand OkCommand => _okCommand ??= RelayCommandFactory.CreateRelayCommand(
            () =>
            {
                // Runs the insertion; the dialog closes afterwards even if it fails.
                AddCharactersInRange();
            });

        /// <summary>
        /// Reading this property also updates IncoherentRangeCharactersSelection, so the red
        /// marking follows each evaluation.
        /// </summary>
        public bool CanExecute
        {
            get
            {
                // && binds tighter than ||, so the middle test fails only when there is neither a
                // characters range nor typed text.
                if (PuRange == null
                    || PuRangeCharactersToAdd == null && string.IsNullOrEmpty(CharactersToAdd)
                    || PuRangeDestination == null)
                {
                    return false;
                }

                // coherence between range selected to add characters and the destination range
                if (PuRangeCharactersToAdd != null
                    && (PuRange.Rows != PuRangeCharactersToAdd.Rows || PuRange.Columns != PuRangeCharactersToAdd.Columns)
                    && (PuRangeCharactersToAdd.Rows != 1 || PuRangeCharactersToAdd.Columns != 1))
                {
                    // For example, a 3×2 source with a 2×2 characters range is rejected, while a
                    // 3×2 or 1×1 characters range passes.
                    IncoherentRangeCharactersSelection = true;
                    return false;
                }

                IncoherentRangeCharactersSelection = false;

                // parameter checks
                if (IsNWords && NWordsCustomCharacters < 1)
                {
                    // Each parameter check applies only to the mode that is selected.
                    return false;
                }

                if (IsNCharacters && NCharactersCustomCharacters < 1)
                {
                    return false;
                }

                if (IsFirstOccurrenceOf && string.IsNullOrEmpty(FirstOccurrenceCustomCharacters))
                {
                    return false;
                }

                if (IsEveryOccurrenceOf && string.IsNullOrEmpty(EveryOccurrenceCustomCharacters))
                {
                    return false;
                }

                // All inputs needed by the selected mode are present and consistent.
                return true;
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using SelveRel.Excel;
using SelveRel.Office;
using ZalbeVik.Model.Select;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Works on the active worksheet: shapes, selections, ranges, borders, text case and the views that act on cells.
    /// </summary>
    internal interface IWorksheetHelper
    {
        /// <summary>Adds an auto shape to the active sheet.</summary>
        IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>Adds an auto shape to the given sheet.</summary>
        IOfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height);

        /// <summary>Adds a text box to the given sheet.</summary>
        IOfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top, float width, float height);

        /// <summary>Adds a connector to the given sheet.</summary>
        IOfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top, float width, float height);

        /// <summary>Adds a picture to the active sheet.</summary>
        Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width, float height);

        /// <summary>Selects the cells of the used range that match the given kind.</summary>
        void Select(SelectType selectType);

        /// <summary>Calculates the selected cells.</summary>
        void CalculateSelection();

        /// <summary>Shows the hidden rows and columns of the active sheet.</summary>
        void ShowAllCells();

        /// <summary>Pastes the copied cells as a linked picture.</summary>
        void CreateLinkedPicture();

        /// <summary>Opens the view that deletes the empty cells of the selection.</summary>
        void DeleteEmptyCells();

        /// <summary>Copies the visible cells of the selection to a destination the user chooses.</summary>
        void CopyPasteVisibleCells();

        /// <summary>Unpivots the selected table into a new sheet.</summary>
        void UnPivotTable();

        /// <summary>Opens the view that switches references between absolute and relative.</summary>
        void ChangeAbsoluteRelative();

        /// <summary>Sets the horizontal borders of the selection.</summary>
        void HorizontalBorders();

        /// <summary>Sets the vertical borders of the selection.</summary>
        void VerticalBorders();

        /// <summary>Sets all the borders of the selection.</summary>
        void AllBorders();

        /// <summary>Swaps the two selected ranges (or shapes).</summary>
        void SwapPositions();

        /// <summary>Swaps the formats of the two selected ranges.</summary>
        void SwapFormat();

        /// <summary>Swaps the contents of two ranges; false when they can't be swapped.</summary>
        bool DoSwapRanges(Range beginRange, Range endRange);

        /// <summary>The address of the first empty area as large as the range, searched from the given cell.</summary>
        string GetEmptyRange(PuRange puRange, int startRow, int startColumn);

        /// <summary>The address of the first empty cell searched from the given cell.</summary>
        string GetEmptyCell(int startRow, int startColumn, ref int rowIndex);

        /// <summary>Copies a range to a destination.</summary>
        void CopyRange(Range range, Range destinationRange);

        /// <summary>Gives the selected cells the date format.</summary>
        void FormatDate(string format);

        /// <summary>Pastes the copied formulas exactly, without shifting their references.</summary>
        void PasteExactFormula();

        /// <summary>Unselects the selected shapes.</summary>
        void UnSelectShapes();

        /// <summary>The first selected shape, or null.</summary>
        ExcelShape GetFirstSelectedExcelShape();

        /// <summary>The selected shapes.</summary>
        List<IOfficeShape> GetSelectedShapes();

        /// <summary>Groups the shapes and returns the group.</summary>
        IOfficeShape GroupShapes(List<IOfficeShape> shapes);

        /// <summary>Ungroups a group and returns its shapes.</summary>
        List<IOfficeShape> UnGroupShape(IOfficeShape shape);

        /// <summary>The shape of the active sheet with the given id, or null.</summary>
        IOfficeShape GetShape(int shapeId);

        /// <summary>Flips the selected cells vertically.</summary>
        void FlipVertically();

        /// <summary>Flips the selected cells horizontally.</summary>
        void FlipHorizontally();

        /// <summary>Centers the text across the selection.</summary>
        void CenterAcrossSelection();

        /// <summary>Opens the merged cells manager.</summary>
        void MergedCellsManager();

        /// <summary>Opens the view that concatenates cells.</summary>
        void Concatenate();

        /// <summary>The selected range, or null.</summary>
        PuRange GetSelectedRange();

        /// <summary>Asks the user for a range.</summary>
        PuRange SelectRange(string prompt, string title, bool inUsedRange = false);

        /// <summary>Asks the user for a range, proposing a default address.</summary>
        PuRange SelectRange(string prompt, string title, object defaultAddress, bool inUsedRange = false);

        /// <summary>Opens the view that adds characters to cells.</summary>
        void AddCharacter();

        /// <summary>Opens the view that removes characters from cells.</summary>
        void RemoveCharacter();

        /// <summary>Puts the selected text in lower case.</summary>
        void LowerCase();

        /// <summary>Puts the selected text in upper case.</summary>
        void UpperCase();

        /// <summary>Capitalizes each word of the selected text.</summary>
        void ProperCase();

        /// <summary>Capitalizes the first word of each sentence of the selected text.</summary>
        void SentenceCase();

        /// <summary>Toggles the case of the selected text.</summary>
        void ToggleCase();

        /// <summary>Runs an action on the sheet with screen updating frozen.</summary>
        void ManipulateSheetContent(Action action);
    }
}

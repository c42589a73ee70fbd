/*
 * Wraps a PowerPoint table so its cells come back as PptCellShape wrappers and its contents can be
 * compared with a DataTable. Cells reads every cell once, row by row, and caches the list, while
 * Cell builds a new wrapper on each call. AreTablesEquivalent first checks whether any cell looks
 * merged: without merges it compares text position by position, with merges it compares only the
 * sets of non-empty texts. Both paths normalize slide text with NormalizePptTableText and
 * DataTable text with RemoveSpaces.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;
using SelveRel.Office;

namespace SelveRel.Ppt;

public class PptTable
{
    private readonly IOfficeColorManager _colorManager;
    private readonly IOfficeUndoService _officeUndoService;
    private readonly Microsoft.Office.Interop.PowerPoint.Table _table;

    public PptTable(Microsoft.Office.Interop.PowerPoint.Table table, IOfficeUndoService officeUndoService, IOfficeColorManager colorManager)
    {
        this._table = table;
        this._officeUndoService = officeUndoService;
        this._colorManager = colorManager;
    }

    private List<PptCellShape>? _cells;

    public List<PptCellShape> Cells => this._cells ??= this.GetCells();

    public Rows Rows => this._table.Rows;

    public Columns Columns => this._table.Columns;

    public PptCellShape Cell(int row, int column)
    {
        return new PptCellShape(this._table.Cell(row, column).Shape, this._officeUndoService, this._colorManager);
    }

    /// <summary>
    /// Interop rows and columns are 1-based; cells are added row-major, so in a 2x3 table cell
    /// (2,1) lands at list index 3.
    /// </summary>
    private List<PptCellShape> GetCells()
    {
        var pptCellShapes = new List<PptCellShape>();

        for (var row = 1; row <= this._table.Rows.Count; row++)
        {
            for (var column = 1; column <= this._table.Columns.Count; column++)
            {
                var shape = this._table.Cell(row, column).Shape;
                var pptCell = new PptCellShape(shape, this._officeUndoService, this._colorManager);
                pptCellShapes.Add(pptCell);
            }
        }

        return pptCellShapes;
    }

    public bool AreTablesEquivalent(DataTable dataTable)
    {
        // An empty DataTable never counts as equivalent, even against an empty slide table.
        if (dataTable.Rows.Count == 0 || dataTable.Columns.Count == 0)
        {
            return false;
        }

        if (!this.ContainsMergedCells())
        {
            return this.AreTablesEqual(dataTable);
        }

        return this.AreTablesWithMergedCellsEquivalent(dataTable);
    }

    private bool AreTablesEqual(DataTable dataTable)
    {
        // Sizes must match exactly before any text is read.
        if (dataTable.Columns.Count != this._table.Columns.Count || dataTable.Rows.Count != this._table.Rows.Count)
        {
            return false;
        }

        for (var row = 1; row <= this._table.Rows.Count; row++)
        {
            for (var column = 1; column <= this._table.Columns.Count; column++)
            {
                var shape = this._table.Cell(row, column).Shape;
                var pptText = NormalizePptTableText(shape.HasTextFrame == MsoTriState.msoTrue 
                    ? shape.TextFrame.TextRange.Text.Trim() : string.Empty);
                // DataTable rows and items are 0-based, so slide cell (1,1) is compared with
                // Rows[0].ItemArray[0]. For example, a slide cell holding A B wrapped in double
                // quotes and a DataTable value of A B with outer spaces both become AB and match.
                var dataTableText = RemoveSpaces(dataTable.Rows[row - 1].ItemArray[column - 1]?.ToString()?.Trim());
                if (!pptText.Equals(dataTableText))
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Removes only the ordinary space character; tabs and line breaks are kept.
    /// </summary>
    private static string RemoveSpaces(string? text)
    {
        return text!.Replace(" ", "");
    }

    /// <summary>
    /// Positions, duplicates and empty cells are ignored: slide texts A, B, A and DataTable texts
    /// B, A form equal sets and so compare as equivalent.
    /// </summary>
    private bool AreTablesWithMergedCellsEquivalent(DataTable dataTable)
    {
        LogHelper.Trace("Table contains merged cells, only the texts will be compared.");

        var pptTable = new HashSet<string>();
        var dataTableTexts = new HashSet<string>();

        for (var row = 1; row <= this._table.Rows.Count; row++)
        {
            for (var column = 1; column <= this._table.Columns.Count; column++)
            {
                var shape = this._table.Cell(row, column).Shape;
                var text = shape.HasTextFrame == MsoTriState.msoTrue ? shape.TextFrame.TextRange.Text.Trim() : string.Empty;

                // The text is trimmed before this check, so whitespace-only cells are skipped as
                // well.
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }

                text = NormalizePptTableText(text);

                pptTable.Add(text);
            }
        }

        for (var row = 0; row < dataTable.Rows.Count; row++)
        {
            for (var column = 0; column < dataTable.Columns.Count; column++)
            {
                var text = dataTable.Rows[row].ItemArray[column].ToString().Trim();

                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }

                dataTableTexts.Add(RemoveSpaces(text));
            }
        }

        return pptTable.SetEquals(dataTableTexts);
    }

    private static string NormalizePptTableText(string? text)
    {
        // Strips surrounding double quotes and turns vertical-tab characters into newlines; the
        // DataTable side gets neither step, only space removal.
        text = text!.Trim(['"']).Replace("\u000B", "\n");
        return RemoveSpaces(text);
    }

    /// <summary>
    /// A cell counts as merged when its shape height differs from its row height, or its width from
    /// its column width, beyond 0.001; for example, a cell shape 200 wide in a 100-wide column
    /// returns true at once.
    /// </summary>
    private bool ContainsMergedCells()
    {
        for (var row = 1; row <= this._table.Rows.Count; row++)
        {
            for (var column = 1; column <= this._table.Columns.Count; column++)
            {
                if (!this._table.Cell(row, column).Shape.Height.EqualsTo(this._table.Rows[row].Height, 0.001f) ||
                    !this._table.Cell(row, column).Shape.Width.EqualsTo(this._table.Columns[column].Width, 0.001f))
                {
                    return true;
                }
            }
        }

        return false;
    }
}

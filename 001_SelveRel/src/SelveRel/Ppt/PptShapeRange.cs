/*
 * Wraps a PowerPoint interop shape range so callers get PptShape wrappers, a fill wrapper and a
 * few guarded property checks instead of raw COM objects. Every wrapper created here gets the same
 * undo service and color manager the range was built with. Iteration goes through
 * PptShapeRangeEnumerator, which walks the interop range by 1-based position and builds a fresh
 * PptShape at each step. The counting helpers rely on that enumeration. Group saves undo state
 * before it changes the slide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using SelveRel.Office;
using SelveRel.Office.Extensions;
using TextFrame = Microsoft.Office.Interop.PowerPoint.TextFrame;
using LineFormat = Microsoft.Office.Interop.PowerPoint.LineFormat;

namespace SelveRel.Ppt;

public class PptShapeRange : IEnumerable<PptShape>, IPptShapeRange
{
    private readonly IOfficeColorManager _colorManager;
    private readonly ShapeRange _shapeRange;
    private readonly IOfficeUndoService _undoService;

    public PptShapeRange(ShapeRange shapeRange, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        this._shapeRange = shapeRange;
        this._undoService = undoService;
        this._colorManager = colorManager;
    }

    /// <summary>
    /// Builds a new PptShape on every access, so two reads of the same index give distinct
    /// wrappers; the index goes to the interop range unchanged, matching the 1-based positions the
    /// enumerator walks.
    /// </summary>
    public PptShape this[int index] => new PptShape(this._shapeRange[index], this._undoService, this._colorManager);

    public void Distribute(MsoDistributeCmd distributeCmd, MsoTriState relativeTo)
    {
        this._shapeRange.Distribute(distributeCmd, relativeTo);
    }

    public PptShape Group()
    {
        // Saves undo state before grouping so the grouping can be undone; the result wraps the new
        // group shape, not this range.
        this._undoService.SaveState();
        return new PptShape(this._shapeRange.Group(), this._undoService, this._colorManager);
    }

    public void Select(bool replace)
    {
        // True replaces the current selection with this range; false adds the range to it.
        this._shapeRange.Select(replace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
    }

    /// <summary>
    /// Any exception from reading Line.Visible is swallowed and reported as no line; HasTextFrame
    /// does the same, while HasFill also logs the error.
    /// </summary>
    public bool HasLine()
    {
        try
        {
            return this._shapeRange.Line.Visible == MsoTriState.msoTrue;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public bool HasTextFrame()
    {
        try
        {
            return this._shapeRange.HasTextFrame == MsoTriState.msoTrue;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// TextFrame is read only after HasTextFrame returns true, so a range without a text frame
    /// returns false instead of throwing from the TextFrame access.
    /// </summary>
    public bool HasText()
    {
        // ReSharper disable once ConvertIfStatementToReturnStatement
        if (this.HasTextFrame() && this._shapeRange.TextFrame.HasText == MsoTriState.msoTrue)
        {
            return true;
        }

        return false;
    }

    public bool HasFill()
    {
        try
        {
            return this._shapeRange.Fill.Visible.IsTrue();
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
            return false;
        }
    }

    /// <summary>
    /// Counts shapes that have a text frame and at least one run; each step of the loop builds a
    /// new PptShape through the enumerator.
    /// </summary>
    public int ShapeWithNonEmptyTextRangeCount()
    {
        var count = 0;

        foreach (var shape in this)
        {
            if (shape is not null && shape.HasTextFrame() && shape.Runs().Count > 0)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Counts shapes whose first animation in the given sequence is found; a range of 3 shapes
    /// where only one is animated returns 1.
    /// </summary>
    public int ShapeWithAnimationCount(Sequence sequence)
    {
        var count = 0;

        foreach (var shape in this)
        {
            if (shape?.FindFirstAnimation(sequence) is not null)
            {
                count++;
            }
        }

        return count;
    }

    public int Count => this._shapeRange.Count;

    public Microsoft.Office.Interop.PowerPoint.Tags Tags => this._shapeRange.Tags;

    public LineFormat Line => this._shapeRange.Line;

    public TextFrame TextFrame => this._shapeRange.TextFrame;

    public float Width => this._shapeRange.Width;

    public float Height => this._shapeRange.Height;

    public MsoAutoShapeType AutoShapeType => this._shapeRange.AutoShapeType;

    public string Name => this._shapeRange.Name;

    private IFillFormat? _fill;

    /// <summary>
    /// Created on first read and cached, so later reads return the same PptFillFormat around the
    /// interop fill obtained at that time.
    /// </summary>
    public IFillFormat Fill => this._fill ??= new PptFillFormat(this._shapeRange.Fill, this._undoService, this._colorManager);

    public IEnumerator<PptShape> GetEnumerator()
    {
        return new PptShapeRangeEnumerator(this._shapeRange, this._undoService, this._colorManager);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }
}

/// <summary>
/// Enumerator over the interop range; _position starts at 0, before the first shape, and MoveNext
/// advances it before checking the bound.
/// </summary>
internal class PptShapeRangeEnumerator : IEnumerator<PptShape>
{
    private readonly IOfficeColorManager _colorManager;
    private readonly ShapeRange _shapeRange;
    private readonly IOfficeUndoService _undoService;
    private int _position;

    public PptShapeRangeEnumerator(ShapeRange shapeRange, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        this._shapeRange = shapeRange;
        this._undoService = undoService;
        this._colorManager = colorManager;
    }

    public bool MoveNext()
    {
        this._position++;
        // Positions are 1-based to match the interop range: with Count 3, MoveNext returns true
        // for 1, 2 and 3, then false at 4. Count is re-read on each call.
        return this._position <= this._shapeRange.Count;
    }

    /// <summary>
    /// Returns to the state before the first MoveNext.
    /// </summary>
    public void Reset() => this._position = 0;

    object IEnumerator.Current => this.Current;

    public PptShape Current
    {
        get
        {
            try
            {
                // A fresh wrapper on every read; reading Current before the first MoveNext asks
                // the range for position 0.
                return new PptShape(this._shapeRange[this._position], this._undoService,
                    this._colorManager);
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException from the interop indexer becomes
                // InvalidOperationException, the exception IEnumerator callers expect for an
                // invalid position.
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// Holds no resources of its own, so there is nothing to release.
    /// </summary>
    public void Dispose()
    {
    }
}

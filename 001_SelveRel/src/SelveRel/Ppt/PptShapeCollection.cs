/*
 * Wraps a PowerPoint interop Shapes collection so that shapes returned one at a time or by
 * enumeration come back as PptShape objects that share this collection's undo service and color
 * manager. Adding placeholders, autoshapes or lines and pasting all call SaveState on the undo
 * service before changing the interop collection. Lookups by index or name turn a COMException
 * into an ArgumentException with a localized message and keep the COM error as the inner
 * exception. Enumeration and Placeholders build new wrappers on every call; nothing is cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Contracts;
using SelveRel.Office;
using ElroFen.Properties;

namespace SelveRel.Ppt;

public class PptShapeCollection : IPptShapeCollection
{
    private readonly IOfficeColorManager _colorManager;
    private readonly Shapes _shapes;
    private readonly IOfficeUndoService _undoService;

    public PptShapeCollection(Shapes shapes, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(shapes, nameof(shapes)));
        PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));
        PuContract.RequiresNotNull(PuContract.CheckParam(colorManager, nameof(colorManager)));

        this._shapes = shapes;
        this._undoService = undoService;
        this._colorManager = colorManager;
    }

    /// <summary>
    /// The index is passed unchanged to the 1-based interop collection; an out-of-range index
    /// surfaces as a COMException, which is rethrown as an ArgumentException naming the index.
    /// </summary>
    public PptShape this[int index]
    {
        get
        {
            try
            {
                return new PptShape(this._shapes[index], this._undoService, this._colorManager);
            }
            catch (COMException e)
            {
                throw new ArgumentException(string.Format(Translations.ERROR_NO_SHAPE_FOUND_AT_INDEX_X_IN_THE_SHAPES_COLLECTION, index), e);
            }
        }
    }

    /// <summary>
    /// Same conversion as the index lookup, but keyed by shape name, so an unknown name becomes an
    /// ArgumentException naming it.
    /// </summary>
    public PptShape this[string shapeName]
    {
        get
        {
            try
            {
                return new PptShape(this._shapes[shapeName], this._undoService, this._colorManager);
            }
            catch (COMException e)
            {
                throw new ArgumentException(string.Format(Translations.NO_SHAPE_FOUND_WITH_NAME_X_IN_THE_SHAPES_COLLECTION, shapeName), e);
            }
        }
    }

    public int Count => this._shapes.Count;

    /// <summary>
    /// ToList builds all placeholder wrappers when the property is read, and each read builds a
    /// fresh list.
    /// </summary>
    public IEnumerable<PptShape> Placeholders => this._shapes.Placeholders.Cast<Microsoft.Office.Interop.PowerPoint.Shape>()
        .Select(s => new PptShape(s, this._undoService, this._colorManager)).ToList();

    public PptShape AddPlaceholder(PpPlaceholderType type, float left,
        float top, float width, float height)
    {
        // The undo state is saved before the shape exists, so undoing returns to the collection
        // without it.
        this._undoService.SaveState();
        return new PptShape(this._shapes.AddPlaceholder(type, left, top, width, height),
            this._undoService, this._colorManager);
    }

    public PptShape AddShape(MsoAutoShapeType type, float left, float top, float width, float height)
    {
        this._undoService.SaveState();
        return new PptShape(this._shapes.AddShape(type, left, top, width, height), this._undoService,
            this._colorManager);
    }

    public PptShape AddLine(float beginX, float beginY, float endX, float endY)
    {
        this._undoService.SaveState();
        return new PptShape(this._shapes.AddLine(beginX, beginY, endX, endY), this._undoService, this._colorManager);
    }

    /// <summary>
    /// Returns the raw interop ShapeRange, not a wrapper, and records no undo state.
    /// </summary>
    public ShapeRange Range(string[] shapeNames)
    {
        return this._shapes.Range(shapeNames);
    }

    public ShapeRange Range(int[] shapeIndexes)
    {
        return this._shapes.Range(shapeIndexes);
    }

    /// <summary>
    /// With the defaults delay=100 and retry=5, a paste that keeps failing is tried 6 times with 5
    /// waits of 100 ms before the last COMException escapes. SaveState runs at the start of each
    /// attempt, so a paste that needed retries records one undo state per attempt.
    /// </summary>
    public ShapeRange TryPaste(int delay = 100, int retry = 5)
    {
        this._undoService.SaveState();

        try
        {
            return this._shapes.Paste();
        }
        catch (COMException)
        {
            // ReSharper disable once InvertIf
            if (retry == 0)
            {
                // A bare throw keeps the original COM stack trace once the retries are used up.
                throw;
            }

            // ReSharper disable once MethodSupportsCancellation
            Task.Delay(delay).Wait();
            // Each retry blocks the calling thread for delay milliseconds and recurses with one
            // fewer retry; the recursion depth is at most the starting retry count.
            return this.TryPaste(delay, retry - 1);
        }
    }

    /// <summary>
    /// Wrappers are created lazily as the caller iterates, so two enumerations yield distinct
    /// PptShape instances for the same shape.
    /// </summary>
    public IEnumerator<PptShape> GetEnumerator()
    {
        return this._shapes.Cast<Microsoft.Office.Interop.PowerPoint.Shape>()
            .Select(s => new PptShape(s, this._undoService, this._colorManager)).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }
}

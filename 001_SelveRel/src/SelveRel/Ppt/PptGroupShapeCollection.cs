/*
 * Wraps the shapes inside a PowerPoint group and hands them out as PptShape objects that share
 * this collection's undo service and color manager. Every index lookup, name lookup or enumeration
 * step builds a new wrapper, so two reads of the same shape give separate objects over one interop
 * shape. Lookups that fail in COM are rethrown as ArgumentException with a translated message that
 * names the index or name, and the COM error is kept as the inner exception. Count reads the live
 * group every time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Contracts;
using SelveRel.Office;

namespace SelveRel.Ppt;

/// <summary>
/// Collection of <see cref="Shape" /> objects covering all the Shapes within a group shape.
/// </summary>
public class PptGroupShapeCollection : IPptShapesEnumerable
{
    private readonly IOfficeColorManager _colorManager;
    private readonly GroupShapes _shapes;
    private readonly IOfficeUndoService _undoService;

    public PptGroupShapeCollection(GroupShapes shapes, IOfficeUndoService undoService,
        IOfficeColorManager colorManager)
    {
        // Each dependency is checked for null before it is stored, so the lookups and enumeration
        // can pass them on without checking again.
        PuContract.RequiresNotNull(PuContract.CheckParam(shapes, nameof(shapes)));
        PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));
        PuContract.RequiresNotNull(PuContract.CheckParam(colorManager, nameof(colorManager)));
        
        _shapes = shapes;
        _undoService = undoService;
        _colorManager = colorManager;
    }

    public PptShape this[int shapeIndex]
    {
        get
        {
            try
            {
                // Office interop collections count from 1, so index 0 or an index above Count
                // fails in COM and ends up as the ArgumentException below.
                return new PptShape(_shapes[shapeIndex], _undoService, _colorManager);
            }
            catch (COMException ex)
            {
                throw new ArgumentException(
                    string.Format(
                        ElroFen.Properties.Translations
                            .NO_SHAPE_FOUND_WITH_INDEX_X_IN_THE_SHAPES_COLLECTION,
                        shapeIndex), ex);
            }
        }
    }
    
    public PptShape this[string shapeName]
    {
        get
        {
            try
            {
                return new PptShape(_shapes[shapeName], _undoService, _colorManager);
            }
            catch (COMException ex)
            {
                throw new ArgumentException(
                    string.Format(
                        ElroFen.Properties.Translations
                            .NO_SHAPE_FOUND_WITH_NAME_X_IN_THE_SHAPES_COLLECTION,
                        shapeName), ex);
            }
        }
    }

    public int Count => _shapes.Count;

    public IEnumerator<PptShape> GetEnumerator()
    {
        // GroupShapes enumerates untyped objects, so Cast<Shape> is needed, and the wrapping runs
        // lazily as the caller iterates.
        return _shapes.Cast<Shape>().Select(s => new PptShape(s, _undoService, _colorManager)).GetEnumerator();
    }
    
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

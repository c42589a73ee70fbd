/*
 * Exposes the position, size, grouping, visibility, line and fill settings of a wrapped Word
 * shape. Reads go straight to the shape or its formats, and each write records an undo snapshot
 * first. Every setter calls UndoService.SaveState before changing the shape, so the saved state is
 * the one from before the change.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public float Top
        {
            get => _shape.Top;
            set
            {
                // The snapshot comes first because saving after the assignment would capture the
                // already-changed value, and undo would restore nothing.
                UndoService.SaveState();
                _shape.Top = value;
            }
        }

        public float TopOffice => _shape.Top;

        public float Width
        {
            get => _shape.Width;
            set
            {
                UndoService.SaveState();
                _shape.Width = value;
            }
        }

        public float Height
        {
            get => _shape.Height;
            set
            {
                UndoService.SaveState();
                _shape.Height = value;
            }
        }

        public List<IOfficeShape> GroupItemsOfficeShape
        {
            get
            {
                // The wrapper list is built on first read and cached, so later reads return the
                // same list even if the shape's group members change.
                if (_groupItemsOfficeShape != null)
                {
                    return _groupItemsOfficeShape;
                }

                if (IsGroup())
                {
                    _groupItemsOfficeShape = new List<IOfficeShape>();
                    foreach (dynamic shp in _shape.GroupItems)
                    {
                        // Each member is wrapped with this shape's undo service and color manager,
                        // so member edits go into the same undo history.
                        _groupItemsOfficeShape.Add(new WordChartShape(shp, UndoService, _colorManager));
                    }
                }
                else
                {
                    // A shape that is not a group gets an empty list rather than null, so callers
                    // can enumerate it without a check.
                    _groupItemsOfficeShape = new List<IOfficeShape>();
                }

                return _groupItemsOfficeShape;
            }
        }

        public MsoTriState Visible
        {
            // Returns the cached field, not the shape's live value, so a visibility change made to
            // the shape elsewhere is not seen here.
            get => _visible;
            set
            {
                // Setting the current value returns early, so a no-op records no undo snapshot.
                if (value == _visible)
                {
                    return;
                }

                UndoService.SaveState();
                _shape.Visible = value;
                _visible = value;
            }
        }

        public MsoTriState LineVisible
        {
            // The line and fill properties fetch the format object on every access and cache
            // nothing.
            get => GetLineFormat().Visible;
            set
            {
                UndoService.SaveState();
                GetLineFormat().Visible = value;
            }
        }

        public float LineTransparency
        {
            get => GetLineFormat().Transparency;
            set
            {
                UndoService.SaveState();
                GetLineFormat().Transparency = value;
            }
        }

        public float LineWeight
        {
            get => GetLineFormat().Weight;
            set
            {
                UndoService.SaveState();
                GetLineFormat().Weight = value;
            }
        }

        public MsoTriState FillVisible
        {
            get => GetFillFormat().Visible;
            set
            {
                UndoService.SaveState();
                GetFillFormat().Visible = value;
            }
        }
    }
}

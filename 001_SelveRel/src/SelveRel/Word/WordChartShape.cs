/*
 * Wraps a late-bound Office shape object so a chart shape can be read and changed through the
 * shared office shape interfaces. The shape's name and visibility are copied into fields when the
 * wrapper is built. Effect properties like bevel, glow, reflection and soft edge pass straight
 * through to the live shape. Each setter records undo state before it writes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape:BaseWordShape,IOfficeShape,IRectangle
    {
        private readonly IOfficeColorManager _colorManager;

        /// <summary>
        /// Held as dynamic, so the member calls on it bind at runtime, and a missing member fails
        /// only when it is used.
        /// </summary>
        private readonly dynamic _shape;

        private object _fillFormat;

        private object _lineFormat;

        private string _name;

        private object _shadowFormat;

        private object _textFrame;

        private object _textFrame2;

        private object _textRange;

        private object _textRange2;

        private object _textRange2Characters;

        private object _threeDFormat;

        private MsoTriState _visible;

        private WordAdjustments _wordAdjustments;

        private List<IOfficeShape> _groupItemsOfficeShape;

        public WordChartShape(object shape, IOfficeUndoService undoService, IOfficeColorManager colorManager) : base(undoService)
        {
            _shape = shape;
            _colorManager = colorManager;

            // Read once here, so later renames or visibility changes on the live shape do not
            // update these fields.
            _name = _shape.Name;
            _visible = (MsoTriState)_shape.Visible;
        }

        public override MsoBevelType ThreeDBevelBottomType
        {
            get
            {
                // The format object's bevel type is converted between the integer value and
                // MsoBevelType in both directions.
                return (MsoBevelType) GetThreeDFormat().BevelBottomType;
            }
            set
            {
                // Saving state before the write lets undo bring back the earlier value.
                UndoService.SaveState();
                GetThreeDFormat().BevelBottomType = (int) value;
            }
        }
        public override float GlowRadius
        {
            get
            {
                return _shape.Glow.Radius;
            }
            set
            {
                UndoService.SaveState();
                _shape.Glow.Radius = value;
            }
        }
        public override MsoReflectionType ReflectionType
        {
            get
            {
                return _shape.Reflection.Type;
            }
            set
            {
                UndoService.SaveState();
                _shape.Reflection.Type = value;
            }
        }
        public override MsoSoftEdgeType SoftEdgeType
        {
            get
            {
                return _shape.SoftEdge.Type;
            }
            set
            {
                UndoService.SaveState();
                _shape.SoftEdge.Type = value;
            }
        }
    }
}

/*
 * Exposes a Word chart shape's text shadow, text bevel types, name, stacking order, id and left
 * edge by forwarding to the wrapped interop shape. Every setter calls UndoService.SaveState before
 * it writes, so each change can be undone.
 */
using System;
using Microsoft.Office.Core;
using SelveRel.Office.Extensions;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public override bool IsTextFontShadowVisible
        {
            // Shadow is read as an int, turned into an MsoTriState and then a bool; the setter
            // runs the same conversions in reverse.
            get => WordMsoTriStateHelper.IntToMsoTriState((int)GetTextRange().Font.Shadow).IsTrue();

            set
            {
                UndoService.SaveState();
                GetTextRange().Font.Shadow = WordMsoTriStateHelper.MsoTriStateToInt(InteropTypeHelper.ConvertBoolToMsoTriState(value));
            }
        }

        public override MsoBevelType TextThreeDBevelBottomType
        {
            // The interop frame stores bevel types as ints, so values are cast to and from
            // MsoBevelType.
            get => (MsoBevelType) GetTextFrame().ThreeD.BevelBottomType;
            set
            {
                UndoService.SaveState();
                GetTextFrame().ThreeD.BevelBottomType = (int) value;
            }
        }

        public override MsoBevelType TextThreeDBevelTopType
        {
            get => (MsoBevelType) GetTextFrame().ThreeD.BevelTopType;
            set
            {
                UndoService.SaveState();
                GetTextFrame().ThreeD.BevelTopType = (int) value;
            }
        }

        public int ZOrderPosition => _shape.ZOrderPosition;

        public object Shape => _shape;

        public string Name
        {
            
            get => _name;
            set
            {
                // Compares with the cached _name rather than the shape's name, so assigning an
                // unchanged name records no undo state.
                if (value != _name)
                {
                    UndoService.SaveState();
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        /// <summary>
        /// Uses the current culture's lowercasing.
        /// </summary>
        public string NameToLower => Name.ToLower();

        public int Id
        {
            get
            {
                return _shape.ID;
            }
        }

        public float Left
        {
            get => _shape.Left;
            set
            {
                UndoService.SaveState();
                _shape.Left = value;
            }
        }
        
        /// <summary>
        /// Reads the same shape value as Left but has no setter.
        /// </summary>
        public float LeftOffice => _shape.Left;
    }
}

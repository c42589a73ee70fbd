/*
 * Exposes the 3-D position, the rotation and the warp of the chart shape's text frame as
 * overridable properties. Each getter reads straight from the frame that GetTextFrame returns.
 * Each setter first records undo state and then writes the same property on that frame.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public override float TextThreeDZ
        {
            // Reads do not touch the undo history, so only writes create undo entries.
            get { return GetTextFrame().ThreeD.Z; }
            set
            {
                // The state is saved before the assignment, so undoing returns the value that was
                // in place before the set.
                UndoService.SaveState();
                GetTextFrame().ThreeD.Z = value;
            }
        }

        public override float TextThreeDRotationX
        {
            get { return GetTextFrame().ThreeD.RotationX; }
            set
            {
                UndoService.SaveState();
                GetTextFrame().ThreeD.RotationX = value;
            }
        }

        public override float TextThreeDRotationY
        {
            get { return GetTextFrame().ThreeD.RotationY; }
            set
            {
                UndoService.SaveState();
                GetTextFrame().ThreeD.RotationY = value;
            }
        }

        public override float TextThreeDRotationZ
        {
            get { return GetTextFrame().ThreeD.RotationZ; }
            set
            {
                UndoService.SaveState();
                GetTextFrame().ThreeD.RotationZ = value;
            }
        }

        /// <summary>
        /// The warp setter records undo state first, just as the 3-D setters do.
        /// </summary>
        public override MsoWarpFormat WarpFormat
        {
            get { return GetTextFrame().WarpFormat; }
            set
            {
                UndoService.SaveState();
                GetTextFrame().WarpFormat = value;
            }
        }
    }
}

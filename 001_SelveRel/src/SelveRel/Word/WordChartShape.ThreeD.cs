/*
 * Exposes the shadow, 3D and text 3D settings of a Word chart shape as overridden properties over
 * Office interop objects. Getters read the live interop value, and setters first call
 * UndoService.SaveState and only then write, so the prior state is captured before each change.
 * The shape's 3D values go through GetThreeDFormat, while text 3D goes through GetTextFrame.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;
using SelveRel.Office.Extensions;

namespace SelveRel.Word
{
    public partial class WordChartShape: BaseWordShape, IOfficeShape, IRectangle
    {
        public override bool IsShadowVisible
        {
            // Visible is cast to MsoTriState so the IsTrue extension can turn it into a bool.
            get => ((MsoTriState)_shape.Shadow.Visible).IsTrue();
            set
            {
                // Saving before the write lets an undo restore the shadow as it was. In the
                // reverse order the new value would be recorded.
                UndoService.SaveState();

                _shape.Shadow.Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
            }
        }

        public override bool IsThreeDVisible
        {
            get => ((MsoTriState)GetThreeDFormat().Visible).IsTrue();
            set
            {
                UndoService.SaveState();

                GetThreeDFormat().Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
            }
        }

        public override float ThreeDZ
        {
            get => GetThreeDFormat().Z;
            set
            {
                UndoService.SaveState();

                // The float is passed through unchanged, and no range is checked here.
                GetThreeDFormat().Z = value;
            }
        }

        public override float ThreeDRotationX
        {
            get => GetThreeDFormat().RotationX;
            set
            {
                UndoService.SaveState();

                GetThreeDFormat().RotationX = value;
            }
        }

        public override float ThreeDRotationY
        {
            get => GetThreeDFormat().RotationY;
            set
            {
                UndoService.SaveState();

                GetThreeDFormat().RotationY = value;
            }
        }

        public override float ThreeDRotationZ
        {
            get => GetThreeDFormat().RotationZ;
            set
            {
                UndoService.SaveState();

                GetThreeDFormat().RotationZ = value;
            }
        }
  
        public override bool IsTextThreeDVisible
        {
            get => ((MsoTriState)GetTextFrame().ThreeD.Visible).IsTrue();
            set
            {
                UndoService.SaveState();

                // Text 3D lives on the text frame's ThreeD format, which is separate from the
                // shape's own 3D format used by the properties above.
                GetTextFrame().ThreeD.Visible = InteropTypeHelper.ConvertBoolToMsoTriState(value);
            }
        }
    }
}

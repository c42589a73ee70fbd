/*
 * Exposes text anchoring, shape adjustments, line dash and arrowhead styles, and 3D lighting
 * settings of the wrapped Word chart shape as read/write properties. Each getter reads straight
 * from the format object returned by GetTextFrame, GetLineFormat or GetThreeDFormat. Each setter
 * calls UndoService.SaveState first and then writes the new value to that same object.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public MsoHorizontalAnchor HorizontalAnchor2
        {
            get => GetTextFrame().HorizontalAnchor;

            set
            {
                // Saving state before the assignment means the snapshot holds the shape as it was
                // before this change.
                UndoService.SaveState();
                GetTextFrame().HorizontalAnchor = value;
            }
        }

        /// <summary>
        /// The wrapper is built on first read and cached in _wordAdjustments, so later reads return
        /// the same instance, which shares this shape's UndoService.
        /// </summary>
        public OfficeAdjustments Adjustments => _wordAdjustments
                                                ?? (_wordAdjustments = new WordAdjustments(_shape.Adjustments, UndoService));

        public MsoLineDashStyle LineDashStyle
        {
            get => GetLineFormat().DashStyle;

            set
            {
                UndoService.SaveState();
                GetLineFormat().DashStyle = value;
            }
        }

        public MsoArrowheadStyle LineEndArrowheadStyle
        {
            get => GetLineFormat().EndArrowheadStyle;

            set
            {
                UndoService.SaveState();
                GetLineFormat().EndArrowheadStyle = value;
            }
        }

        /// <summary>
        /// The three lighting presets and the light angle below all write to the one 3D format
        /// object, each saving state separately.
        /// </summary>
        public MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get => GetThreeDFormat().PresetLightingDirection;

            set
            {
                UndoService.SaveState();
                GetThreeDFormat().PresetLightingDirection = value;
            }
        }

        public MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get => GetThreeDFormat().PresetLightingSoftness;

            set
            {
                UndoService.SaveState();
                GetThreeDFormat().PresetLightingSoftness = value;
            }
        }

        public MsoLightRigType ThreeDPresetLighting
        {
            get => GetThreeDFormat().PresetLighting;

            set
            {
                UndoService.SaveState();
                GetThreeDFormat().PresetLighting = value;
            }
        }

        /// <summary>
        /// The float is passed through as given; no range check is made here.
        /// </summary>
        public float ThreeDLightAngle
        {
            get => GetThreeDFormat().LightAngle;

            set
            {
                UndoService.SaveState();
                GetThreeDFormat().LightAngle = value;
            }
        }
    }
}

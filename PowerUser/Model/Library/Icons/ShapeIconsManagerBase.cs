using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace PowerUser.Model.Library.Icons
{
    /// <summary>
    /// The base of the icon style managers of the add-ins: a library icon carries the key POWER_USER_SHAPE_ICON in its
    /// alternative text; a style gives it a round background (grouped with it) or none, and its colours. The add-in makes,
    /// groups and selects the shapes.
    /// </summary>
    public abstract class ShapeIconsManagerBase
    {
        private const string SHAPE_ICON_KEY = "POWER_USER_SHAPE_ICON";
        private const string SHAPE_ICON_STYLE_PREFIX = "POWER_USER_SHAPE_ICON_STYLE_";
        private const string BACKGROUND_NAME = "POWER_USER_SHAPE_ICON_BACKGROUND";
        private const float BACKGROUND_RATIO = 1.5f;
        private const float OUTLINE_WEIGHT = 2f;
        private const int MSO_SHAPE_OVAL = 9;

        /// <summary>
        /// Gets the selected shapes.
        /// </summary>
        /// <returns>The shapes.</returns>
        public abstract List<IOfficeShape> GetSelectedShapes();

        /// <summary>
        /// Gets the selected library icons.
        /// </summary>
        /// <returns>The icons (an icon with its background is their group).</returns>
        public List<IOfficeShape> GetSelectedShapeIcons()
        {
            return (GetSelectedShapes() ?? new List<IOfficeShape>()).Where(s => s.HasAlternativeTextKey(SHAPE_ICON_KEY)).ToList();
        }

        /// <summary>
        /// Gives a style to the selected library icons and counts it.
        /// </summary>
        /// <param name="shapeIconStyle">The style.</param>
        public void UpdateStyle(ShapeIconStyle shapeIconStyle)
        {
            var icons = GetSelectedShapeIcons();
            if (icons.Count == 0)
            {
                return;
            }

            var styledIds = new List<int>();
            foreach (var icon in icons)
            {
                styledIds.Add(UpdateStyle(icon, shapeIconStyle).Id);
            }

            UnSelectShapes();
            var first = true;
            foreach (var id in styledIds)
            {
                GetShape(id)?.Select(first);
                first = false;
            }

            SetFeatureUsage();
        }

        /// <summary>
        /// Creates a shape.
        /// </summary>
        /// <param name="autoShapeType">The kind of shape.</param>
        /// <param name="left">The left, in points.</param>
        /// <param name="top">The top, in points.</param>
        /// <param name="width">The width, in points.</param>
        /// <param name="height">The height, in points.</param>
        /// <returns>The shape.</returns>
        protected abstract IOfficeShape CreateOfficeShape(MsoAutoShapeType autoShapeType, float left, float top, float width, float height);

        /// <summary>
        /// Unselects the selected shapes.
        /// </summary>
        protected abstract void UnSelectShapes();

        /// <summary>
        /// Groups shapes.
        /// </summary>
        /// <param name="shapesToGroup">The shapes.</param>
        /// <returns>The group.</returns>
        protected abstract IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup);

        /// <summary>
        /// Ungroups a group.
        /// </summary>
        /// <param name="shape">The group.</param>
        /// <returns>The shapes of the group.</returns>
        protected abstract List<IOfficeShape> UnGroupShape(IOfficeShape shape);

        /// <summary>
        /// Gets a shape by its id.
        /// </summary>
        /// <param name="shapeId">The id.</param>
        /// <returns>The shape; null if none.</returns>
        protected abstract IOfficeShape GetShape(int shapeId);

        /// <summary>
        /// Counts a change of icon style.
        /// </summary>
        protected abstract void SetFeatureUsage();

        private IOfficeShape UpdateStyle(IOfficeShape iconShape, ShapeIconStyle style)
        {
            var color = GetIconColor(iconShape) ?? ColorHelper.BlackColor;
            var icon = iconShape;
            if (icon.IsGroup())
            {
                var parts = UnGroupShape(icon);
                foreach (var background in parts.Where(p => p.Name == BACKGROUND_NAME).ToList())
                {
                    background.Delete();
                }

                icon = parts.FirstOrDefault(p => p.Name != BACKGROUND_NAME) ?? icon;
            }

            var contrast = IsDark(color) ? ColorHelper.WhiteColor : ColorHelper.BlackColor;
            IOfficeShape backgroundShape = null;

            switch (style)
            {
                case ShapeIconStyle.FillBackgroundNoOutline:
                    backgroundShape = CreateBackground(icon, color, null);
                    SetIconColors(icon, ColorHelper.WhiteColor, null);
                    break;
                case ShapeIconStyle.NoFillOutlineBackground:
                    backgroundShape = CreateBackground(icon, null, color);
                    SetIconColors(icon, color, null);
                    break;
                case ShapeIconStyle.FillAndOutlineBackground:
                    backgroundShape = CreateBackground(icon, color, contrast);
                    SetIconColors(icon, ColorHelper.WhiteColor, null);
                    break;
                case ShapeIconStyle.FillNoOutlineOrBackground:
                    SetIconColors(icon, color, null);
                    break;
                case ShapeIconStyle.FillOutlineNoBackground:
                    SetIconColors(icon, ColorHelper.WhiteColor, color);
                    break;
                case ShapeIconStyle.FilledOutlineBlackOrWhite:
                    backgroundShape = CreateBackground(icon, null, contrast);
                    SetIconColors(icon, color, null);
                    break;
                default:
                    SetIconColors(icon, color, null);
                    break;
            }

            var styled = icon;
            if (backgroundShape != null)
            {
                backgroundShape.ZOrder(MsoZOrderCmd.msoSendToBack);
                styled = GroupShapes(new List<IOfficeShape> { backgroundShape, icon });
            }

            styled.SetAlternativeTextKeyValue(SHAPE_ICON_KEY, SHAPE_ICON_STYLE_PREFIX + ((int)style + 1));
            icon.SetAlternativeTextKeyValue(SHAPE_ICON_KEY, SHAPE_ICON_STYLE_PREFIX + ((int)style + 1));
            return styled;
        }

        /// <summary>
        /// Gets the colour of an icon as its style shows it: the fill of its filled background, else the outline of an icon
        /// filled in white, else the icon's fill (or outline when it has no fill).
        /// </summary>
        /// <param name="iconShape">The icon (an icon with its background is their group).</param>
        /// <returns>The colour.</returns>
        private static PuColor GetIconColor(IOfficeShape iconShape)
        {
            var parts = iconShape.IsGroup() ? iconShape.GroupItemsOfficeShape : new List<IOfficeShape> { iconShape };
            var background = parts.FirstOrDefault(p => p.Name == BACKGROUND_NAME && p.FillVisible == MsoTriState.msoTrue);
            if (background != null)
            {
                return background.FillForeColor;
            }

            var icon = parts.FirstOrDefault(p => p.Name != BACKGROUND_NAME) ?? iconShape;
            var filled = icon.FillVisible == MsoTriState.msoTrue;
            var whiteOutlined = filled && icon.LineVisible == MsoTriState.msoTrue && ColorHelper.WhiteColor.Equals(icon.FillForeColor);
            return filled && !whiteOutlined ? icon.FillForeColor : icon.LineForeColor;
        }

        private IOfficeShape CreateBackground(IOfficeShape icon, PuColor fillColor, PuColor lineColor)
        {
            var size = System.Math.Max(icon.Width, icon.Height) * BACKGROUND_RATIO;
            var background = CreateOfficeShape((MsoAutoShapeType)MSO_SHAPE_OVAL, icon.Left + (icon.Width - size) / 2,
                icon.Top + (icon.Height - size) / 2, size, size);
            background.Name = BACKGROUND_NAME;
            SetIconColors(background, fillColor, lineColor);
            return background;
        }

        private static void SetIconColors(IOfficeShape shape, PuColor fillColor, PuColor lineColor)
        {
            if (fillColor != null)
            {
                shape.FillVisible = MsoTriState.msoTrue;
                shape.FillForeColor = fillColor;
            }
            else
            {
                shape.FillVisible = MsoTriState.msoFalse;
            }

            if (lineColor != null)
            {
                shape.LineVisible = MsoTriState.msoTrue;
                shape.LineForeColor = lineColor;
                shape.LineWeight = OUTLINE_WEIGHT;
            }
            else
            {
                shape.LineVisible = MsoTriState.msoFalse;
            }
        }

        private static bool IsDark(PuColor color)
        {
            return 0.299 * color.Color.R + 0.587 * color.Color.G + 0.114 * color.Color.B < 128;
        }
    }
}

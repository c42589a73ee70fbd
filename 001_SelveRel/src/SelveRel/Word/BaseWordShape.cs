/*
 * Resets the visual effects of a shape, such as glow, reflection, soft edge, shadow, 3‑D depth and
 * rotation, bevels, text warp and text font effects, and reports whether any were present.
 * Subclasses map each abstract property onto a real shape and say whether it has a text frame or
 * is a chart. RemoveShapeEffects reads each property and writes the neutral value only when the
 * current one differs, setting a shared flag each time. One undo snapshot is taken before any
 * write, and bevel removal runs first inside its own error handler, so a failure there is logged
 * and the other effects are still cleared.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using SelveRel.Office;
using System;

namespace SelveRel.Word
{
    public abstract class BaseWordShape
    {
        #region Constructors
        protected BaseWordShape(IOfficeUndoService undoService)
        {
            UndoService = undoService;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Supplied by the subclass; RemoveShapeEffects calls SaveState on it before any change, so
        /// a null service makes that call throw before anything is reset.
        /// </summary>
        protected IOfficeUndoService UndoService { get; }

        #endregion

        #region Propertis for os style effects
        public abstract float GlowRadius { get; set; }
        public abstract MsoReflectionType ReflectionType { get; set; }
        public abstract MsoSoftEdgeType SoftEdgeType { get; set; }
        public abstract bool IsShadowVisible { get; set; }
        public abstract bool IsThreeDVisible { get; set; }
        public abstract float ThreeDZ { get; set; }
        public abstract float ThreeDRotationX { get; set; }
        public abstract float ThreeDRotationY { get; set; }
        public abstract float ThreeDRotationZ { get; set; }
        public abstract bool IsTextThreeDVisible { get; set; }
        public abstract float TextThreeDZ { get; set; }
        public abstract float TextThreeDRotationX { get; set; }
        public abstract float TextThreeDRotationY { get; set; }
        public abstract float TextThreeDRotationZ { get; set; }
        public abstract MsoWarpFormat WarpFormat { get; set; }
        public abstract MsoReflectionType TextFontReflectionType { get; set; }
        public abstract float TextFontGlowRadius { get; set; }
        public abstract float TextFontGlowTransparency { get; set; }
        public abstract bool IsTextFontShadowVisible { get; set; }
        public abstract MsoBevelType ThreeDBevelTopType { get; set; }
        public abstract MsoBevelType ThreeDBevelBottomType { get; set; }
        public abstract MsoBevelType TextThreeDBevelTopType { get; set; }
        public abstract MsoBevelType TextThreeDBevelBottomType { get; set; }

        #endregion

        #region Protected
        /// <summary>
        /// Gates every text-related property: text 3‑D, warp, font reflection, glow, shadow and
        /// text bevels are read and written only when this returns true, both here and in
        /// TryRemoveBevel.
        /// </summary>
        protected abstract bool HasTextFrame();
        /// <summary>
        /// When true, reflection and soft edge are neither read nor written, while glow, shadow,
        /// 3‑D and text effects are still processed.
        /// </summary>
        protected abstract bool IsChart();
        #endregion Protected

        #region Public methods
        /// <summary>
        /// Returns true if at least one effect was found and reset. False means none of the checked
        /// effects were present, but the undo state has still been saved.
        /// </summary>
        public bool RemoveShapeEffects()
        {
            UndoService.SaveState();
            // Bevel results seed the flag, and every later check can only set it to true, never
            // back to false.
            bool effectRemoved = TryRemoveBevel();

            // Numeric effects are reset to 0 only when Helper.HasValue accepts the current value;
            // otherwise they are left alone and do not count as removed.
            if (Helper.HasValue(GlowRadius))
            {
                GlowRadius = 0;
                effectRemoved = true;
            }

            if (!IsChart())
            {
                if (ReflectionType != MsoReflectionType.msoReflectionTypeNone)
                {
                    ReflectionType = MsoReflectionType.msoReflectionTypeNone;
                    effectRemoved = true;
                }

                if (SoftEdgeType != MsoSoftEdgeType.msoSoftEdgeTypeNone)
                {
                    SoftEdgeType = MsoSoftEdgeType.msoSoftEdgeTypeNone;
                    effectRemoved = true;
                }
            }

            if (IsShadowVisible)
            {
                IsShadowVisible = false;
                effectRemoved = true;
            }

            // Depth and the three rotation angles are each zeroed on their own before 3‑D
            // visibility is switched off, and each one that changes sets the flag separately.
            if (Helper.HasValue(ThreeDZ))
            {
                ThreeDZ = 0;
                effectRemoved = true;
            }

            if (Helper.HasValue(ThreeDRotationX))
            {
                ThreeDRotationX = 0;
                effectRemoved = true;
            }

            if (Helper.HasValue(ThreeDRotationY))
            {
                ThreeDRotationY = 0;
                effectRemoved = true;
            }

            if (Helper.HasValue(ThreeDRotationZ))
            {
                ThreeDRotationZ = 0;
                effectRemoved = true;
            }

            if (IsThreeDVisible)
            {
                IsThreeDVisible = false;
                effectRemoved = true;
            }

            if (HasTextFrame())
            {
                if (Helper.HasValue(TextThreeDZ))
                {
                    TextThreeDZ = 0;
                    effectRemoved = true;
                }

                if (Helper.HasValue(TextThreeDRotationX))
                {
                    TextThreeDRotationX = 0;
                    effectRemoved = true;
                }

                if (Helper.HasValue(TextThreeDRotationY))
                {
                    TextThreeDRotationY = 0;
                    effectRemoved = true;
                }

                if (Helper.HasValue(TextThreeDRotationZ))
                {
                    TextThreeDRotationZ = 0;
                    effectRemoved = true;
                }

                if (IsTextThreeDVisible)
                {
                    IsTextThreeDVisible = false;
                    effectRemoved = true;
                }

                // msoWarpFormat1 is the neutral value here: any other warp format is replaced by
                // it and counts as a removed effect, while a shape already at msoWarpFormat1 is
                // left unchanged.
                if (WarpFormat != MsoWarpFormat.msoWarpFormat1)
                {
                    WarpFormat = MsoWarpFormat.msoWarpFormat1;
                    effectRemoved = true;
                }

                if (TextFontReflectionType != MsoReflectionType.msoReflectionTypeNone)
                {
                    TextFontReflectionType = MsoReflectionType.msoReflectionTypeNone;
                    effectRemoved = true;
                }

                if (Helper.HasValue(TextFontGlowRadius))
                {
                    TextFontGlowRadius = 0;
                    effectRemoved = true;
                }

                // Glow transparency is checked and reset separately from the glow radius, so a
                // font with only a transparency value still reports a removed effect.
                if (Helper.HasValue(TextFontGlowTransparency))
                {
                    TextFontGlowTransparency = 0;
                    effectRemoved = true;
                }

                if (IsTextFontShadowVisible)
                {
                    IsTextFontShadowVisible = false;
                    effectRemoved = true;
                }
            }

            return effectRemoved;
        }
        #endregion Public methods


        #region Private methods

        /// <summary>
        /// Clears the shape's bottom and top bevels, then the text bevels when there is a text
        /// frame. An exception logs and returns the flag as far as it got: if the bottom bevel was
        /// cleared and reading the top bevel throws, the result is true.
        /// </summary>
        private bool TryRemoveBevel()
        {
            bool effectRemoved = false;

            try
            {
                if (ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                {
                    ThreeDBevelBottomType = MsoBevelType.msoBevelNone;
                    effectRemoved = true;
                }

                if (ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                {
                    ThreeDBevelTopType = MsoBevelType.msoBevelNone;
                    effectRemoved = true;
                }

                if (HasTextFrame())
                {
                    if (TextThreeDBevelTopType != MsoBevelType.msoBevelNone)
                    {
                        TextThreeDBevelTopType = MsoBevelType.msoBevelNone;
                        effectRemoved = true;
                    }

                    if (TextThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                    {
                        TextThreeDBevelBottomType = MsoBevelType.msoBevelNone;
                        effectRemoved = true;
                    }
                }

                return effectRemoved;
            }
            catch (Exception e)
            {
                // The error is logged instead of rethrown, so RemoveShapeEffects goes on to the
                // remaining effects.
                LogHelper.Error(e, "", true);
                return effectRemoved;
            }
        }

        #endregion
    }
}

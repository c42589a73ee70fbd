/*
 * Extension methods on Excel interop shapes test what a shape has (text, group, chart, fill, line,
 * aspect lock), strip visual effects and text margins, and keep one serialized PuKeyValue in the
 * shape's AlternativeText. Most queries wrap COM access in try/catch, log through LogHelper and
 * return false or an empty string, so callers get a default instead of an exception.
 * GetAlternativeTextValue builds on HasAlternativeTextKey, and RemoveShapeEffects builds on
 * TryRemoveBevel and HasTextFrame.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using PuCommon.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace SelveRel.Excel.Extensions
{
    public static class ShapeExtension
    {
        /// <summary>
        /// Reads the TextFrame2 tri-state flag; if reading it throws, the error is logged and the
        /// shape counts as having no text.
        /// </summary>
        public static bool HasText(this Shape shape)
        {
            try
            {
                return shape.TextFrame2.HasText == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        public static bool IsGroup(this Shape shape)
        {
            return shape.Type == MsoShapeType.msoGroup;
        }

        public static bool IsChart(this Shape shape)
        {
            // Only msoTrue counts; any other tri-state value gives false.
            return shape.HasChart == MsoTriState.msoTrue;
        }
   
        /// <summary>
        /// True only when the frame's text is non-empty, so a shape with an empty text frame
        /// returns false, the same as a shape with no frame at all.
        /// </summary>
        public static bool HasTextFrame(this Shape shape)
        {
            try
            {
                return !string.IsNullOrEmpty(shape.TextFrame2.TextRange.Text);

            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Bevels are cleared first inside their own try, so a failure there is logged and the
        /// remaining settings still run. The later assignments have no catch, so a COM error in
        /// them reaches the caller.
        /// </summary>
        public static void RemoveShapeEffects(this Shape shape)
        {
            TryRemoveBevel(shape);
            shape.Glow.Radius = 0f;
            shape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
            shape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
            shape.Shadow.Visible = MsoTriState.msoFalse;
            shape.ThreeD.Visible = MsoTriState.msoFalse;

            // Text effects are reset only when the shape holds non-empty text; shapes with an
            // empty frame keep their text-level settings.
            if (HasTextFrame(shape))
            {
                shape.TextFrame2.ThreeD.Z = 0;
                shape.TextFrame2.ThreeD.RotationX = 0f;
                shape.TextFrame2.ThreeD.RotationY = 0f;
                shape.TextFrame2.ThreeD.RotationZ = 0f;
                shape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
                shape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                shape.TextFrame2.TextRange.Font.Glow.Radius = 0f;
                shape.TextFrame2.TextRange.Font.Glow.Transparency = 0f;
                shape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
            }
        }
     
        /// <summary>
        /// Each bevel is assigned only when it is not already none. An exception is logged and
        /// skips every later step in the try.
        /// </summary>
        private static void TryRemoveBevel(this Shape shape)
        {
            try
            {
                if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                    shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                    shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                if (shape.HasTextFrame())
                {
                    if (shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                        shape.TextFrame2.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                    if (shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                        shape.TextFrame2.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Uses the older TextFrame object rather than TextFrame2, with no catch, so a shape
        /// without a text frame makes this throw.
        /// </summary>
        public static void RemoveMargins(this Shape shape)
        {
            shape.TextFrame.MarginBottom = 0f;
            shape.TextFrame.MarginLeft = 0f;
            shape.TextFrame.MarginRight = 0f;
            shape.TextFrame.MarginTop = 0f;
        }
    
        public static bool IsLocked(this Shape shape)
        {
            // msoCTrue is accepted as well as msoTrue, so either value counts as locked.
            return shape.LockAspectRatio == MsoTriState.msoTrue || shape.LockAspectRatio == MsoTriState.msoCTrue;
        }

        /// <summary>
        /// Empty AlternativeText or a null deserialization result gives false; a parse failure is
        /// logged and also gives false. Keys are compared with string equality, which is
        /// case-sensitive.
        /// </summary>
        public static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(shape.AlternativeText))
                    return false;
                var keyValue = shape.AlternativeText.Deserialize<PuKeyValue>();
                if (keyValue == null)
                    return false;
                return keyValue.Key == key;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                // Replaces the whole AlternativeText, so any earlier text or key is lost and a
                // shape holds one pair at a time.
                shape.AlternativeText = new PuKeyValue(key, value).Serialize();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                // The key check deserializes once and the next line deserializes again; an absent
                // key gives an empty string, not null.
                if (!HasAlternativeTextKey(shape, key)) return string.Empty;
                return shape.AlternativeText.Deserialize<PuKeyValue>().Value;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return string.Empty;
            }
        }

        public static bool HasFill(this Shape shape)
        {
            try
            {
                // Only msoTrue counts as a visible fill; errors are logged and give false.
                return shape.Fill.Visible == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        public static bool HasLine(this Shape shape)
        {
            try
            {
                return shape.Line.Visible == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }
    }
}

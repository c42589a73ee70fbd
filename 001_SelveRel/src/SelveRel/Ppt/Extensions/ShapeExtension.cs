/*
 * Extension methods that query and change PowerPoint interop shapes: type and placeholder checks,
 * fill and line probes, text-frame and ruler resets, key/value storage in alternative text, and
 * bulk removal of visual effects. Most queries wrap COM access in try/catch and fall back to false
 * or an empty string, many of them logging through LogHelper, so they can be called on any kind of
 * shape without checking first. The methods build on one another: HasText, IsLine and
 * RemoveShapeEffects use HasTextFrame; HasLine uses IsTable; GetAlternativeTextValue uses
 * HasAlternativeTextKey. RemoveShapeEffects and TryRemoveBevel change the shape and report whether
 * anything was altered.
 */
using System;
using System.Linq;


using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using SelveRel.Office.Extensions;

using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;

namespace SelveRel.Ppt.Extensions
{
    public static class ShapeExtension
    {
        /// <summary>
        /// Selects a shape only if it is visible. When shouldReplace is false, the shape is added
        /// to the current selection instead of replacing it. Any exception, including one from
        /// IsVisible, is swallowed, so callers need no guard.
        /// </summary>
        public static void Select(this Shape shape, bool shouldReplace)
        {
            try
            {
                if (shape.IsVisible())
                    shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Converts the tri-state Visible property to a bool with IsTrue; there is no catch, so COM
        /// failures reach the caller.
        /// </summary>
        public static bool IsVisible(this Shape shape)
        {
            return shape.Visible.IsTrue();
        }

        /// <summary>
        /// Compares only the range type; unlike the Shape overload, it does not check the group's
        /// item count or catch exceptions.
        /// </summary>
        public static bool IsGroup(this ShapeRange shapeRange)
        {
            return shapeRange.Type == MsoShapeType.msoGroup;
        }

      
        /// <summary>
        /// A shape counts as a line when HasLine reports a visible outline and the shape has no
        /// text frame, so an outlined shape that can hold text is excluded; HasLine already rules
        /// out tables.
        /// </summary>
        public static bool IsLine(this Shape shape)
        {
            try
            {
                return HasLine(shape) && !HasTextFrame(shape);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Tables never count as having an outline; for any other shape the result is the one
        /// HasLine gives.
        /// </summary>
        public static bool HasOutline(this Shape shape)
        {
            return shape.HasTable != MsoTriState.msoTrue
                   && shape.HasLine();

        }

        /// <summary>
        /// Tests for fill support by writing Fill.Visible and then putting back the value it had
        /// before. A shape that throws on either access returns false and the error is logged. When
        /// both writes succeed, the property ends as it started.
        /// </summary>
        public static bool CanHaveFill(this Shape shape)
        {
            try
            {
                var visibility = shape.Fill.Visible;
                shape.Fill.Visible = MsoTriState.msoTrue;
                shape.Fill.Visible = visibility;
                return true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Uses the same write-and-restore test as CanHaveFill, applied to Line.Visible.
        /// </summary>
        public static bool CanHaveLine(this Shape shape)
        {
            try
            {
                var visibility = shape.Line.Visible;
                shape.Line.Visible = MsoTriState.msoTrue;
                shape.Line.Visible = visibility;
                return true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;

            }
        }

        /// <summary>
        /// Only title, center-title and vertical-title placeholders qualify. The Type check
        /// short-circuits first, so PlaceholderFormat is read only on placeholders. Any other
        /// failure returns false without logging.
        /// </summary>
        public static bool IsTitle(this Shape shape)
        {
            try
            {
                return shape.Type == MsoShapeType.msoPlaceholder
                   && (shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle
                       || shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle
                       || shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
            }
            catch (Exception e)
            {
                return false;
            }

        }

        /// <summary>
        /// Titles map to Headings and every other shape to Body; Unknown is returned only if an
        /// exception escapes the IsTitle call.
        /// </summary>
        public static Office.ThemeFontType ThemeFontType(this Shape shape)
        {
            try
            {
                return shape.IsTitle() ? Office.ThemeFontType.Headings : Office.ThemeFontType.Body;
            }
            catch (Exception e)
            {
                return Office.ThemeFontType.Unknown;

            }
        }

        /// <summary>
        /// Returns an Office Open XML theme font reference: "+mj-lt" is the major (heading) Latin
        /// font and "+mn-lt" the minor (body) Latin font, the same split ThemeFontType makes.
        /// </summary>
        public static string ThemeFontName(this Shape shape)
        {
            return shape.IsTitle() ? "+mj-lt" : "+mn-lt";
        }

        /// <summary>
        /// Makes the line solid with no arrowhead at either end; all three settings are written
        /// even when they already hold these values.
        /// </summary>
        public static void SetLineStraight(this PptShape shape)
        {
            shape.LineDashStyle = MsoLineDashStyle.msoLineSolid;
            shape.LineEndArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
            shape.LineBeginArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;

        }

        /// <summary>
        /// Ruler levels form a 1-based COM collection, so the loop runs from 1 to Count inclusive
        /// and zeroes each level's left margin. A shape without a text frame is left untouched.
        /// </summary>
        public static void RemoveRulerIndentation(this Shape shape)
        {
            if (!shape.HasTextFrame())
                return;

            for (int i = 1;  i <= shape.TextFrame.Ruler.Levels.Count; i++)
            {
                shape.TextFrame.Ruler.Levels[i].LeftMargin = 0;
            }
        }

        /// <summary>
        /// Reads only the aspect-ratio lock; no other lock setting is checked.
        /// </summary>
        public static bool IsLocked(this Shape shape)
        {
            return shape.LockAspectRatio.IsTrue();
        }

        public static bool IsPlaceholder(this Shape shape)
        {
            return shape.Type == MsoShapeType.msoPlaceholder;
        }

        /// <summary>
        /// At 90 or 270 degrees the box is turned about its center, so its visible left edge shifts
        /// by half the difference between width and height. For example, Width 200, Height 100 and
        /// Rotation 90 give (200 - 100) / 2 = 50. The result is negative when height exceeds width,
        /// and every other angle, including 180, gives 0.
        /// </summary>
        public static float GetRotateDelta(this Shape shape)
        {
            return shape.Rotation.EqualsTo(90) || shape.Rotation.EqualsTo(270) ? (shape.Width - shape.Height) / 2 : 0;
        }

        /// <summary>
        /// Short-circuits, so TextFrame is read only after HasTextFrame reports a frame.
        /// </summary>
        public static bool HasText(this Shape shape)
        {
            return shape.HasTextFrame() && shape.TextFrame.HasText.IsTrue();
        }

        /// <summary>
        /// A failure is logged and treated as "no text frame", which lets the other text checks run
        /// on any kind of shape.
        /// </summary>
        public static bool HasTextFrame(this Shape shape)
        {
            try
            {
                return shape.HasTextFrame.IsTrue();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// A shape whose Adjustments access throws is reported as having none, and nothing is
        /// logged.
        /// </summary>
        public static bool HasAdjustments(this Shape shape)
        {
            try
            {
                return shape.Adjustments.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only for a visible placeholder that holds nothing; any shape that is not a
        /// placeholder returns false at once.
        /// </summary>
        public static bool IsEmptyPlaceHolder(this Shape shape)
        {
            try
            {
                if (shape.Type != MsoShapeType.msoPlaceholder)
                {
                    return false;
                }

                // A picture placeholder counts as empty while its contained type is still an
                // autoshape. If reading ContainedType throws, this test is skipped and visibility
                // alone decides the result.
                if (shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderPicture)
                {
                    try
                    {
                        if (shape.PlaceholderFormat.ContainedType != MsoShapeType.msoAutoShape)
                        {
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        
                    }
                }
                else
                { 
                    if (!shape.HasTextFrame())
                    {
                        return false;
                    }
                    // Only a length of zero counts as empty, so text made of whitespace counts as
                    // content.
                    if (shape.TextFrame.TextRange.Text.Length != 0)
                    {
                        return false;
                    }
                }

                // Visibility is checked last, so a hidden placeholder with no content still
                // returns false.
                if (!shape.IsVisible())
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }

        }

        /// <summary>
        /// Any failure while reading Fill is logged and reported as no fill.
        /// </summary>
        public static bool HasFill(this Shape shape)
        {
            try
            {
                return shape.Fill.Visible.IsTrue();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Tables return false before Line is read; other failures also return false, without
        /// logging.
        /// </summary>
        public static bool HasLine(this Shape shape)
        {
            try
            {
                if (shape.IsTable())
                    return false;
                return shape.Line.Visible.IsTrue();
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// A key whose value is null or empty counts as absent, so a tag set to an empty string is
        /// not detected.
        /// </summary>
        public static bool HasTag(this Shape shape, string tagKey)
        {
            return !string.IsNullOrEmpty(shape.Tags[tagKey]);
        }

        /// <summary>
        /// A group shape with zero items returns false. The GroupItems cast and the Count read sit
        /// inside the try, so failures there return false too.
        /// </summary>
        public static bool IsGroup(this Shape shape)
        {
            try
            {
                if (shape.Type != MsoShapeType.msoGroup)
                {
                    return false;
                }

                if (((GroupShapes) shape.GroupItems).Count > 0)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Alternative text is expected to hold a single JSON-serialized PuKeyValue. Empty text,
        /// text that is not valid JSON, a null result and a different key all return false. The key
        /// comparison is exact and case-sensitive.
        /// </summary>
        public static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(shape.AlternativeText))
                {
                    return false;
                }

                var keyValue = JsonConvert.DeserializeObject<PuKeyValue>(shape.AlternativeText);
                if (keyValue == null)
                {
                    return false;
                }

                return keyValue.Key == key;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites the whole alternative text, so any earlier description or key is lost and a
        /// shape holds only one key at a time. Failures are logged, not thrown.
        /// </summary>
        public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                shape.AlternativeText = JsonConvert.SerializeObject(new PuKeyValue(key, value));
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Returns an empty string when the key is missing or the text cannot be parsed, so an
        /// empty stored value and an absent key look the same to the caller.
        /// </summary>
        public static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                if (!shape.HasAlternativeTextKey(key))
                {
                    return string.Empty;
                }

                return JsonConvert.DeserializeObject<PuKeyValue>(shape.AlternativeText).Value;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
               return string.Empty;
            }
        }

        /// <summary>
        /// Only NotImplementedException is caught; any other exception from HasSmartArt reaches the
        /// caller.
        /// </summary>
        public static bool IsSmartArt(this Shape shape)
        {
            try
            {
                return shape.HasSmartArt.IsTrue();
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }

        /// <summary>
        /// There is no catch here; HasLine and HasOutline call this inside their own handling.
        /// </summary>
        public static bool IsTable(this Shape shape)
        {
            return shape.HasTable.IsTrue();
        }

        /// <summary>
        /// As in IsSmartArt, only NotImplementedException is turned into false.
        /// </summary>
        public static bool IsChart(this Shape shape)
        {
            try
            {

                return shape.HasChart.IsTrue();
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }


        /// <summary>
        /// Sets all four TextFrame2 insets to 0 points. There is no text-frame check or catch, so
        /// any COM failure reaches the caller.
        /// </summary>
        public static void RemoveMargins(this Shape shape)
        {
            shape.TextFrame2.MarginBottom = 0;
            shape.TextFrame2.MarginTop = 0;
            shape.TextFrame2.MarginLeft = 0;
            shape.TextFrame2.MarginRight = 0;

        }

        /// <summary>
        /// Clears each visual effect and returns true if it changed at least one property. Each
        /// property is read first and written only when it differs from the cleared state, so a
        /// shape that is already plain returns false. Only the bevel step catches exceptions;
        /// failures anywhere else reach the caller.
        /// </summary>
        internal static bool RemoveShapeEffects(this Shape shape)
        {
            bool removed = shape.TryRemoveBevel();

            // Glow is skipped for tables, reflection for charts, and soft edges for both charts
            // and tables.
            if (!shape.IsTable() && shape.Glow.Radius.HasValue())
            {
                shape.Glow.Radius = 0;
                removed = true;
            }

            if (!shape.IsChart() && shape.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
            {
                shape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                removed = true;
            }

            if (!shape.IsChart() && !shape.IsTable() && shape.SoftEdge.Type != MsoSoftEdgeType.msoSoftEdgeTypeNone)
            {
                shape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
                removed = true;
            }

            // The test is against msoFalse rather than msoTrue, so mixed tri-state values are
            // cleared as well.
            if (shape.Shadow.Visible != MsoTriState.msoFalse)
            {
                shape.Shadow.Visible = MsoTriState.msoFalse;
                removed = true;

            }

            // Depth and the three rotation angles are set to zero before ThreeD itself is hidden.
            if (shape.ThreeD.Z.HasValue())
            {
                shape.ThreeD.Z = 0;
                removed = true;
            }

            if (shape.ThreeD.RotationX.HasValue())
            {
                shape.ThreeD.RotationX = 0;
                removed = true;
            }

            if (shape.ThreeD.RotationY.HasValue())
            {
                shape.ThreeD.RotationY = 0;
                removed = true;
            }

            if (shape.ThreeD.RotationZ.HasValue())
            {
                shape.ThreeD.RotationZ = 0;
                removed = true;
            }

            if (shape.ThreeD.Visible != MsoTriState.msoFalse)
            {
                shape.ThreeD.Visible = MsoTriState.msoFalse;
                removed = true;
            }

            // Text-level effects are changed only when HasTextFrame reports a frame, and that
            // check guards every TextFrame2 read below.
            if (shape.HasTextFrame())
            {
                if (shape.TextFrame2.ThreeD.Z.HasValue())
                {
                    shape.TextFrame2.ThreeD.Z = 0;
                    removed = true;
                }

                if (shape.TextFrame2.ThreeD.RotationX.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationX = 0;
                    removed = true;
                }

                if (shape.TextFrame2.ThreeD.RotationY.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationY = 0;
                    removed = true;
                }

                if (shape.TextFrame2.ThreeD.RotationZ.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationZ = 0;
                    removed = true;
                }


                if (shape.TextFrame2.ThreeD.Visible != MsoTriState.msoFalse)
                {
                    shape.TextFrame2.ThreeD.Visible = MsoTriState.msoFalse;
                    removed = true;
                }


                // msoWarpFormat1 is the value this method writes as the cleared warp state, so any
                // other warp is replaced by it.
                if (shape.TextFrame2.WarpFormat != MsoWarpFormat.msoWarpFormat1)
                {
                    shape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
                    removed = true;
                }


                // Font effects are read and written on the whole text range, so reflection, glow
                // and shadow are reset for all of the text at once.
                if (shape.TextFrame2.TextRange.Font.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
                {
                    shape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                    removed = true;
                }

                if (shape.TextFrame2.TextRange.Font.Glow.Radius.HasValue())
                {
                    shape.TextFrame2.TextRange.Font.Glow.Radius = 0;
                    removed = true;
                }

                if (shape.TextFrame2.TextRange.Font.Glow.Transparency.HasValue())
                {
                    shape.TextFrame2.TextRange.Font.Glow.Transparency = 0;
                    removed = true;
                }

                if (shape.TextFrame2.TextRange.Font.Shadow.Visible != MsoTriState.msoFalse)
                {
                    shape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
                    removed = true;
                }

            }
            return removed;
        }

        /// <summary>
        /// Clears the top and bottom bevels on the shape and, when it has a text frame, on its
        /// text. If an exception occurs, it is logged and the flag keeps what the earlier steps
        /// set, so RemoveShapeEffects continues with the other effects.
        /// </summary>
        private static bool TryRemoveBevel(this Shape shape)
        {
            bool removed = false;
            try
            {
                if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                    removed = true;
                }

                if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                    removed = true;
                }


                if (shape.HasTextFrame())
                {
                    if (shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                        removed = true;
                    }

                    if (shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                        removed = true;
                    }
                }

                return removed;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            return removed;
        }

        /// <summary>
        /// Detection rests only on whether the POWER_USER_STICKY_NOTES tag key is present; the
        /// tag's value is ignored.
        /// </summary>
        public static bool IsStickyNotes(this PptShape shape)
        {
            if (shape.Tags.TryGetValue("POWER_USER_STICKY_NOTES", out _))
            {
                return true;
            }
            return false;
        }

    }
}

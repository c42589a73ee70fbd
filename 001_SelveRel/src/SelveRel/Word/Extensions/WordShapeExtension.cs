using System;
using PuCommon.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using SelveRel.Office.Extensions;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace SelveRel.Word.Extensions
{
    public static class WordShapeExtension
    {
        /// <summary>
        /// Only NotImplementedException is caught. Any other exception from HasSmartArt reaches the
        /// caller.
        /// </summary>
        public static bool IsSmartArt(this Shape shape)
        {
            try
            {
                return shape.HasSmartArt == MsoTriState.msoTrue;
            }
            catch (NotImplementedException)
            {
                // Method is only supported for PowerPoint in the open interop specification, so just break off and return false
                return false;
            }
        }

        /// <summary>
        /// Checks if it is possible to access the fill.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>
        /// True if it is possible to access the fill format, False in every other case
        /// </returns>
        public static bool CanHaveFill(this Shape shape)
        {
            try
            {
                // Reading Visible alone is not enough of a test. The value is written and then
                // restored, and true is returned only when both writes succeed.
                var oldVisibleValue = shape.Fill.Visible;
                shape.Fill.Visible = MsoTriState.msoTrue;
                // If this restoring write throws, the fill stays visible and false is returned.
                shape.Fill.Visible = oldVisibleValue;
                return true;
            }
            catch (Exception exception)
            {
                // if an arbitrary exception occurs return false for the visible value (exception that the the property can not be read)
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Check if it is possible to access the line formatting
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns>
        /// True if it is possible to access the line formatting, False in every other case
        /// </returns>
        public static bool CanHaveLine(this Shape shape)
        {
            // if an arbitrary exception occures, just set it visible, if it then fails, a new exception is thrown, that needs to be catched
            try
            {
                // The same write-and-restore probe as CanHaveFill. If the restore fails, the line
                // stays visible and false is returned.
                var oldVisibleValue = shape.Line.Visible;
                shape.Line.Visible = MsoTriState.msoTrue;
                shape.Line.Visible = oldVisibleValue;
                return true;
            }
            catch (Exception exception)
            {
                // Exception while setting visibility, this means that we can not access the line formatting
                LogHelper.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified shape is a chart.
        /// Need to check for smart art graphics and charts because they are also grouped shapes and we do
        /// not want to explicit catch this.
        /// </summary>
        public static bool IsChart(this Shape shape)
        {
            try
            {
                // Only NotImplementedException is caught. Other exceptions from HasChart reach the
                // caller.
                return shape.HasChart == MsoTriState.msoTrue;
            }
            catch (NotImplementedException)
            {
                // Method is only supported for PowerPoint in the open interop specification, so just break off and return false
                return false;
            }
        }

        public static bool IsLine(this Shape shape)
        {
            try
            {
                // A shape counts as a line only when its line is visible and it has no text frame.
                return HasLine(shape) && !HasTextFrame(shape);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }

        }

        public static bool HasFill(this Shape shape)
        {
            try
            {
                // Any exception, such as one from a shape that has no fill, is logged and gives
                // false.
                return shape.Fill.Visible.IsTrue();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }

        }



        public static bool HasLine(this Shape shape)
        {
            try
            {
                // Unlike HasFill, exceptions here are swallowed without logging.
                return shape.Line.Visible.IsTrue();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether a given shape is a grouped shape. This function assumes that the shape
        /// is either a group or chart (it does not differentiate)
        /// </summary>
        /// <param name="shape">The shape to verify</param>
        /// <returns>True if the shape is a group, False if it is not</returns>
        public static bool IsGroup(this Shape shape)
        {
            try
            {
                // A group that has no items does not count as a group.
                if (shape.Type != MsoShapeType.msoGroup)
                    return false;
                if (shape.GroupItems.Count > 0)
                    return true;
                return false;
            }
            catch (Exception)
            {
                // There are some shapes, e.g. Excel Chart Objects, that can not be accessed with the interop library
                return false;
            }
        }

        public static bool HasTextFrame(this Shape shape)
        {
            try
            {
                // Reading TextFrame can throw for some shapes. That is logged and gives false.
                return shape.TextFrame != null;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }

        }

        public static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            try
            {
                // The alternative text is expected to hold a serialized PuKeyValue. Empty text,
                // text that does not deserialize, and a different key all give false.
                if (string.IsNullOrEmpty(shape.AlternativeText))
                    return false;
                var keyValueObject = shape.AlternativeText.Deserialize<PuKeyValue>();
                if (keyValueObject == null)
                    return false;
                return keyValueObject.Key == key;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                // Replaces the whole alternative text, including any text that was not a key-value
                // pair. Failures are logged and nothing is written.
                var serializedKeyValue = new PuKeyValue(key, value).Serialize();
                shape.AlternativeText = serializedKeyValue;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        public static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                // A missing key and a failed read both give an empty string, as does a stored
                // empty value.
                if (!HasAlternativeTextKey(shape, key))
                    return string.Empty;
                // The text is deserialized a second time here after the key check succeeded.
                return shape.AlternativeText.Deserialize<PuKeyValue>().Value;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return string.Empty;
            }
        }

        public static bool HasText(this Shape shape)
        {
            // TextFrame.HasText is an integer, and any nonzero value counts as text.
            if (HasTextFrame(shape) && shape.TextFrame.HasText != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Remove any white space around the shape's frame.
        /// </summary>
        public static void RemoveMargins(this Shape shape)
        {
            RemoveMarginsDynamic(shape);
        }

        /// <summary>
        /// The parameter is late-bound, so any object with a TextFrame2 works. A member that is
        /// missing fails only at run time.
        /// </summary>
        public static void RemoveMarginsDynamic(dynamic shape)
        {
            // Reduce inset margins such that there is no space between the shape border and the text inside it.
            shape.TextFrame2.MarginBottom = 0;
            // Each margin is a separate call. If one throws, the margins already set stay at zero.
            shape.TextFrame2.MarginTop = 0;
            shape.TextFrame2.MarginLeft = 0;
            shape.TextFrame2.MarginRight = 0;
        }
    }
}

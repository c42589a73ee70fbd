/*
 * Extension methods on Word's ColorFormat. One checks whether a usable RGB value can be read, and
 * two pass colour writes through to an IOfficeColorManagerWord, which does the actual work.
 */
using System;
using PuCommon.Model.Coloring;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word.Extensions
{
    public static class ColorFormatExtension
    {
        public static bool CanGetRgb(this ColorFormat colorFormat)
        {
            try
            {
                // An RGB of Int32.MinValue counts as no readable colour. An automatic colour type
                // is rejected too.
                if (colorFormat.RGB == Int32.MinValue)
                {
                    return false;
                }
                if (colorFormat.Type == Microsoft.Office.Core.MsoColorType.msoColorTypeAuto)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SetColor(this ColorFormat colorFormat, PuColor puColor, IOfficeColorManagerWord colorManager)
        {
            colorManager.SetColor(colorFormat, puColor);
        }

        /// <devdoc>
        /// It is possible to do this with one call to Office in ColorFormat object but it will cause errors
        /// </devdoc>
        public static void SetLineAndFillForeColor(this ColorFormat colorFormat, PuColor puColor, IOfficeColorManagerWord colorManager)
        {
            colorManager.SetLineAndFillForeColor(colorFormat, puColor);
        }
    }
}

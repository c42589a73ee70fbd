/*
 * Passes a chart color to the color manager for an Excel color format, always with
 * ColorBackgroundStyle.Unknown.
 */
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Coloring;
using SelveRel.Office;

namespace SelveRel.Excel.Extensions
{
	/// <summary />
	public static class ColorFormatExtension
	{
    public static void SetColor( this ColorFormat colorFormat, PuColor puColor, IOfficeColorManager colorManager)
    {
      colorManager.SetColorExcel(colorFormat, puColor, ColorBackgroundStyle.Unknown);
    }
  }
}

/*
 * Exports a shape as a PNG whose size grows in a straight line with the shape's share of the slide
 * width, between a minimum and a maximum pixel width, and then shrinks if needed to stay within a
 * maximum height.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Scientific;
using M = PuCommon;

namespace SelveRel.Ppt;

public static class PptImageExporter
{
    public static void ExportShapeToImage(string targetPath, Shape shape, int widthMax, int widthMin, int heightMax,
        float slideWidth, float slideHeight)
    {
        double maximumWidthInPoints = M.Model.Helpers.MeasureUnitsHelper.PixelToPoints(widthMax);
        double minimumWidthInPoints = M.Model.Helpers.MeasureUnitsHelper.PixelToPoints(widthMin);
        double maximumHeightInPoints = M.Model.Helpers.MeasureUnitsHelper.PixelToPoints(heightMax);

        // Example in points: min 100, max 500, slide width 960, shape width 480 gives
        // 400/960*480+100 = 300.
        double desiredWidthInPoints = (maximumWidthInPoints - minimumWidthInPoints) / slideWidth * shape.Width +
                                      minimumWidthInPoints;
        double desiredHeightInPoints = shape.Height * (desiredWidthInPoints / shape.Width);

        // If height 600 passes max 400, the ratio 1.5 cuts the width from 300 to 200, so the
        // height lands at the cap and the aspect ratio is kept.
        if (desiredHeightInPoints > maximumHeightInPoints)
        {
            double heightRatio = desiredHeightInPoints / maximumHeightInPoints;
            desiredWidthInPoints /= heightRatio;
        }

        double widthPercentage = desiredWidthInPoints / shape.Width;

        // With ppRelativeToSlide the size given applies to the whole slide, so the slide's
        // dimensions are scaled by the shape's factor.
        int widthImage = (slideWidth * widthPercentage).Round();
        int heightImage = (slideHeight * widthPercentage).Round();

        shape.Export(targetPath, PpShapeFormat.ppShapeFormatPNG, widthImage, heightImage, PpExportMode.ppRelativeToSlide);
    }

    public static void ExportShapeToImage(string targetPath, PptShape shape, int widthMax, int widthMin, int heightMax,
        float slideWidth, float slideHeight)
    {
        ExportShapeToImage(targetPath, shape.InteropShape, widthMax, widthMin, heightMax, slideWidth, slideHeight);
    }
}

using System;

using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Logging;

using SelveRel.Office;

using _Application = Microsoft.Office.Interop.PowerPoint.Application;

#pragma warning disable IDE0049

namespace SelveRel.Ppt
{
    public static class PptChartHelper
    {
        /// <summary>
        /// Walks up the Parent chain until a PowerPoint Chart is found and wraps it. Returns false
        /// for null input, on reaching Application, when a parent is null, or on any exception,
        /// which is logged.
        /// </summary>
        public static bool TryGetChartAncestor(object chartChild, IOfficeUndoService undoService, IOfficeColorManager colorManager, out IOfficeChart chart)
        {
            chart = null;
            if (chartChild == null)
            {
                return false;
            }

            // The search starts at the parent, so chartChild itself is never tested as the chart.
            var parent = ((dynamic)chartChild).Parent;

            try
            {
                while (chart == null)
                {
                    if (parent is Chart pptChart)
                    {
                        chart = new PptChart(pptChart, undoService, colorManager);
                        break;
                    }

                    // Application is root node of the object model tree, fail if we get there without finding a parent
                    if (parent is _Application)
                    {
                        return false;
                    }

                    // Fail if we get the null object, the parent does not exist anymore (or has been deleted by another process)
                    if (parent.Parent == null)
                    {
                        return false;
                    }

                    // Move up the tree
                    parent = parent.Parent;
                }

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }
    }
}

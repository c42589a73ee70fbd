/*
 * Walks up the Parent chain of a Word COM object until it reaches a Word Chart, then wraps that
 * chart in a WordChart built with the given undo and color services. It returns false on reaching
 * the Word Application, on an owner with no parent, or on a logged exception.
 */
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Logging;
using SelveRel.Office;
using System;


namespace SelveRel.Word
{
    public static class WordChartHelper
    {
        public static bool TryGetChartAncestor(dynamic chartChild, IOfficeUndoService undoService, IOfficeColorManager colorManager, out IOfficeChart chart)
        {
            chart = null;
            if (chartChild == null)
            {
                return false;
            }

            // The walk starts at the parent, so chartChild itself is never tested as a chart.
            dynamic currentOwner = chartChild.Parent;
            try
            {
                while (chart == null)
                {
                    switch (currentOwner)
                    {
                        case Microsoft.Office.Interop.Word.Chart wordChart:
                            chart = new WordChart(wordChart, undoService, colorManager);
                            // This break leaves only the switch; the now non-null chart ends the
                            // loop, which returns true.
                            break;
                        case Microsoft.Office.Interop.Word.Application:
                            return false;
                        default:
                            {
                                if (currentOwner.Parent != null)
                                {
                                    currentOwner = currentOwner.Parent;
                                    // This break also leaves only the switch, so the loop tests
                                    // the new owner next.
                                    break;
                                }

                                return false;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }

            return true;
        }
    }
}

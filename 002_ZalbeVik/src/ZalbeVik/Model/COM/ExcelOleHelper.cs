using System;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Provides helper methods for working with Excel workbooks at the OLE level.
    /// </summary>
    internal static class ExcelOleHelper
    {
        /// <summary>
        /// Returns true only when the workbook implements IOleObject and reports a client site;
        /// null input, a missing interface or any COM failure yields false.
        /// </summary>
        public static bool IsEmbedded(Excel.Workbook workbook)
        {
            if (workbook == null) return false;

            try
            {
                // Check if the workbook has an associated client site (i.e. it is an embedded object)
                var oleObject = workbook as Microsoft.VisualStudio.OLE.Interop.IOleObject;
                if (oleObject != null)
                {
                    oleObject.GetClientSite(out var clientSite);
                    if (clientSite != null)
                    {
                        // Release our reference to the client site (the container object)
                        Marshal.ReleaseComObject(clientSite);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so a failed query counts as not embedded.
                PuCommon.Model.Logging.LogHelper.Error(ex);
            }

            return false;
        }
    }
}

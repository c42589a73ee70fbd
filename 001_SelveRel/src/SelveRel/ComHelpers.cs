/*
 * Releases the COM wrapper of an object, skipping null and non-COM objects so callers can pass any
 * object.
 */
using System.Runtime.InteropServices;

namespace SelveRel
{
    public static class ComHelpers
    {
        public static void ReleaseComObject(object resource)
        {
            if (resource != null && Marshal.IsComObject(resource))
            {
                Marshal.ReleaseComObject(resource);
            }
        }
    }
}

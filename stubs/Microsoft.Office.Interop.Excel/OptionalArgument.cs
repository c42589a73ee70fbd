// Stand-in helper for Office's optional COM arguments (Office can't run here).
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Tells whether an optional argument was given: callers leave it out, pass null or pass Type.Missing.
    /// Public: the Word stand-ins, compiled into SelveRel, read their optional arguments with it too.
    /// </summary>
    public static class OptionalArgument
    {
        public static bool IsGiven(object argument)
        {
            return argument != null && !(argument is Missing);
        }

        /// <summary>
        /// Reads a Boolean argument given as bool or as MsoTriState (any non-zero state is true).
        /// </summary>
        public static bool IsTrue(object argument)
        {
            switch (argument)
            {
                case bool value:
                    return value;
                case Microsoft.Office.Core.MsoTriState state:
                    return state != Microsoft.Office.Core.MsoTriState.msoFalse;
                default:
                    return false;
            }
        }
    }
}

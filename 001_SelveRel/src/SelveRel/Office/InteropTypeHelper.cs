/*
 * Holds an input-box type constant and maps a bool to the matching Office tri-state value.
 */
using Microsoft.Office.Core;

namespace SelveRel.Office
{
    public static class InteropTypeHelper
    {
        public const int INPUT_BOX_TYPE_RANGE = 8;


        public static MsoTriState ConvertBoolToMsoTriState(bool value)
        {
            return value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }
    }
}

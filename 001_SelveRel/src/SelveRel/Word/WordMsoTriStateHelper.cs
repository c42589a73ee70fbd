/*
 * Converts between MsoTriState and plain integers in both directions, using 1 and 0 for true and
 * false and two named large constants for toggle and mixed.
 */
using System;
using Microsoft.Office.Core;

namespace SelveRel.Word
{
    public static class WordMsoTriStateHelper
    {
        private const int TRUE = 1;
        private const int FALSE = 0;
        private const int TOGGLE = 9999998;
        private const int UNDEFINED = 9999999;

        public static int MsoTriStateToInt(this MsoTriState state)
        {
            switch (state)
            {
                // msoCTrue and msoTrue both become 1, so converting back cannot tell them apart
                // and returns msoTrue.
                case MsoTriState.msoCTrue:
                case MsoTriState.msoTrue:
                    return TRUE;
                case MsoTriState.msoFalse:
                    return FALSE;
                case MsoTriState.msoTriStateToggle:
                    return TOGGLE;
                case MsoTriState.msoTriStateMixed:
                    return UNDEFINED;
                // Tri-state values without a case throw, so no integer is invented for them.
                default:
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }

        public static MsoTriState IntToMsoTriState(this int state)
        {
            if (state == TRUE)
            {
                return MsoTriState.msoTrue;
            }
            if (state == TOGGLE)
            {
                return MsoTriState.msoTriStateToggle;
            }
            if (state == UNDEFINED)
            {
                return MsoTriState.msoTriStateMixed;
            }
            // Any other integer becomes msoFalse, including negatives and values such as 2, so the
            // reverse conversion never throws.
            return MsoTriState.msoFalse;
        }
    }
}

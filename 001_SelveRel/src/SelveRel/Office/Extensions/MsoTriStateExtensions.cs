/*
 * Turns an Office tri-state into a bool, counting both msoTrue and msoCTrue as true.
 */
using Microsoft.Office.Core;

namespace SelveRel.Office.Extensions;

public static class MsoTriStateExtensions
{
    public static bool IsTrue(this MsoTriState state)
    {
        return state is MsoTriState.msoTrue or MsoTriState.msoCTrue;
    }
}

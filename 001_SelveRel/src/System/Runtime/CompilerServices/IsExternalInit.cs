namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks init-only setters (records such as <see cref="SelveRel.Office.PuThemeColors"/>); .NET Framework 4.8 lacks this type.
    /// </summary>
    internal static class IsExternalInit
    {
    }
}

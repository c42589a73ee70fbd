namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks init-only setters (the row style records of <c>ZalbeVik.Model.Format</c>); .NET Framework 4.8 lacks this type.
    /// </summary>
    internal static class IsExternalInit
    {
    }
}

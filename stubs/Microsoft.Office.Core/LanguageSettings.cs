// Stand-in for Office's Microsoft.Office.Core.LanguageSettings (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The language settings of an Office application.
    /// </summary>
    public class LanguageSettings
    {
    }
}

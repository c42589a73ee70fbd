// Stand-in for Office's Microsoft.Office.Core.LanguageSettings (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The language settings of an Office application.
    /// </summary>
    public class LanguageSettings
    {
        /// <summary>
        /// Creates the settings of an application.
        /// </summary>
        public LanguageSettings()
        {
            LanguageID = new IndexedProperty<MsoAppLanguageID, object, int>((id, unused) => get_LanguageID(id));
        }

        /// <summary>
        /// The language id of a setting, read as LanguageID[MsoAppLanguageID.msoLanguageIDUI].
        /// </summary>
        public IndexedProperty<MsoAppLanguageID, object, int> LanguageID { get; }

        /// <summary>
        /// The language id (Windows' id) of a setting: the user interface speaks the language of the
        /// machine's user interface culture.
        /// </summary>
        public int get_LanguageID(MsoAppLanguageID Id)
        {
            return System.Globalization.CultureInfo.CurrentUICulture.LCID;
        }
    }
}

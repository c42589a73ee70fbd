namespace PowerUser.Model.Languages
{
    /// <summary>
    /// Changes the language of Power-user.
    /// </summary>
    public interface IOfficeLanguageManager
    {
        /// <summary>
        /// Changes the language of Power-user: texts, settings and ribbon.
        /// </summary>
        /// <param name="languageCode">The language (e.g. fr-fr).</param>
        void ChangeLanguage(string languageCode);
    }
}

namespace PowerUser.Model.Languages
{
    /// <summary>
    /// Changes the language of Power-user.
    /// </summary>
    public interface IOfficeLanguageManager
    {
    }
}

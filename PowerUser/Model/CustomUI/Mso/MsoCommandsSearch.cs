namespace PowerUser.Model.CustomUI.Mso
{
    /// <summary>
    /// Searches the built-in Office commands (idMso) for the command center: the command center view models take it
    /// when they add the Office commands they list besides the Power-user ones.
    /// </summary>
    public class MsoCommandsSearch
    {
    }
}

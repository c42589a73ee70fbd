namespace PuCommon.Model.Versions.Office.PU
{
    /// <summary>
    /// The installation of Power-user: the service that the add-ins and their managers are handed to look for its latest version.
    /// </summary>
    public interface IInstallationService
    {
    }
}

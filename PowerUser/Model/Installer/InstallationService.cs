using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Installer
{
    /// <summary>
    /// Knows the versions of Power-user that can be installed.
    /// </summary>
    public sealed class InstallationService : IInstallationService
    {
    }
}

using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Installer
{
    /// <summary>
    /// Knows the versions of Power-user that can be installed (the Power-user servers that tell them can't be had here).
    /// </summary>
    public sealed class InstallationService : IInstallationService
    {
    }
}

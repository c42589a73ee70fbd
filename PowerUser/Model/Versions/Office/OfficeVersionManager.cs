using System;
using PowerUser.Model.Office;

namespace PowerUser.Model.Versions.Office
{
    /// <summary>
    /// Tells what the version of Office is and which features it has, from the version Office writes.
    /// </summary>
    public sealed class OfficeVersionManager : IOfficeVersionManager
    {
        /// <summary>
        /// The first build of Excel with the focus cell menu.
        /// </summary>
        private static readonly Version _menuFocusCellVersion = new Version(16, 0, 17726);

        /// <inheritdoc />
        public PuOfficeApplicationVersion GetStrictOfficeVersionType(string version)
        {
            if (!Version.TryParse(version, out Version parsed))
            {
                return PuOfficeApplicationVersion.Unknown;
            }

            if (parsed.Major >= (int)PuOfficeApplicationVersion.Office2016)
            {
                return PuOfficeApplicationVersion.Office2016;
            }

            return Enum.IsDefined(typeof(PuOfficeApplicationVersion), parsed.Major) ? (PuOfficeApplicationVersion)parsed.Major : PuOfficeApplicationVersion.Unknown;
        }

        /// <inheritdoc />
        public bool SupportsMenuFocusCell(string version)
        {
            return Version.TryParse(version, out Version parsed) && parsed >= _menuFocusCellVersion;
        }

        /// <inheritdoc />
        public bool SupportsReadOnlyOperations()
        {
            return GetStrictOfficeVersionType(OfficeGlobals.Instance.PuOfficeApplication?.Version) >= PuOfficeApplicationVersion.Office2016;
        }
    }
}

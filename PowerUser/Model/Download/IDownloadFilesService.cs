using PuCommon.Model.Pattern;

namespace PowerUser.Model.Download
{
    /// <summary>
    /// Downloads files from the Power-user servers.
    /// </summary>
    public interface IDownloadFilesService
    {
        /// <summary>
        /// Downloads a file.
        /// </summary>
        /// <param name="relativeAddress">The address of the file, relative to the Power-user servers.</param>
        /// <param name="destinationFilePath">Where to save the file (its folder is created if missing).</param>
        /// <returns>Success, or the failure (server not reachable, file not found, ...).</returns>
        Result DownloadFile(string relativeAddress, string destinationFilePath);
    }
}

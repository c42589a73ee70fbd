/*
 * Downloads a file from the server address held by ServerManager into a ".download" file beside
 * the destination, then moves it over the destination. Web, IO, address and access errors are
 * logged, the temporary file is deleted and a failed Result is returned; other exceptions reach
 * the caller.
 */
using System;
using System.IO;
using System.Net;
using PowerUser.Model.Download;
using PowerUser.Model.Server;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Pattern;

namespace PowerUser.Model.DownloadFiles
{
    /// <summary>
    /// Downloads files from the Power-user servers (their address is a user setting) into a temporary file first,
    /// so that a failed download leaves no partial file.
    /// </summary>
    public sealed class DownloadFilesService : IDownloadFilesService
    {
        /// <inheritdoc />
        public Result DownloadFile(string relativeAddress, string destinationFilePath)
        {
            // For "C:\x\a.txt" the download goes to "C:\x\a.txt.download", in the same folder as
            // the destination.
            string temporaryFile = destinationFilePath + ".download";
            try
            {
                // A relative address is resolved against the server address; one that is absolute
                // replaces it.
                Uri address = new Uri(new Uri(ServerManager.Instance.ServerAddress), relativeAddress);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destinationFilePath)));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(address, temporaryFile);
                }

                // File.Move fails when the target exists, so the old file is deleted first.
                if (File.Exists(destinationFilePath))
                {
                    File.Delete(destinationFilePath);
                }

                File.Move(temporaryFile, destinationFilePath);
                LogHelper.Information($"Downloaded '{address}' to '{destinationFilePath}'");
                return Result.Success();
            }
            catch (Exception exception) when (exception is WebException || exception is IOException || exception is UriFormatException || exception is UnauthorizedAccessException)
            {
                LogHelper.Warning($"Download of '{relativeAddress}' failed: {exception.Message}");
                FileHelper.Delete(temporaryFile);
                return Result.Failure(exception);
            }
        }
    }
}

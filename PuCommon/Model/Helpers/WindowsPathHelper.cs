using System;
using System.Collections.Generic;
using System.IO;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Keeps paths in the user settings in a form that follows the user from one computer to another: the user's
    /// folders are written as their environment variables (%USERPROFILE%, %APPDATA%, ...), and read back as paths.
    /// </summary>
    public static class WindowsPathHelper
    {
        private static readonly string[] _aliases = { "%LOCALAPPDATA%", "%APPDATA%", "%USERPROFILE%" };

        /// <summary>
        /// Writes a path with the environment variable of the user folder it starts with, e.g.
        /// "C:\Users\me\Documents\a.xltx" as "%USERPROFILE%\Documents\a.xltx".
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>The path with its alias; the path itself when it is in no user folder.</returns>
        public static string SetPathAlias(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }

            foreach (KeyValuePair<string, string> alias in GetAliasFolders())
            {
                if (path.StartsWith(alias.Value + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(path, alias.Value, StringComparison.OrdinalIgnoreCase))
                {
                    return alias.Key + path.Substring(alias.Value.Length);
                }
            }

            return path;
        }

        /// <summary>
        /// Reads a path written by <see cref="SetPathAlias"/>: replaces the environment variables by their folders.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>The path; empty for none.</returns>
        public static string NormalizePath(string path)
        {
            return string.IsNullOrEmpty(path) ? string.Empty : Environment.ExpandEnvironmentVariables(path);
        }

        private static IEnumerable<KeyValuePair<string, string>> GetAliasFolders()
        {
            foreach (string alias in _aliases)
            {
                string folder = Environment.ExpandEnvironmentVariables(alias);
                if (folder != alias && !string.IsNullOrEmpty(folder))
                {
                    yield return new KeyValuePair<string, string>(alias, folder.TrimEnd(Path.DirectorySeparatorChar));
                }
            }
        }
    }
}

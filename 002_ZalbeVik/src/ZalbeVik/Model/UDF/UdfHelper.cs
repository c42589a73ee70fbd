/*
 * Registers and unregisters the Excel XLL add-ins for user defined functions and their
 * intellisense companion through OPEN values under the current user's Excel Options registry key,
 * whose path includes the running Excel version. The XLL files are expected next to the executing
 * assembly, and the 32- or 64-bit file name is chosen from the Excel product code. Installing adds
 * the next free OPEN, OPEN1, OPEN2 value holding /R "path". The check methods compare normalized
 * values against that same string. Removal deletes the first string value whose normalized text
 * contains the normalized path.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using PuCommon.Model.Logging;
using SelveRel.Excel;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.UDF
{
    /// <summary>Utility class for user defined functions.</summary>
    internal static class UdfHelper
    {
        // The bitness of the Excel application.
        private enum BinaryType
        {
            x32 = 32,
            x64 = 64
        }

        /// <summary>Prefix of the registry value.</summary>
        private const string UDF_PATH_REG_VALUE_NAME = "OPEN";

        /// <summary>Format string of the XLOPTIONS registry key.</summary>
        private const string UDF_REG_KEY_FORMAT = @"SOFTWARE\Microsoft\Office\{0}\Excel\Options";

        /// <summary>
        /// True only when an OPEN value already points at the bitness-specific UDF XLL beside this
        /// assembly.
        /// </summary>
        public static bool IsUdfAddInInstalled(IExcelApplication excelApplication)
        {
            return IsOpenPathExists(excelApplication, GetUdfXllName(excelApplication));
        }

        public static bool IsUdfIntellisenseAddInInstalled(IExcelApplication excelApplication)
        {
            return IsOpenPathExists(excelApplication, GetUdfIntellisenseXllName(excelApplication));
        }

        /// <summary>
        /// Check if OPEN registry key for UDF exists.
        /// </summary>
        private static bool IsOpenPathExists(IExcelApplication excelApplication, string xllFileName)
        {
            // Determine the xll path
            string executingPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            // Without a directory no XLL path can be built, so the add-in is reported as not
            // installed.
            if (executingPath == null)
                return false;

            // If bitness detection failed the file name is empty, and the path is just the
            // assembly directory.
            string xllPath = Path.Combine(executingPath, xllFileName);
            
            // Retrieve the key
            string xlOptionsRegKeyPath = GetUdfRegKey(excelApplication);

            // A missing Options key means Excel has no registered add-ins, which counts as not
            // installed.
            using (var xlOptionsRegKey = Registry.CurrentUser.OpenSubKey(xlOptionsRegKeyPath, true))
            {
                if (xlOptionsRegKey == null)
                    return false;

                // Every OPEN-prefixed value is compared with the exact /R "path" string that
                // installation writes, after both sides are lowercased and have doubled
                // backslashes collapsed.
                return xlOptionsRegKey.GetValueNames()
                    .Where((n) => n.StartsWith(UDF_PATH_REG_VALUE_NAME))
                    .Any((openValue) => NormalizeXllPath(xlOptionsRegKey.GetValue(openValue)?.ToString()) == NormalizeXllPath(GetOpenValuePath(xllPath)));
            }
        }

        /// <summary>
        /// GetS the path for the OPEN value in the registry.
        /// </summary>
        private static string GetOpenValuePath(string xllPath)
        {
           // Excel's OPEN format: the /R switch followed by the quoted full path, e.g.
           // C:\AddIn\x.xll becomes /R "C:\AddIn\x.xll".
           return $@"/R ""{xllPath}""";
        }

        /// <summary>
        /// Registers the UDF XLL only if the file really exists beside the assembly; otherwise it
        /// logs a warning and changes nothing.
        /// </summary>
        public static void InstallUdf(IExcelApplication excelApplication)
        {
            var executingPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (executingPath == null)
            {
                LogHelper.Warning("Install UDF: Local path of executing assembly was not found");
                return;
            }

            var xllPath = Path.Combine(executingPath, GetUdfXllName(excelApplication));
            if (!File.Exists(xllPath))
            {
                LogHelper.Warning("Install UDF: XLL file was not found at '" + xllPath + "'");
                return;
            }

            LogHelper.Information("Install UDF");
            AddUdfAddInInRegistry(excelApplication, xllPath);
        }

        /// <summary>
        /// Unlike InstallUdf, this registers the path without checking that the file exists.
        /// </summary>
        public static void InstallUdfIntellisense(IExcelApplication excelApplication)
        {
            var executingPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (executingPath == null)
            {
                LogHelper.Warning("Install UDF intellisense: Local path of executing assembly was not found");
                return;
            }

            LogHelper.Information("Install UDF intellisense");
            AddUdfAddInInRegistry(excelApplication, Path.Combine(executingPath, GetUdfIntellisenseXllName(excelApplication)));
        }

        /// <summary>
        /// Appends a new OPEN value and leaves existing ones untouched, so calling it twice
        /// registers the same XLL twice.
        /// </summary>
        private static void AddUdfAddInInRegistry(IExcelApplication excelApplication, string xllPath)
        {
            // Determine the registry key of the UDF
            string regKeyPath = GetUdfRegKey(excelApplication);

            // Retrieve the key
            using (RegistryKey xlOptionsKey = Registry.CurrentUser.OpenSubKey(regKeyPath, true))
            {
                // The Options key is only opened, never created, so a version Excel has not yet
                // written aborts the install with an error.
                if (xlOptionsKey == null)
                {
                    LogHelper.Error(
                        $"Failed ot install the UDF addin '{xllPath}': REG key does not exist: {regKeyPath}");
                    return;
                }

                // Find all OPEN values in the key
                var openValues = xlOptionsKey.GetValueNames().Where((n) => n.StartsWith(UDF_PATH_REG_VALUE_NAME)).ToList();

                // Determine the number of the last value
                int lastIndex = -1;
                // The plain name "OPEN" counts as index 0, "OPENn" as n, and names with other
                // suffixes are ignored. Example: OPEN, OPEN1, OPEN3 give lastIndex 3, so the new
                // name is OPEN4. With no OPEN values lastIndex stays -1 and the new name is just
                // OPEN, and a lone OPEN yields OPEN1.
                foreach (var ov in openValues)
                {
                    if (int.TryParse(ov.Substring(UDF_PATH_REG_VALUE_NAME.Length), out var ovIndex))
                    {
                        if (ovIndex > lastIndex)
                            lastIndex = ovIndex;
                    }
                    else if (string.IsNullOrWhiteSpace(ov.Substring(UDF_PATH_REG_VALUE_NAME.Length)))
                        lastIndex = Math.Max(lastIndex, 0);
                }

                // Determine the number of the new value
                string newValName = $"{UDF_PATH_REG_VALUE_NAME}{(lastIndex == -1 ? "" : (lastIndex + 1).ToString())}";

                // Add the new value for UDFs
                xlOptionsKey.SetValue(newValName, GetOpenValuePath(xllPath));
            }
        }

        /// <summary>
        /// Uninstall the UDF intellisense addin.
        /// </summary>
        public static void UninstallUdfIntellisense(IExcelApplication excelApplication)
        {
            // The name is computed first so a bitness warning is logged even when the assembly
            // path is missing.
            var xllFileName = GetUdfIntellisenseXllName(excelApplication);

            var executingPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (executingPath == null)
            {
                LogHelper.Warning("Uninstall UDF intellisense: Local path of executing assembly was not found");
                return;
            }

            LogHelper.Information("Uninstall UDF intellisense");
            RemoveUdfAddInFromRegistry(excelApplication, Path.Combine(executingPath, xllFileName));
        }

        /// <summary>
        /// Removes Udf addin from registry with xll path.
        /// </summary>
        /// <param name="excelApplication"></param>
        /// <param name="xllPath"></param>
        public static void RemoveUdfAddInFromRegistry(IExcelApplication excelApplication, string xllPath)
        {
            // Any registry or access exception is logged and swallowed, so callers never see a
            // failure.
            try
            {
                LogHelper.Debug("Remove udf addin from registry with xll path: " + xllPath);

                string regKeyPath = GetUdfRegKey(excelApplication);

                using (RegistryKey xlOptionsKey = Registry.CurrentUser.OpenSubKey(regKeyPath, true))
                {
                    // A missing key or one with no values leaves nothing to remove.
                    string[] valueNames = xlOptionsKey?.GetValueNames();
                    if (valueNames == null || valueNames.Length == 0)
                        return;

                    // The search looks at every value name, not only OPEN-prefixed ones.
                    var normXllPath = NormalizeXllPath(xllPath);

                    foreach (string valueName in valueNames)
                    {
                        // GetValueKind is checked first so only string values are read and
                        // compared.
                        if (xlOptionsKey.GetValueKind(valueName) == RegistryValueKind.String)
                        {
                            string value = xlOptionsKey.GetValue(valueName) as string;
                            // Contains is used because the stored value wraps the path as /R
                            // "path", so it never equals the bare path.
                            if (!string.IsNullOrEmpty(value) && NormalizeXllPath(value).Contains(normXllPath))
                            {
                                xlOptionsKey.DeleteValue(valueName);
                                // Only the first matching value is deleted, and duplicate
                                // registrations stay.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Gets the Xl options registry path.
        /// </summary>
        private static string GetUdfRegKey(IExcelApplication excelApplication)
        {
            // Example: Version "16.0" gives SOFTWARE\Microsoft\Office\16.0\Excel\Options.
            return string.Format(UDF_REG_KEY_FORMAT, excelApplication.Version);
        }

        /// <summary>
        /// Normalize xll path for comparing.
        /// </summary>
        private static string NormalizeXllPath(string xllPath)
        {
            // Collapses doubled backslashes, as found in escaped paths, and lowercases so the
            // comparison ignores case. Null passes through as null.
            return xllPath?.Replace(@"\\", @"\").ToLower();
        }

        public static string GetUdfXllName(IExcelApplication excelApplication)
        {
            var appBitness = GetApplicationBitness(excelApplication);

            // An empty name is returned rather than null, so callers that combine it into a path
            // still get a string.
            if (appBitness == null)
            {
                LogHelper.Warning("Could not detect if Excel version is the 32 or a 64 bits. Therefore, the user defined functions have not been loaded.");
                return string.Empty;
            }

            // Any bitness other than x32, which here can only be x64, selects the 64-bit file.
            return appBitness == BinaryType.x32
                ? ConstantsExcel.UDF
                : ConstantsExcel.UDF_64;
        }

        public static string GetUdfIntellisenseXllName(IExcelApplication excelApplication)
        {
            var appBitness = GetApplicationBitness(excelApplication);

            if (appBitness == null)
            {
                LogHelper.Warning("Could not detect if Excel version is the 32 or a 64 bits. Therefore, the user defined functions have not been loaded.");
                return string.Empty;
            }

            return appBitness == BinaryType.x32
                ? ConstantsExcel.UDF_INTELLISENSE
                : ConstantsExcel.UDF_INTELLISENSE_64;
        }

        /// <summary>
        /// Returns null when Excel reports no product code, and callers treat that as unknown
        /// bitness.
        /// </summary>
        private static BinaryType? GetApplicationBitness(IExcelApplication excelApplication)
        {
            var productCode = excelApplication.ProductCode;
            // The first character of the fourth hyphen-separated group decides: with
            // "AAAA-BBBB-CCCC-1DDD-EEEE" it is 1, giving x64, and any other digit gives x32. The
            // code expects at least four groups and a digit at that position.
            return string.IsNullOrEmpty(productCode)
                ? (BinaryType?)null
                : (Convert.ToInt32(productCode.Split('-')[3][0].ToString()) == 1 ? BinaryType.x64 : BinaryType.x32);
        }
    }
}

using System;
using System.Linq;
using System.Security;
using Microsoft.Win32;
using PowerUser.Model.Office;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;
using SelveRel.Office;

namespace PowerUser.Model.PuRegistry
{
    /// <summary>
    /// Reads and writes the options that Office keeps in the registry of the user (HKEY_CURRENT_USER\Software\Microsoft\Office\&lt;version&gt;).
    /// </summary>
    public static class OfficeRegistry
    {
        private const string RENDER_FOR_MONITOR_DPI = "RenderForMonitorDpi";

        /// <summary>
        /// Writes in the log the options of an Office application.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="version">The version of Office.</param>
        public static void LogOfficeOptionsKey(OfficeApplication application, PuOfficeApplicationVersion version)
        {
            string keyName = GetOptionsKeyName(application, version);
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
                {
                    if (key == null)
                    {
                        LogHelper.Information($"No Office options in HKCU\\{keyName}");
                        return;
                    }

                    string values = string.Join(", ", key.GetValueNames().Select(name => $"{name}={key.GetValue(name)}"));
                    LogHelper.Information($"Office options HKCU\\{keyName}: {values}");
                }
            }
            catch (Exception exception) when (exception is SecurityException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, string.Empty, true);
            }
        }

        /// <summary>
        /// Gets the folder of the user templates that Office uses (set in its options).
        /// </summary>
        /// <param name="location">The folder, with environment variables expanded.</param>
        /// <param name="version">The version of Office.</param>
        /// <returns>True if Office has the folder in its options.</returns>
        public static bool TryGetUserTemplatesFolderLocation(out string location, PuOfficeApplicationVersion version)
        {
            location = GetValue(GetCommonKeyName(version) + "\\General", "UserTemplates") as string;
            if (string.IsNullOrWhiteSpace(location))
            {
                location = null;
                return false;
            }

            location = Environment.ExpandEnvironmentVariables(location);
            return true;
        }

        /// <summary>
        /// Gets how Word renders for the monitors (its option, else the common Office option).
        /// </summary>
        /// <param name="version">The version of Office.</param>
        /// <returns>The rendering.</returns>
        public static RenderForMonitorDpi GetWordOptionRenderForMonitorDpiValue(PuOfficeApplicationVersion version)
        {
            return GetRenderForMonitorDpi(OfficeApplication.Word, version);
        }

        /// <summary>
        /// Gets how Excel renders for the monitors (its option, else the common Office option).
        /// </summary>
        /// <param name="version">The version of Office.</param>
        /// <returns>The rendering.</returns>
        public static RenderForMonitorDpi GetExcelOptionRenderForMonitorDpiValue(PuOfficeApplicationVersion version)
        {
            return GetRenderForMonitorDpi(OfficeApplication.Excel, version);
        }

        /// <summary>
        /// Gets the key of the common options of a version of Office.
        /// </summary>
        /// <param name="version">The version of Office.</param>
        /// <returns>The key name, below HKEY_CURRENT_USER.</returns>
        internal static string GetCommonKeyName(PuOfficeApplicationVersion version)
        {
            return $"Software\\Microsoft\\Office\\{(int)version}.0\\Common";
        }

        /// <summary>
        /// Reads a value of a key of the user (null if missing or not readable).
        /// </summary>
        /// <param name="keyName">The key name, below HKEY_CURRENT_USER.</param>
        /// <param name="valueName">The value name.</param>
        /// <returns>The value.</returns>
        internal static object GetValue(string keyName, string valueName)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
                {
                    return key?.GetValue(valueName);
                }
            }
            catch (Exception exception) when (exception is SecurityException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, string.Empty, true);
                return null;
            }
        }

        /// <summary>
        /// Writes a number value of a key of the user (the key is created if missing; a failure is logged).
        /// </summary>
        /// <param name="keyName">The key name, below HKEY_CURRENT_USER.</param>
        /// <param name="valueName">The value name.</param>
        /// <param name="value">The value.</param>
        internal static void SetValue(string keyName, string valueName, int value)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    key?.SetValue(valueName, value, RegistryValueKind.DWord);
                }
            }
            catch (Exception exception) when (exception is SecurityException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, string.Empty, true);
            }
        }

        /// <summary>
        /// Gets the key of the options of an Office application.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="version">The version of Office.</param>
        /// <returns>The key name, below HKEY_CURRENT_USER.</returns>
        internal static string GetOptionsKeyName(OfficeApplication application, PuOfficeApplicationVersion version)
        {
            return $"Software\\Microsoft\\Office\\{(int)version}.0\\{application}\\Options";
        }

        private static RenderForMonitorDpi GetRenderForMonitorDpi(OfficeApplication application, PuOfficeApplicationVersion version)
        {
            object value = GetValue(GetOptionsKeyName(application, version), RENDER_FOR_MONITOR_DPI) ?? GetValue(GetCommonKeyName(version), RENDER_FOR_MONITOR_DPI);

            // 0: optimize for compatibility (Office renders at the DPI of the main monitor); 1 or missing: best appearance on every monitor.
            return value is int number && number == 0 ? RenderForMonitorDpi.MaxDpi : RenderForMonitorDpi.WhateverMonitorDPi;
        }
    }
}

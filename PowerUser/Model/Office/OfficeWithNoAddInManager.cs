using System;
using Microsoft.Win32;
using PuCommon.Model.Logging;
using SelveRel.Office;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// Keeps the Power-user add-in of an Office application from loading while it lives: an Office instance started
    /// meanwhile (to open or convert a file out of sight) runs without Power-user. The add-in loads again afterwards.
    /// </summary>
    public sealed class OfficeWithNoAddInManager : IDisposable
    {
        private const string LOAD_BEHAVIOR = "LoadBehavior";

        /// <summary>
        /// Office does not load an add-in whose load behaviour is 0.
        /// </summary>
        private const int DO_NOT_LOAD = 0;

        private readonly string _addInKeyName;
        private readonly object _loadBehavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeWithNoAddInManager"/> class: the add-in won't load until disposal.
        /// </summary>
        /// <param name="application">The Office application.</param>
        public OfficeWithNoAddInManager(OfficeApplication application)
        {
            _addInKeyName = $"Software\\Microsoft\\Office\\{application}\\Addins\\PowerUser.{application}";
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_addInKeyName, true))
                {
                    _loadBehavior = key?.GetValue(LOAD_BEHAVIOR);
                    if (_loadBehavior != null)
                    {
                        key.SetValue(LOAD_BEHAVIOR, DO_NOT_LOAD, RegistryValueKind.DWord);
                    }
                }
            }
            catch (Exception exception) when (exception is System.Security.SecurityException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, string.Empty, true);
            }
        }

        /// <summary>
        /// Lets the add-in load again (its load behaviour is restored).
        /// </summary>
        public void Dispose()
        {
            if (_loadBehavior == null)
            {
                return;
            }

            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(_addInKeyName, true))
                {
                    key?.SetValue(LOAD_BEHAVIOR, _loadBehavior, RegistryValueKind.DWord);
                }
            }
            catch (Exception exception) when (exception is System.Security.SecurityException || exception is UnauthorizedAccessException)
            {
                LogHelper.Error(exception, string.Empty, true);
            }
        }
    }
}

using System;
using SelveRel.Excel;

namespace PowerUser.Model.Excel
{
    /// <summary>
    /// Stops Excel from redrawing its screen while many changes are made, and lets it redraw again when disposed.
    /// </summary>
    public sealed class ScreenFreezer : IDisposable
    {
        private readonly IExcelApplication _application;
        private readonly bool _screenUpdating;

        private ScreenFreezer(IExcelApplication application)
        {
            _application = application;
            if (_application != null)
            {
                _screenUpdating = _application.ScreenUpdating;
                _application.ScreenUpdating = false;
            }
        }

        /// <summary>
        /// Stops Excel from redrawing its screen until the returned object is disposed.
        /// </summary>
        /// <param name="application">The Excel application.</param>
        /// <returns>The object that restores the redrawing when disposed.</returns>
        public static IDisposable FreezeScreen(IExcelApplication application)
        {
            return new ScreenFreezer(application);
        }

        /// <summary>
        /// Restores the redrawing of the screen as it was.
        /// </summary>
        public void Dispose()
        {
            if (_application != null)
            {
                _application.ScreenUpdating = _screenUpdating;
            }
        }
    }
}

using System;

namespace PowerUser.Model.Office.Theme
{
    /// <summary>
    /// The subscription of an observer to the <see cref="OfficeThemeWatcher"/>: disposing it ends it (once).
    /// </summary>
    internal sealed class OfficeThemeSubscription : IDisposable
    {
        private Action _unsubscribe;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeThemeSubscription"/> class.
        /// </summary>
        /// <param name="unsubscribe">What ends the subscription.</param>
        public OfficeThemeSubscription(Action unsubscribe)
        {
            _unsubscribe = unsubscribe;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            _unsubscribe?.Invoke();
            _unsubscribe = null;
        }
    }
}

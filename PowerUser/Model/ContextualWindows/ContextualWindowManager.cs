using System;
using PowerUser.Views.Contextual;

namespace PowerUser.Model.ContextualWindows
{
    /// <summary>
    /// Shows the contextual windows, one at a time: a new window closes the one shown before.
    /// </summary>
    public class ContextualWindowManager : IContextualWindowManager
    {
        private BaseWindowContextual _currentWindow;

        /// <inheritdoc />
        public void ShowContextualWindow(BaseWindowContextual window)
        {
            if (_currentWindow != null && !ReferenceEquals(_currentWindow, window))
            {
                _currentWindow.Closed -= OnWindowClosed;
                _currentWindow.Close();
            }

            _currentWindow = window;
            window.Closed += OnWindowClosed;
            window.ShowContextual();
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            if (ReferenceEquals(sender, _currentWindow))
            {
                _currentWindow = null;
            }
        }
    }
}

using System;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using PowerUser.Model.Office;

namespace PowerUser.ViewModels.Contextual
{
    /// <summary>
    /// The base of the view models of the contextual windows (small windows shown beside a cell, a chart, a shape).
    /// </summary>
    public abstract class BaseWindowContextualViewModel : ViewModelBase
    {
        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="colorProvider">The colour picker of the application.</param>
        protected BaseWindowContextualViewModel(IOfficeColorProvider colorProvider)
        {
        }

        /// <summary>
        /// Gets or sets the action that closes the window.
        /// </summary>
        public Action Close { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the window can be closed now.
        /// </summary>
        public bool CanClose { get; set; }

        /// <summary>
        /// Called once the window is shown: takes the colours of the document.
        /// </summary>
        public void OnShown()
        {
            UpdateColors();
        }

        /// <summary>
        /// Called before the window closes.
        /// </summary>
        public virtual void BeforeClose()
        {
        }

        /// <summary>
        /// Takes the colours of the document.
        /// </summary>
        protected abstract void UpdateColors();

        /// <summary>
        /// Sets a property and tells the view when its value changes.
        /// </summary>
        /// <typeparam name="T">The type of the property.</typeparam>
        /// <param name="field">The field of the property.</param>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>True if the value changed.</returns>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return Set(ref field, value, propertyName);
        }

        /// <summary>
        /// Writes the choices of the window to the document.
        /// </summary>
        protected abstract void Update();
    }
}

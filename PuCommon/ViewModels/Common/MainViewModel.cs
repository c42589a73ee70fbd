using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using PuCommon.Model.Actions;

namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// The base of the view models: notifies the changes of its properties, creates its commands, and closes its
    /// view through <see cref="Close"/>, which the view sets.
    /// </summary>
    public abstract class MainViewModel : INotifyPropertyChanged
    {
        private ICommand _cancelCommand;

        /// <summary>
        /// Raised when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Closes the view; the view sets it. Null while no view is shown.
        /// </summary>
        public Action Close { get; set; }

        /// <summary>
        /// Closes the view without doing anything else.
        /// </summary>
        public ICommand CancelCommand => _cancelCommand ?? (_cancelCommand = RelayCommandFactory.CreateRelayCommand(() => Close?.Invoke()));

        /// <summary>
        /// True when the view model runs in a designer, not in the add-in.
        /// </summary>
        public bool IsInDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        /// <summary>
        /// Creates the commands of the view model.
        /// </summary>
        protected RelayCommandFactory RelayCommandFactory => RelayCommandFactory.Default;

        /// <summary>
        /// Sets a property's field and, when the value changes, notifies the change.
        /// </summary>
        /// <typeparam name="T">The type of the property.</typeparam>
        /// <param name="field">The field.</param>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">The name of the property; the caller's name when not given.</param>
        /// <returns>True when the value changed.</returns>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            RaisePropertyChangedMvvmLight(propertyName);
            return true;
        }

        /// <summary>
        /// Notifies that a property changed.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        protected void RaisePropertyChangedMvvmLight(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

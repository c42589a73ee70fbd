// Stand-in for MVVM Light's GalaSoft.MvvmLight.ViewModelBase (the package is not served here).
namespace GalaSoft.MvvmLight
{
    /// <summary>
    /// The base of the view models: an observable object.
    /// </summary>
    public abstract class ViewModelBase : ObservableObject
    {
        /// <summary>
        /// Whether the view model runs inside a designer (Windows Forms' design-time flag) rather than in the application.
        /// </summary>
        public bool IsInDesignMode => System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;
    }
}

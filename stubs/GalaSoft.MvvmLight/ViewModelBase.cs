// Stand-in for MVVM Light's GalaSoft.MvvmLight.ViewModelBase (the package is not served here).
namespace GalaSoft.MvvmLight
{
    /// <summary>
    /// The base of the view models: an observable object.
    /// </summary>
    public abstract class ViewModelBase : ObservableObject
    {
    }
}

using OnsetApp.UI.Models;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// The root of the view models; pages that take any view model take this type.
    /// </summary>
    public abstract class ViewModelBase : ObservableObject
    {
    }
}

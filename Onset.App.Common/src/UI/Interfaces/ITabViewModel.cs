namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The view model of the tabbed main page; told the index of the tab that became current.
    /// </summary>
    public interface ITabViewModel
    {
        void OnPagechanged(int selectedPageIndex);
    }
}

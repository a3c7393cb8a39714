using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OnsetApp.UI.Enums;
using Xamarin.Forms;
using DisplayType = OnsetApp.UI.Services.NavigationService.DisplayType;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Navigation by view model: each view model type (or popup key) is mapped to the page that
    /// shows it; the page is built, bound to the view model from the container and shown as the
    /// display type says.
    /// </summary>
    public interface INavigationService
    {
        INavigationService InitializeNavigation(List<NavigationTabPage> tabPages);

        Page GetMainPage();

        INavigationService ConfigureMapping(Type viewModelType, Type pageType);

        INavigationService ConfigureMapping(string key, Type pageType);

        Task<bool> NavigateToAsync<TViewModel>(DisplayType displayType = default);

        Task<bool> NavigateToAsync<TViewModel>(object parameter, DisplayType displayType = default);

        Task<bool> NavigateToAsync(string key, DisplayType displayType, object parameter);

        Task NavigateBack();

        Task RemoveModalPageAsync();

        Task PopToRoot();

        Task HideDialog();

        void JumpToSection(Section section);
    }
}

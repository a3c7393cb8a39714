using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace OnsetApp.UI.Services
{
    /// <summary>
    /// Shows pages by view model type or popup key. A page is built with the navigation parameter
    /// (or its view model) when its constructor takes one, bound to the view model resolved from the
    /// container, and shown: popup pages on the popup stack, others pushed or shown modally.
    /// </summary>
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// How a page is shown. Modal (the default) covers the app; Page, Push and Sync push the page
        /// on the current navigation stack; FullScreen shows it modally without a navigation bar.
        /// Popup pages always go on the popup stack; another page shown as a Popup is a modal one
        /// (its view model closes it as such: RegisterPageViewModel removes the modal page).
        /// </summary>
        public enum DisplayType
        {
            Modal = 0,
            Page = 1,
            Push = Page,
            Sync = Page,
            Popup = Modal,
            FullScreen = 3
        }

        private readonly Dictionary<Type, Type> _viewModelMappings = new Dictionary<Type, Type>();
        private readonly Dictionary<string, Type> _keyMappings = new Dictionary<string, Type>();
        private readonly List<NavigationTabPage> _tabPages = new List<NavigationTabPage>();
        private TabbedPage _mainPage;
        private bool _mainPageInitialized;

        public INavigationService ConfigureMapping(Type viewModelType, Type pageType)
        {
            _viewModelMappings[viewModelType] = pageType;
            return this;
        }

        public INavigationService ConfigureMapping(string key, Type pageType)
        {
            _keyMappings[key] = pageType;
            return this;
        }

        public INavigationService InitializeNavigation(List<NavigationTabPage> tabPages)
        {
            _tabPages.Clear();
            _tabPages.AddRange(tabPages);
            _mainPage = null;
            _mainPageInitialized = false;
            return this;
        }

        /// <summary>
        /// The tabbed main page: the untitled entry gives its page type and view model, each titled
        /// entry a tab (its page in a navigation page). The main view model is initialized once the
        /// page is the application's main page.
        /// </summary>
        public Page GetMainPage()
        {
            if (_mainPage != null) return _mainPage;

            var mainEntry = _tabPages.FirstOrDefault(t => string.IsNullOrEmpty(t.Title));
            var mainViewModel = mainEntry?.ViewModel != null ? Resolve(mainEntry.ViewModel) : null;
            _mainPage = mainEntry?.Page != null && typeof(TabbedPage).IsAssignableFrom(mainEntry.Page)
                ? (TabbedPage)CreatePage(mainEntry.Page, mainViewModel, null)
                : new TabbedPage();
            if (mainViewModel != null)
            {
                _mainPage.BindingContext = mainViewModel;
                AttachLifecycle(_mainPage, mainViewModel);
            }

            var tabViewModels = new List<BaseViewModel>();
            foreach (var entry in _tabPages.Where(t => t != mainEntry))
            {
                var viewModel = entry.ViewModel != null ? Resolve(entry.ViewModel) : null;
                var page = CreatePage(entry.Page, viewModel, null);
                page.Title = entry.Title;
                if (viewModel != null)
                {
                    page.BindingContext = viewModel;
                    AttachLifecycle(page, viewModel);
                }
                if (viewModel is BaseViewModel baseViewModel) tabViewModels.Add(baseViewModel);
                _mainPage.Children.Add(new NavigationPage(page) { Title = entry.Title, IconImageSource = entry.Icon });
            }

            _mainPage.CurrentPageChanged += (s, e) =>
            {
                if (_mainPage.BindingContext is ITabViewModel tabViewModel)
                    tabViewModel.OnPagechanged(_mainPage.Children.IndexOf(_mainPage.CurrentPage));
            };

            async void InitializeMainPage()
            {
                if (_mainPageInitialized) return;
                _mainPageInitialized = true;
                try
                {
                    if (mainViewModel is BaseViewModel main)
                        await main.InitializeAsync(null);
                    foreach (var viewModel in tabViewModels)
                        await viewModel.InitializeAsync(null);
                }
                catch (Exception ex)
                {
                    ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(GetMainPage));
                }
            }
            // On the phone the page appears when it is shown; the application's MainPage being set
            // to it counts too, whichever comes first.
            _mainPage.Appearing += (s, e) => InitializeMainPage();
            var application = Application.Current;
            if (application != null)
            {
                void OnApplicationPropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
                {
                    if (e.PropertyName != nameof(Application.MainPage) || application.MainPage != _mainPage) return;
                    application.PropertyChanged -= OnApplicationPropertyChanged;
                    InitializeMainPage();
                }
                application.PropertyChanged += OnApplicationPropertyChanged;
            }
            return _mainPage;
        }

        public Task<bool> NavigateToAsync<TViewModel>(DisplayType displayType = default)
        {
            return NavigateToAsync<TViewModel>(null, displayType);
        }

        public async Task<bool> NavigateToAsync<TViewModel>(object parameter, DisplayType displayType = default)
        {
            if (!_viewModelMappings.TryGetValue(typeof(TViewModel), out var pageType))
                throw new KeyNotFoundException($"No page is mapped to {typeof(TViewModel).Name}");
            var viewModel = Resolve(typeof(TViewModel));
            return await ShowAsync(pageType, viewModel, parameter, displayType);
        }

        /// <summary>
        /// Shows the page mapped to a key; the parameter goes to its constructor and, when the page
        /// has no binding context of its own, becomes its binding context.
        /// </summary>
        public async Task<bool> NavigateToAsync(string key, DisplayType displayType, object parameter)
        {
            if (key == null || !_keyMappings.TryGetValue(key, out var pageType))
                throw new KeyNotFoundException($"No page is mapped to the key {key}");
            return await ShowAsync(pageType, null, parameter, displayType);
        }

        /// <summary>
        /// Goes back one step: the popup on top, else the page on top of the current stack, else
        /// the modal page on top.
        /// </summary>
        public async Task NavigateBack()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAsync();
                return;
            }
            var navigation = CurrentNavigation;
            if (navigation != null && navigation.NavigationStack.Count > 1)
            {
                await navigation.PopAsync();
                return;
            }
            await RemoveModalPageAsync();
        }

        public async Task RemoveModalPageAsync()
        {
            var root = RootNavigation;
            if (root != null && root.ModalStack.Count > 0)
                await root.PopModalAsync();
        }

        /// <summary>
        /// Closes every popup and modal page and goes back to the first page of the current tab.
        /// </summary>
        public async Task PopToRoot()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAllAsync();
            var root = RootNavigation;
            while (root != null && root.ModalStack.Count > 0)
                await root.PopModalAsync();
            var navigation = CurrentNavigation;
            if (navigation != null && navigation.NavigationStack.Count > 1)
                await navigation.PopToRootAsync();
        }

        public async Task HideDialog()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAsync();
        }

        public void JumpToSection(Section section)
        {
            var index = (int)section;
            if (_mainPage != null && index < _mainPage.Children.Count)
                _mainPage.CurrentPage = _mainPage.Children[index];
        }

        private static INavigation RootNavigation => Application.Current?.MainPage?.Navigation;

        /// <summary>
        /// The stack new pages are pushed on: the navigation page shown modally on top, else the
        /// current tab's.
        /// </summary>
        private INavigation CurrentNavigation
        {
            get
            {
                var root = RootNavigation;
                if (root == null) return null;
                if (root.ModalStack.LastOrDefault() is Page modal)
                    return modal is NavigationPage ? modal.Navigation : null;
                if (Application.Current.MainPage is TabbedPage tabbed && tabbed.CurrentPage is NavigationPage current)
                    return current.Navigation;
                return Application.Current.MainPage is NavigationPage ? root : null;
            }
        }

        private async Task<bool> ShowAsync(Type pageType, object viewModel, object parameter, DisplayType displayType)
        {
            try
            {
                var page = CreatePage(pageType, viewModel, parameter);
                if (viewModel != null)
                {
                    page.BindingContext = viewModel;
                    AttachLifecycle(page, viewModel);
                }
                else if (page.BindingContext == null && parameter != null)
                {
                    page.BindingContext = parameter;
                }

                var root = RootNavigation ?? throw new InvalidOperationException("The application has no main page to navigate from");
                if (page is PopupPage popup)
                {
                    await PopupNavigation.Instance.PushAsync(popup);
                }
                else if (displayType == DisplayType.Page)
                {
                    var navigation = CurrentNavigation;
                    if (navigation != null)
                        await navigation.PushAsync(page);
                    else
                        await root.PushModalAsync(new NavigationPage(page));
                }
                else if (displayType == DisplayType.Modal)
                {
                    await root.PushModalAsync(new NavigationPage(page));
                }
                else
                {
                    await root.PushModalAsync(page);
                }

                if (viewModel is BaseViewModel baseViewModel)
                    await baseViewModel.InitializeAsync(parameter);
                return true;
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, $"Navigation to {pageType.Name} failed: {ex.Message}", ex.ToString(), nameof(ShowAsync));
                return false;
            }
        }

        private static object Resolve(Type viewModelType)
        {
            return Bootstrapper.Container.GetInstance(viewModelType);
        }

        /// <summary>
        /// A constructor with one parameter gets the navigation parameter, or the view model when
        /// that is what it takes; otherwise the parameterless constructor is used.
        /// </summary>
        private static Page CreatePage(Type pageType, object viewModel, object parameter)
        {
            var constructors = pageType.GetConstructors();
            foreach (var constructor in constructors.Where(c => c.GetParameters().Length == 1))
            {
                var parameterType = constructor.GetParameters()[0].ParameterType;
                if (parameter != null && parameterType.IsInstanceOfType(parameter))
                    return (Page)constructor.Invoke(new[] { parameter });
                if (viewModel != null && parameterType != typeof(object) && parameterType.IsInstanceOfType(viewModel))
                    return (Page)constructor.Invoke(new[] { viewModel });
                if (parameterType == typeof(object))
                    return (Page)constructor.Invoke(new[] { parameter ?? viewModel });
            }
            if (constructors.Any(c => c.GetParameters().Length == 0))
                return (Page)Activator.CreateInstance(pageType);
            throw new MissingMethodException($"{pageType.Name} has no constructor that takes the navigation parameter");
        }

        private static void AttachLifecycle(Page page, object viewModel)
        {
            if (!(viewModel is BaseViewModel baseViewModel)) return;
            page.Appearing += (s, e) => baseViewModel.OnAppearing();
            page.Disappearing += (s, e) => baseViewModel.OnDisAppearing();
        }
    }
}

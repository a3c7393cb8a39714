// Stand-in for Xamarin.Forms.Platform.Android's Platform (the renderers are not usable here): the
// app's modal navigation and page lifecycle without a screen. It keeps the modal stack, sends
// Appearing/Disappearing as the shown page changes (the main page, a modal pushed or popped, a
// tab or navigation page moving to another child), marks a page that has appeared as having its
// platform (so the alerts it defers are shown), and keeps the alerts, action sheets and prompts
// that pages show: each stays open until answered through its SetResult, as it waits for the user.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class HeadlessPlatform : INavigation, IDisposable
    {
        readonly Application _application;
        readonly List<Page> _modals = new List<Page>();
        readonly HashSet<Page> _watched = new HashSet<Page>();
        readonly Dictionary<Page, Page> _currentChild = new Dictionary<Page, Page>();
        Page _root;
        bool _visible;

        internal HeadlessPlatform(Application application)
        {
            _application = application;
            // The app's proxy hands over (pushes here) the modals it kept until now.
            application.NavigationProxy.Inner = this;
            application.PropertyChanged += OnApplicationPropertyChanged;
            application.PageAppearing += OnPageAppearing;
            _root = application.MainPage;

            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (sender, args) => Show(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (sender, args) => Show(args));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (sender, args) => Show(args));
        }

        /// <summary>The alerts, action sheets and prompts shown, oldest first; answered ones are removed.</summary>
        public List<object> Dialogs { get; } = new List<object>();

        /// <summary>The top modal page, else the main page.</summary>
        public Page TopPage => _modals.Count > 0 ? _modals[_modals.Count - 1] : _root;

        public IReadOnlyList<Page> ModalStack => _modals.ToList();

        public IReadOnlyList<Page> NavigationStack => new List<Page>();

        /// <summary>The activity came to the front: the page on top appears.</summary>
        internal void OnResume()
        {
            _visible = true;
            TopPage?.SendAppearing();
        }

        /// <summary>The activity left the front: the page on top disappears.</summary>
        internal void OnPause()
        {
            TopPage?.SendDisappearing();
            _visible = false;
        }

        public Task PushModalAsync(Page modal) => PushModalAsync(modal, true);

        public Task PushModalAsync(Page modal, bool animated)
        {
            if (_visible)
                TopPage?.SendDisappearing();
            _modals.Add(modal);
            if (_visible)
                modal.SendAppearing();
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public Task<Page> PopModalAsync(bool animated)
        {
            if (_modals.Count == 0)
                throw new InvalidOperationException("There is no modal page to pop.");
            var modal = _modals[_modals.Count - 1];
            if (_visible)
                modal.SendDisappearing();
            _modals.RemoveAt(_modals.Count - 1);
            if (_visible)
                TopPage?.SendAppearing();
            return Task.FromResult(modal);
        }

        const string NoGlobalNavigation = "PushAsync is not supported globally on Android, please use a NavigationPage.";

        public Task PushAsync(Page page) => throw new InvalidOperationException(NoGlobalNavigation);

        public Task PushAsync(Page page, bool animated) => throw new InvalidOperationException(NoGlobalNavigation);

        public Task<Page> PopAsync() => throw new InvalidOperationException(NoGlobalNavigation);

        public Task<Page> PopAsync(bool animated) => throw new InvalidOperationException(NoGlobalNavigation);

        public Task PopToRootAsync() => throw new InvalidOperationException(NoGlobalNavigation);

        public Task PopToRootAsync(bool animated) => throw new InvalidOperationException(NoGlobalNavigation);

        public void InsertPageBefore(Page page, Page before) => throw new InvalidOperationException(NoGlobalNavigation);

        public void RemovePage(Page page) => throw new InvalidOperationException(NoGlobalNavigation);

        void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Application.MainPage) || _application.MainPage == _root)
                return;
            // As on Android, a new main page replaces the modal pages too.
            if (_visible)
                TopPage?.SendDisappearing();
            _modals.Clear();
            _root = _application.MainPage;
            if (_visible)
                _root?.SendAppearing();
        }

        // A tab or navigation page that has appeared shows its current child; when that child
        // changes, the old one disappears and the new one appears, as the renderers do.
        void OnPageAppearing(object sender, Page page)
        {
            // A page on screen has its platform: what it deferred until then (an alert) runs now.
            ((IVisualElementController)page).IsPlatformEnabled = true;
            if (page is IPageContainer<Page> container && _watched.Add(page))
            {
                _currentChild[page] = container.CurrentPage;
                page.PropertyChanged += OnContainerPropertyChanged;
            }
        }

        void OnContainerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "CurrentPage")
                return;
            var page = (Page)sender;
            var current = ((IPageContainer<Page>)page).CurrentPage;
            _currentChild.TryGetValue(page, out var previous);
            _currentChild[page] = current;
            if (!_visible || previous == current || !IsShown(page))
                return;
            previous?.SendDisappearing();
            current?.SendAppearing();
        }

        // Shown: the page is the top page, or the current child of a shown container.
        bool IsShown(Page page)
        {
            var top = TopPage;
            while (page != null && page != top)
            {
                if (!(page.Parent is IPageContainer<Page> parent) || parent.CurrentPage != page)
                    return false;
                page = (Page)parent;
            }
            return page != null;
        }

        void Show(object dialog)
        {
            lock (Dialogs)
                Dialogs.Add(dialog);
            Task task = dialog switch
            {
                AlertArguments alert => alert.Result.Task,
                ActionSheetArguments sheet => sheet.Result.Task,
                PromptArguments prompt => prompt.Result.Task,
                _ => Task.CompletedTask,
            };
            task.ContinueWith(_ => { lock (Dialogs) Dialogs.Remove(dialog); }, TaskScheduler.Default);
        }

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            _application.PropertyChanged -= OnApplicationPropertyChanged;
            _application.PageAppearing -= OnPageAppearing;
            foreach (var page in _watched)
                page.PropertyChanged -= OnContainerPropertyChanged;
            if (_application.NavigationProxy.Inner == this)
                _application.NavigationProxy.Inner = null;
        }
    }
}

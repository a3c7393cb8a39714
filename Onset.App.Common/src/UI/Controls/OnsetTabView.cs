using System;
using System.Collections.Generic;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// Shows one tab's view at a time, with a row of menu buttons (ShowMenuButtons) and swipes left and
    /// right to move between tabs. SelectedTab follows the tab shown, both ways.
    /// </summary>
    public class OnsetTabView : ContentView
    {
        public static readonly BindableProperty SelectedTabProperty = BindableProperty.Create(nameof(SelectedTab), typeof(TabViewItem), typeof(OnsetTabView), null, BindingMode.TwoWay, propertyChanged: OnSelectedTabChanged);
        public static readonly BindableProperty ShowMenuButtonsProperty = BindableProperty.Create(nameof(ShowMenuButtons), typeof(bool), typeof(OnsetTabView), true);
        public static readonly BindableProperty HorizontalScrollBarVisibilityProperty = BindableProperty.Create(nameof(HorizontalScrollBarVisibility), typeof(bool), typeof(OnsetTabView), true);

        private readonly List<TabViewItem> _tabs = new List<TabViewItem>();
        private readonly Dictionary<TabViewItem, View> _views = new Dictionary<TabViewItem, View>();
        private readonly StackLayout _menu;
        private readonly ContentView _tabContent;
        private TabViewItem _shownTab;

        public TabViewItem SelectedTab { get => (TabViewItem)GetValue(SelectedTabProperty); set => SetValue(SelectedTabProperty, value); }
        public bool ShowMenuButtons { get => (bool)GetValue(ShowMenuButtonsProperty); set => SetValue(ShowMenuButtonsProperty, value); }
        /// <summary>Whether the menu row shows its scroll bar.</summary>
        public bool HorizontalScrollBarVisibility { get => (bool)GetValue(HorizontalScrollBarVisibilityProperty); set => SetValue(HorizontalScrollBarVisibilityProperty, value); }

        public OnsetTabView()
        {
            _menu = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
            var menuScroll = new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = _menu };
            menuScroll.SetBinding(IsVisibleProperty, new Binding(nameof(ShowMenuButtons), source: this));
            menuScroll.SetBinding(ScrollView.HorizontalScrollBarVisibilityProperty, new Binding(nameof(HorizontalScrollBarVisibility), source: this,
                converter: new Converters.BoolToObjectConverter<ScrollBarVisibility> { SuccessObject = ScrollBarVisibility.Default, FailureObject = ScrollBarVisibility.Never }));

            _tabContent = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };
            var swipeLeft = new SwipeGestureRecognizer { Direction = SwipeDirection.Left };
            swipeLeft.Swiped += (sender, e) => MoveBy(1);
            var swipeRight = new SwipeGestureRecognizer { Direction = SwipeDirection.Right };
            swipeRight.Swiped += (sender, e) => MoveBy(-1);
            _tabContent.GestureRecognizers.Add(swipeLeft);
            _tabContent.GestureRecognizers.Add(swipeRight);

            Content = new StackLayout { Spacing = 0, Children = { menuScroll, _tabContent } };
        }

        /// <summary>
        /// Adds a tab. It is shown at once when <paramref name="isSelected"/> is true, or when it is the
        /// first tab and none is shown yet.
        /// </summary>
        public void AddTab(TabViewItem tab, bool isSelected)
        {
            _tabs.Add(tab);

            var menuButton = new Button { Text = tab.MenuItem?.Title ?? string.Empty, AutomationId = $"TabButton{tab.Id}" };
            menuButton.Clicked += (sender, e) => SelectedTab = tab;
            _menu.Children.Add(menuButton);

            if (isSelected || SelectedTab == null)
                SelectedTab = tab;
        }

        /// <summary>
        /// Shows the next (1) or previous (-1) tab, staying at the ends.
        /// </summary>
        public void MoveBy(int step)
        {
            var index = _tabs.IndexOf(_shownTab) + step;
            if (index >= 0 && index < _tabs.Count)
                SelectedTab = _tabs[index];
        }

        private static void OnSelectedTabChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var tabView = (OnsetTabView)bindable;
            // A binding may bring no tab (a view model with none picked yet), which gets the tab shown,
            // or a tab of an earlier view of the same page, for which this view shows its tab of that Id.
            var tab = newValue as TabViewItem;
            if (tab == null && tabView._shownTab != null)
                tabView.SelectedTab = tabView._shownTab;
            else if (tab != null)
                tabView.ShowTab(tabView._tabs.Contains(tab) ? tab : tabView._tabs.Find(t => t.Id == tab.Id));
        }

        private void ShowTab(TabViewItem tab)
        {
            if (tab == null || !_tabs.Contains(tab))
                return;

            // Each tab's view is made once, from its type, and keeps its view model.
            if (!_views.TryGetValue(tab, out var view))
            {
                view = tab.TabViewType != null ? (View)Activator.CreateInstance(tab.TabViewType) : new ContentView();
                view.BindingContext = tab.TabViewViewmodel;
                _views[tab] = view;
            }
            _tabContent.Content = view;
            _shownTab = tab;
        }
    }
}

/*
 * Holds the two popups of the device list and the row builder they share. Each popup rebuilds its
 * rows from the DevicesViewModel whenever its binding context changes, making one OptionRow per
 * item with that item as the row's binding context, so the check mark follows the item's
 * IsSelected. The filter popup records every filter's selection at that moment so Cancel can put
 * it back. Both popups close through the static navigation service's HideDialog.
 */
using System.Collections.Generic;
using System.Linq;
using OnsetApp.BL.Models;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Resources;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewModels.Devices;
using Xamarin.Forms;

namespace OnsetApp.UI.Popups
{
    /// <summary>
    /// Picks the devices list's filters (its binding context is the DevicesViewModel). A tap selects
    /// or clears a filter; an exclusive filter ("All") clears the others and any other clears the
    /// exclusive ones. Apply filters the list; Cancel puts the selection back as it was.
    /// </summary>
    public class DevicesFilterPopup : BasePopupPage
    {
        private readonly StackLayout _list;
        /// <summary>
        /// Pairs each filter with its selection at the time the rows were built; it starts empty,
        /// so a Cancel before any binding context restores nothing.
        /// </summary>
        private List<(SelectableData<Filter> filter, bool wasSelected)> _before = new List<(SelectableData<Filter>, bool)>();

        public DevicesFilterPopup()
        {
            var title = new OnsetTitle { Text = AppResources.TitleFilter, MinimumHeightRequest = 70 };
            _list = new StackLayout { Padding = new Thickness(20, 10), Spacing = 0 };

            var cancel = new Button { Text = AppResources.ButtonNameCancel, AutomationId = "CancelButton" };
            cancel.SetDynamicResource(StyleProperty, "CancelButtonStyle");
            cancel.Clicked += async (sender, e) =>
            {
                // The filters are changed in place, so the view model's own objects get their old
                // selection back.
                foreach (var (filter, wasSelected) in _before)
                    filter.IsSelected = wasSelected;
                await ViewModels.BaseViewModel.NavigationService.HideDialog();
            };
            var apply = new Button { Text = AppResources.ButtonApply, AutomationId = "ApplyButton" };
            apply.SetDynamicResource(StyleProperty, "ActionButtonStyle");
            apply.Clicked += async (sender, e) =>
            {
                // Apply passes the view model's Filters, whose IsSelected flags the taps have
                // already changed. The popup closes even when the binding context is not a
                // DevicesViewModel.
                if (BindingContext is DevicesViewModel viewModel)
                    viewModel.ApplyFilterCommand.Execute(viewModel.Filters);
                await ViewModels.BaseViewModel.NavigationService.HideDialog();
            };

            Content = PopupLayout.Card(title, new ScrollView { Content = _list }, cancel, apply);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Rows are cleared first so no row of an earlier binding context survives; with null
            // Filters the popup stays empty.
            _list.Children.Clear();
            if (!(BindingContext is DevicesViewModel viewModel) || viewModel.Filters == null)
                return;

            // The list is copied once, so the snapshot, the rows and Toggle all work on the same
            // set of filters.
            var filters = viewModel.Filters.ToList();
            _before = filters.Select(x => (x, x.IsSelected)).ToList();
            foreach (var filter in filters)
                _list.Children.Add(OptionRow.Create(filter, nameof(SelectableData<Filter>.Data) + "." + nameof(Filter.DisplayName), () => Toggle(filters, filter)));
        }

        /// <summary>
        /// Flips the tapped filter and clears others only when it becomes selected. For example,
        /// with All exclusive, tapping All clears every other filter, while tapping a plain filter
        /// clears All but leaves other plain ones selected. Deselecting changes nothing else, so
        /// every filter can end up cleared.
        /// </summary>
        private static void Toggle(List<SelectableData<Filter>> filters, SelectableData<Filter> tapped)
        {
            tapped.IsSelected = !tapped.IsSelected;
            if (!tapped.IsSelected)
                return;
            foreach (var other in filters.Where(x => x != tapped && (tapped.IsExclusive || x.IsExclusive)))
                other.IsSelected = false;
        }
    }

    /// <summary>
    /// Picks the order of the devices list (its binding context is the DevicesViewModel); a tap on a
    /// choice orders the list by it and closes the popup.
    /// </summary>
    public class OrderbyPopup : BasePopupPage
    {
        private readonly StackLayout _list;

        public OrderbyPopup()
        {
            var title = new OnsetTitle { Text = AppResources.TitleOrderBy, MinimumHeightRequest = 70 };
            _list = new StackLayout { Padding = new Thickness(20, 10), Spacing = 0 };
            var cancel = new Button { Text = AppResources.ButtonNameCancel, AutomationId = "CancelButton" };
            cancel.SetDynamicResource(StyleProperty, "CancelButtonStyle");
            cancel.Clicked += async (sender, e) => await ViewModels.BaseViewModel.NavigationService.HideDialog();
            Content = PopupLayout.Card(title, new ScrollView { Content = _list }, cancel);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _list.Children.Clear();
            if (!(BindingContext is DevicesViewModel viewModel) || viewModel.OrderbyItems == null)
                return;

            // A tap applies that ordering at once and closes the popup, with no Apply step. Cancel
            // only closes, since the popup changes nothing before a choice is tapped.
            foreach (var item in viewModel.OrderbyItems)
            {
                _list.Children.Add(OptionRow.Create(item, nameof(SelectableData<OrderByMenuItem>.Data) + "." + nameof(OrderByMenuItem.DisplayString), async () =>
                {
                    // The command runs before HideDialog is awaited, so the ordering is applied
                    // even if closing throws.
                    viewModel.ApplyOrderByCommand.Execute(item);
                    await ViewModels.BaseViewModel.NavigationService.HideDialog();
                }));
            }
        }
    }

    /// <summary>A tappable row: the item's text and a check mark while the item IsSelected.</summary>
    internal static class OptionRow
    {
        /// <summary>
        /// The labels' bindings have no source of their own; they resolve against item, which is
        /// set as the row's BindingContext, so item needs an IsSelected property for the check
        /// mark. AutomationId is bound to the same path as the text, so each row's test id equals
        /// its display text.
        /// </summary>
        public static View Create(object item, string textPath, System.Action tapped)
        {
            var text = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center };
            text.SetBinding(Label.TextProperty, textPath);
            text.SetBinding(VisualElement.AutomationIdProperty, textPath);
            text.SetDynamicResource(Label.TextColorProperty, "ColorValueText");
            text.SetDynamicResource(Label.FontSizeProperty, "FontSizeLarge");
            var check = new Label { Text = "\u2713", VerticalTextAlignment = TextAlignment.Center };
            check.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");
            check.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
            check.SetDynamicResource(Label.FontSizeProperty, "FontSizeLarge");

            // The tap recognizer sits on the whole row, so a tap beside the text or on the check
            // mark still counts.
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(0, 12), BindingContext = item, Children = { text, check } };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => tapped();
            row.GestureRecognizers.Add(tap);
            return row;
        }
    }
}

using System.Collections.Generic;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using InTempX.Helpers;
using InTempX.ViewModels;

namespace InTempX.Pages
{
    public partial class UserInfoPage : ContentPage
    {
#if false // repeat: UserInfoPage.CloudUserRows.cs holds CreateInfoItemTemplate; CreateInfoItemView below serves the local-user rows
        /// <summary>
        /// Each item gets its own view tree; the template calls the factory once per rendered row
        /// rather than sharing one view.
        /// </summary>
        private DataTemplate CreateInfoItemTemplate()
        {
            return new DataTemplate(CreateInfoItemView);
        }
#endif

        private View CreateInfoItemView()
        {
            var itemLayout = new StackLayout
            {
                Spacing = 0d
            };

            var tapGesture = new TapGestureRecognizer();
            // Item views have the row as binding context, so the command is reached through the
            // element named "Self" and its BindingContext; FindByName returns null if no such
            // element exists.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.LocalUserTapCommand", source: this.FindByName<object>("Self")));
            // The row's InfoKey is both the visible caption and the value handed to the tap
            // command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("InfoKey"));
            itemLayout.GestureRecognizers.Add(tapGesture);

            var rowLayout = new StackLayout
            {
                Padding = new Thickness(20d, 12d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 10d
            };

            var iconLabel = new Label
            {
                Style = FindStaticResource<Style>("IconStyleMedium"),
                VerticalTextAlignment = TextAlignment.Center
            };
            iconLabel.SetBinding(Label.TextProperty, new Binding("Icon"));
            rowLayout.Children.Add(iconLabel);

            var keyLabel = new Label
            {
                Style = FindStaticResource<Style>("LabelStyle"),
                VerticalTextAlignment = TextAlignment.Center
            };
            keyLabel.SetBinding(Label.TextProperty, new Binding("InfoKey"));
            rowLayout.Children.Add(keyLabel);

            var arrowLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Style = FindStaticResource<Style>("FontIconFontStyle"),
                Text = "\uE95D",
                VerticalTextAlignment = TextAlignment.Center
            };
            arrowLabel.SetBinding(Element.AutomationIdProperty, new Binding("AutomationId"));
            rowLayout.Children.Add(arrowLabel);

            itemLayout.Children.Add(rowLayout);

            var separator = new BoxView
            {
                Margin = new Thickness(20d, 0d, 0d, 0d)
            };
            // Inverting IsLastItem shows the divider under every row but the last.
            separator.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsLastItem", converter: FindStaticResource<IValueConverter>("Invert")));
            // A dynamic resource keeps the divider style in step if the resource is replaced at
            // runtime.
            separator.SetDynamicResource(VisualElement.StyleProperty, "SeperatorStyle");
            itemLayout.Children.Add(separator);

            return itemLayout;
        }

        /// <summary>
        /// Page resources win over application resources; a key found in neither throws rather than
        /// leaving a style unset, and a value of the wrong type fails the cast.
        /// </summary>
        private T FindStaticResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}

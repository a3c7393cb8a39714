/*
 * Builds, in code, the visual tree for one row of the logger profiles list: a profile view beside
 * a narrow drag handle, followed by a separator line. LoadDataTemplate creates and wires these
 * controls. It finds the owning LoggerProfilesPage among parentValues to bind the handle's
 * visibility and attach the handle to the page's list view, while FindResource supplies the sizes
 * and styles the controls need.
 */
using System.Collections.Generic;
using System.Linq;
using InTempX.Views;
using Syncfusion.ListView.XForms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LocalConverters = InTempX.Converters;

namespace InTempX.Pages
{
    public partial class LoggerProfilesPage : ContentPage
    {
        private sealed partial class GatewayProfileRowTemplate
        {
            internal object LoadDataTemplate()
            {
                // FirstOrDefault yields null when parentValues holds no LoggerProfilesPage; the
                // null-conditional calls below then leave the binding source and ListView null
                // instead of throwing.
                var page = parentValues.OfType<LoggerProfilesPage>().FirstOrDefault();

                var profileView = new GatewayProfileView();
                Grid.SetRow(profileView, 0);
                Grid.SetColumn(profileView, 0);

                // Setting Rights to Trigger Drag and Drop
                var dragIndicator = new DragIndicatorView();
                Grid.SetColumn(dragIndicator, 1);
                dragIndicator.HorizontalOptions = LayoutOptions.Center;
                dragIndicator.InputTransparent = true;
                // Visibility follows IsItemReorderingEnable on the BindingContext of the element
                // named "Self", so the handle shows only while reordering is enabled.
                dragIndicator.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("BindingContext.IsItemReorderingEnable", source: page?.FindByName("Self")));
                dragIndicator.ListView = page?.FindByName<SfListView>("loggerProfilesListView");
                dragIndicator.VerticalOptions = LayoutOptions.Center;

                var iconLabel = new Label();
                // FindResource throws when the key is absent, and the cast fails if the resource
                // has another type; either aborts building the row.
                iconLabel.FontSize = (double)FindResource("FontSizeVeryLarge");
                iconLabel.HorizontalOptions = LayoutOptions.Center;
                iconLabel.Style = (Style)FindResource("IconStyleSmall");
                iconLabel.Text = "\uE91A";

                var iconGrid = new Grid();
                iconGrid.Children.Add(iconLabel);
                dragIndicator.Content = iconGrid;

                // Column 0 takes whatever width remains after the fixed 25-unit handle column; for
                // example, a 300-unit row leaves 275 units for the profile view.
                var rowGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = new GridLength(25) }
                    }
                };
                rowGrid.Children.Add(profileView);
                rowGrid.Children.Add(dragIndicator);

                var separator = new BoxView();
                // Unlike FindResource, SetDynamicResource tracks the key, so later changes to that
                // resource restyle the separator.
                separator.SetDynamicResource(VisualElement.StyleProperty, "SeperatorStyle");

                var root = new StackLayout();
                root.Children.Add(rowGrid);
                root.Children.Add(separator);
                return root;
            }

            /// <summary>
            /// Entries earlier in parentValues win over later ones, and every VisualElement entry
            /// wins over application resources.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var parent in parentValues.OfType<VisualElement>())
                {
                    if (parent.Resources != null && parent.Resources.TryGetValue(key, out var value))
                        return value;
                }

                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}

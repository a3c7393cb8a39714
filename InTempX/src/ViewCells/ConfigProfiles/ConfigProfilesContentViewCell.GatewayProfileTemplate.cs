/*
 * Builds the view tree for a gateway configuration profile in code: a centered title banner, then
 * a scrollable area holding a two-row grid (name entry and time zone) followed by a profile view.
 * LoadDataTemplate assembles the controls and returns the outer stack. FindReference supplies the
 * element named "Self", whose BindingContext is handed to the grid and the name entry. Styles are
 * read from Application.Current.Resources while the tree is built, so those keys must already
 * exist when this runs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles
{
    public partial class ConfigProfilesContentViewCell : ContentView
    {
        private sealed partial class ProfileTemplateLoader
        {
            internal object LoadDataTemplate()
            {
                // Looked up once and reused as the binding source for both the details grid and
                // the name entry, so both follow the same element's BindingContext.
                var self = FindReference("Self");

                var title = new Label()
                {
                    AutomationId = "GatewayConfigProfileTitle",
                    HorizontalOptions = LayoutOptions.Center,
                    Style = (Style)Application.Current.Resources["TitleTextStyle"],
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                };
                // Title resolves against whatever context the label inherits, not against the
                // element found above.
                title.SetBinding(Label.TextProperty, new Binding("Title"));

                var titleLayout = new StackLayout()
                {
                    Margin = new Thickness(0, 10, 0, 10),
                    Padding = new Thickness(0, 10),
                    Children =
                    {
                        title,
                    }
                };
                // A dynamic resource rather than a one-time lookup, so the banner color follows
                // later changes to "ActionBGColor", while the styles in this method are read only
                // once.
                titleLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "ActionBGColor");

                var nameIcon = new Label()
                {
                    Style = (Style)Application.Current.Resources["IconStyleLarge"],
                    Text = "\ue993",
                };
                // No row is set, so the icon stays in row 0 beside the name entry.
                Grid.SetColumn(nameIcon, 0);

                var nameEntry = new OnsetApp.UI.Controls.Components.OnsetEntry()
                {
                    AutomationId = "GatewayName",
                };
                Grid.SetColumn(nameEntry, 1);
                // Giving the entry an explicit context makes the LoggerName and
                // LoggerNameMaxLength bindings below resolve against the named element's context
                // rather than an inherited one.
                nameEntry.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: self));
                nameEntry.CornerRadius = 5;
                // The bound value caps how many characters the user can type into the name.
                nameEntry.SetBinding(InputView.MaxLengthProperty, new Binding("LoggerNameMaxLength"));
                nameEntry.SetBinding(Entry.TextProperty, new Binding("LoggerName"));

                var timeZoneIcon = new Label()
                {
                    Style = (Style)Application.Current.Resources["IconStyleLarge"],
                    Text = "\ue9d8",
                };
                // Row 1, column 0 puts this icon on the second line, level with the time zone
                // text.
                Grid.SetRow(timeZoneIcon, 1);
                Grid.SetColumn(timeZoneIcon, 0);

                var timeZoneLabel = new Label()
                {
                    HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Start"),
                    Style = (Style)Application.Current.Resources["PropertyTextStyle"],
                    VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center"),
                };
                Grid.SetRow(timeZoneLabel, 1);
                Grid.SetColumn(timeZoneLabel, 1);
                timeZoneLabel.SetBinding(Label.TextProperty, new Binding("TimeZone"));

                // Column 0 is a fixed 35 units for the icons and column 1 takes the remaining
                // width; both rows size to their content.
                var detailsGrid = new Grid()
                {
                    Margin = new Thickness(10, 0, 35, 0),
                    ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("35, *"),
                    ColumnSpacing = 10,
                    HorizontalOptions = LayoutOptions.Fill,
                    RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto,Auto"),
                    VerticalOptions = LayoutOptions.Center,
                };
                // Children without their own context inherit this one, which is how the time zone
                // label's TimeZone binding reaches the named element's context.
                detailsGrid.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: self));
                // Cell placement comes from the Grid.SetRow and Grid.SetColumn calls made earlier,
                // not from the order of these additions.
                detailsGrid.Children.Add(nameIcon);
                detailsGrid.Children.Add(nameEntry);
                detailsGrid.Children.Add(timeZoneIcon);
                detailsGrid.Children.Add(timeZoneLabel);

                return new StackLayout()
                {
                    VerticalOptions = LayoutOptions.Start,
                    Children =
                    {
                        titleLayout,
                        new StackLayout()
                        {
                            Children =
                            {
                                new OnsetApp.UI.Controls.Components.OnsetScrollView()
                                {
                                    // The scroll bar stays visible even when the content fits.
                                    VerticalScrollBarVisibility = ScrollBarVisibility.Always,
                                    Content = new StackLayout()
                                    {
                                        Margin = new Thickness(0),
                                        Padding = new Thickness(0),
                                        Children =
                                        {
                                            detailsGrid,
                                            new Views.GatewayProfileView()
                                            {
                                                Padding = new Thickness(10, 0),
                                                ShowTitle = false
                                            },
                                        }
                                    }
                                },
                            }
                        },
                    }
                };
            }

            private object FindReference(string name)
            {
                // Scopes are searched in the order parentValues yields them, so when two scopes
                // define the name, the earlier one wins.
                foreach (var value in parentValues)
                {
                    // Values that are not bindable, or that carry no name scope, are skipped.
                    if (value is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope)
                    {
                        var found = scope.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                // When no scope holds the name, the result is null and the callers bind with a
                // null source.
                return null;
            }
        }
    }
}

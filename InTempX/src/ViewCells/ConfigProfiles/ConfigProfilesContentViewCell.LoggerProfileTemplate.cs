/*
 * Builds in code the visual tree for one logger profile item. It has a header with the bound
 * title, then a scrolling area holding shipment details, a logger name entry and a list of profile
 * property rows. The loader's parentValues and root fields must be set before LoadDataTemplate
 * runs, because every style and converter lookup reads them. Parts bound to "Self" take their
 * binding context from the element named Self under root instead of from the item. Property rows
 * come from a nested loader whose parent chain extends this one.
 */
using System;
using InTempX.Helpers;
using InTempX.Services;
using OnsetApp.UI.Controls.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles
{
    public partial class ConfigProfilesContentViewCell : ContentView
    {
        private sealed partial class LoggerProfileTemplateLoader
        {
            /// <summary>
            /// Builds a fresh tree on each call and returns the outer StackLayout, which is the
            /// shape a DataTemplate factory needs (the nested loader is passed to DataTemplate the
            /// same way).
            /// </summary>
            internal object LoadDataTemplate()
            {
                var layout = new StackLayout { VerticalOptions = LayoutOptions.Start };

                var header = new StackLayout
                {
                    Margin = new Thickness(0, 10, 0, 10),
                    Padding = new Thickness(0, 10)
                };
                // A dynamic resource, unlike the one-time read in LookupResource, so the header
                // background follows later changes to ActionBGColor.
                header.SetDynamicResource(VisualElement.BackgroundColorProperty, "ActionBGColor");

                var title = new Label
                {
                    AutomationId = "ConfigProfileTitle",
                    HorizontalOptions = LayoutOptions.Center,
                    Style = (Style)this.LookupResource("TitleTextStyle"),
                    TextColor = Color.White,
                    VerticalOptions = LayoutOptions.Center
                };
                // Binds against the item's own binding context, since the header does not redirect
                // it to Self.
                title.SetBinding(Label.TextProperty, "Title");
                header.Children.Add(title);
                layout.Children.Add(header);

                var scrollView = new ScrollView { VerticalScrollBarVisibility = ScrollBarVisibility.Always };
                var content = new StackLayout();
                // self is null when root is not an Element or holds no element named Self.
                var self = (this.root as Element)?.FindByName("Self");

                var shipmentInfo = new StackLayout
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    Spacing = 5
                };
                // Children inherit this context, so IsLoggerInShipment and the three value paths
                // in the rows below resolve against Self's BindingContext rather than the item.
                shipmentInfo.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: self));
                shipmentInfo.SetBinding(VisualElement.IsVisibleProperty, "IsLoggerInShipment");
                // Each row shows an icon, a translated caption followed by a colon, and a label
                // bound to the given path.
                shipmentInfo.Children.Add(this.CreatePropertyRow("\uE9E1", "ShipmentIdLabel", "ShipmentId"));
                shipmentInfo.Children.Add(this.CreatePropertyRow("\uE9E2", "OriginLabel", "ShipmentOrigin"));
                shipmentInfo.Children.Add(this.CreatePropertyRow("\uE9E3", "DestinationLabel", "ShipmentDestination"));

                var loggerInShipmentNote = new Label
                {
                    Margin = new Thickness(45, 0, 10, 10),
                    LineBreakMode = LineBreakMode.WordWrap,
                    Style = (Style)this.LookupResource("PropertyTextStyle"),
                    Text = Translate("LoggerIsPartOfShipmentLabel"),
                    VerticalOptions = LayoutOptions.Center
                };
                loggerInShipmentNote.SetDynamicResource(Label.TextColorProperty, "DisabledTextColor");
                shipmentInfo.Children.Add(loggerInShipmentNote);
                content.Children.Add(shipmentInfo);

                var settingsOuter = new StackLayout();
                var settingsContainer = new StackLayout();

                // One converter instance serves both inverted bindings below.
                var inversionConverter = (IValueConverter)this.LookupResource("InversionConverter");

                var loggerNameGrid = new Grid
                {
                    Margin = new Thickness(10, 0, 35, 0),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = 35 },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    ColumnSpacing = 10,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Center
                };
                loggerNameGrid.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: self));
                // The whole name row is hidden while IsBulkConfigureInProcess is true, because the
                // converter inverts the flag.
                loggerNameGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBulkConfigureInProcess", converter: inversionConverter));

                var loggerIcon = new Label
                {
                    Style = (Style)this.LookupResource("IconStyleLarge"),
                    Text = "\uE993"
                };
                Grid.SetColumn(loggerIcon, 0);
                loggerNameGrid.Children.Add(loggerIcon);

                var loggerNameEntry = new OnsetEntry { AutomationId = "LoggerName" };
                Grid.SetColumn(loggerNameEntry, 1);
                // Turns off iOS legacy color mode so the entry's own colors are not swapped for
                // platform defaults when it is disabled.
                loggerNameEntry.SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.VisualElement.IsLegacyColorModeEnabledProperty, false);
                loggerNameEntry.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: self));
                loggerNameEntry.SetValue(OnsetEntry.CornerRadiusProperty, 5d);
                // Editing is disabled while the logger is part of a shipment, which is the case
                // the note above explains.
                loggerNameEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoggerInShipment", converter: inversionConverter));
                loggerNameEntry.SetBinding(InputView.MaxLengthProperty, "LoggerNameMaxLength");
                loggerNameEntry.SetBinding(Entry.TextProperty, "LoggerName");
                loggerNameGrid.Children.Add(loggerNameEntry);
                settingsContainer.Children.Add(loggerNameGrid);

                var propertyList = new StackLayout
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    Orientation = StackOrientation.Vertical,
                    Spacing = 5
                };
                // propertyList keeps the inherited item context, so PropertyList is read from the
                // item, not from Self.
                propertyList.SetBinding(BindableLayout.ItemsSourceProperty, "PropertyList");

                var itemLoader = new ProfilePropertyRowLoader();
                var itemTemplate = new DataTemplate(itemLoader.LoadDataTemplate);
                // Nearest first: the template and the new containers, then this loader's own
                // chain. If parentValues has 3 entries, the nested loader gets 7 + 3 = 10.
                // itemTemplate is not a VisualElement, so LookupResource skips it.
                itemLoader.parentValues = this.WithParents(itemTemplate, propertyList, settingsContainer, settingsOuter, content, scrollView, layout);
                // The nested loader shares root, so its root resource lookups and any Self lookup
                // use the same tree.
                itemLoader.root = this.root;
                BindableLayout.SetItemTemplate(propertyList, itemTemplate);

                settingsContainer.Children.Add(propertyList);
                settingsOuter.Children.Add(settingsContainer);
                content.Children.Add(settingsOuter);
                scrollView.Content = content;
                layout.Children.Add(scrollView);
                return layout;
            }

            /// <summary>
            /// icon is shown as literal text. captionKey is translated once at build time, while
            /// valuePath stays a live binding.
            /// </summary>
            private StackLayout CreatePropertyRow(string icon, string captionKey, string valuePath)
            {
                var row = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 5,
                    VerticalOptions = LayoutOptions.Center
                };

                row.Children.Add(new Label
                {
                    Style = (Style)this.LookupResource("IconStyleLarge"),
                    Text = icon
                });

                row.Children.Add(new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    Style = (Style)this.LookupResource("PropertyTextStyle"),
                    VerticalOptions = LayoutOptions.Center,
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            new Span { Text = Translate(captionKey) },
                            new Span { Text = ":" }
                        }
                    }
                });

                var value = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    Style = (Style)this.LookupResource("PropertyTextStyle"),
                    VerticalOptions = LayoutOptions.Center
                };
                // The path resolves against whatever context the row inherits from its container.
                value.SetBinding(Label.TextProperty, valuePath);
                row.Children.Add(value);

                return row;
            }

            /// <summary>
            /// Returns ancestors followed by this loader's parentValues, which must not be null.
            /// </summary>
            private object[] WithParents(params object[] ancestors)
            {
                // Sized for both parts; for example, 2 ancestors and 4 parents give 6 slots.
                var values = new object[ancestors.Length + this.parentValues.Length];
                Array.Copy(ancestors, 0, values, 0, ancestors.Length);
                Array.Copy(this.parentValues, 0, values, ancestors.Length, this.parentValues.Length);
                return values;
            }

            private object LookupResource(string key)
            {
                // The first VisualElement in chain order that defines the key wins, so a nearer
                // container shadows an ancestor's resource of the same name.
                foreach (var parent in this.parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }

                // root is checked only after every parent has failed to supply the key.
                if (this.root is VisualElement rootElement && rootElement.Resources != null && rootElement.Resources.TryGetValue(key, out var rootValue))
                {
                    return rootValue;
                }

                // Last resort. The ResourceDictionary indexer throws KeyNotFoundException if the
                // application does not define the key either, and the call also needs
                // Application.Current to be set.
                return Application.Current.Resources[key];
            }

            private static string Translate(string key)
            {
                // Uses TranslateExtension outside XAML with no service provider, then casts its
                // result to string.
                return (string)new TranslateExtension { Text = key }.ProvideValue(null);
            }
        }
    }
}

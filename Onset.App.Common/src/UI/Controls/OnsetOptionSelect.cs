/*
 * Shows Options in a list whose rows bind each item's Option text and IsCheckVisible check mark,
 * and swaps the list for a label with EmptyMessage when there are no options. Tapping a row calls
 * SelectOption, which changes IsCheckVisible on the items themselves, so the rows update through
 * their bindings, and then runs ItemSelected. OnOptionsChanged subscribes to the new Options
 * collection's change events so the empty label follows items being added or removed.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using OnsetApp.UI.Models.Options;
using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// A list of options (IOptionItem) with a check mark on the chosen ones. A tap checks the tapped
    /// option (single select unchecks the rest; multiple select toggles it, and an exclusive option
    /// stands alone) and then runs ItemSelected with that option.
    /// </summary>
    public class OnsetOptionSelect : ContentView
    {
        public static readonly BindableProperty OptionsProperty = BindableProperty.Create(nameof(Options), typeof(IEnumerable), typeof(OnsetOptionSelect), propertyChanged: OnOptionsChanged);
        public static readonly BindableProperty ItemSelectedProperty = BindableProperty.Create(nameof(ItemSelected), typeof(ICommand), typeof(OnsetOptionSelect));
        public static readonly BindableProperty IsEditableProperty = BindableProperty.Create(nameof(IsEditable), typeof(bool), typeof(OnsetOptionSelect), false);
        public static readonly BindableProperty IsMultipleSelectProperty = BindableProperty.Create(nameof(IsMultipleSelect), typeof(bool), typeof(OnsetOptionSelect), false);
        public static readonly BindableProperty EmptyMessageProperty = BindableProperty.Create(nameof(EmptyMessage), typeof(string), typeof(OnsetOptionSelect), string.Empty);
        public static readonly BindableProperty UseCollectionViewProperty = BindableProperty.Create(nameof(UseCollectionView), typeof(bool), typeof(OnsetOptionSelect), false);

        private readonly ListView _listView;
        private readonly Label _emptyLabel;

        public IEnumerable Options { get => (IEnumerable)GetValue(OptionsProperty); set => SetValue(OptionsProperty, value); }
        public ICommand ItemSelected { get => (ICommand)GetValue(ItemSelectedProperty); set => SetValue(ItemSelectedProperty, value); }
        public bool IsEditable { get => (bool)GetValue(IsEditableProperty); set => SetValue(IsEditableProperty, value); }
        public bool IsMultipleSelect { get => (bool)GetValue(IsMultipleSelectProperty); set => SetValue(IsMultipleSelectProperty, value); }
        public string EmptyMessage { get => (string)GetValue(EmptyMessageProperty); set => SetValue(EmptyMessageProperty, value); }
        /// <summary>Kept for the platform renderer; the options are listed the same way either way.</summary>
        public bool UseCollectionView { get => (bool)GetValue(UseCollectionViewProperty); set => SetValue(UseCollectionViewProperty, value); }

        public OnsetOptionSelect()
        {
            // With SelectionMode None the list highlights no row, so the check marks alone show
            // the choice.
            _listView = new ListView
            {
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                ItemTemplate = new DataTemplate(CreateOptionCell)
            };
            // A tapped item that is not an IOptionItem arrives as null, and SelectOption ignores
            // it.
            _listView.ItemTapped += (sender, e) => SelectOption(e.Item as IOptionItem);

            _emptyLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(20), IsVisible = false };
            // Bound to this control rather than to the binding context, so EmptyMessage changes
            // show at once.
            _emptyLabel.SetBinding(Label.TextProperty, new Binding(nameof(EmptyMessage), source: this));
            _emptyLabel.SetDynamicResource(Label.TextColorProperty, "ColorValueText");

            Content = new Grid { Children = { _listView, _emptyLabel } };
        }

        /// <summary>
        /// Checks the option as the select mode says and hands it to ItemSelected.
        /// </summary>
        public void SelectOption(IOptionItem option)
        {
            // A null option changes nothing and ItemSelected does not run.
            if (option == null)
                return;

            // Only the IOptionItem entries of Options take part; with Options null no check
            // changes, but ItemSelected still runs.
            var options = Options?.OfType<IOptionItem>().ToList();
            if (options != null)
            {
                // Single select checks the tapped option and unchecks every other one, even when
                // the tapped option was already checked, so a tap never clears the choice.
                if (!IsMultipleSelect)
                {
                    foreach (var item in options)
                        item.IsCheckVisible = item == option;
                }
                else
                {
                    // Unchecking an option clears nothing else, so multiple select can end with no
                    // option checked.
                    option.IsCheckVisible = !option.IsCheckVisible;
                    // An exclusive option cannot share the selection: checking it clears the others,
                    // and checking any other option clears the exclusive ones.
                    if (option.IsCheckVisible)
                    {
                        // Example: with A and B checked and an exclusive None, tapping None checks
                        // it and clears A and B; tapping A afterwards checks A and clears only
                        // None.
                        foreach (var item in options.Where(x => x != option && (option.IsExclusive || x.IsExclusive)))
                            item.IsCheckVisible = false;
                    }
                }
            }

            // Runs after the checks change, so the command sees the new IsCheckVisible values; it
            // also gets an option that was just unchecked.
            if (ItemSelected != null && ItemSelected.CanExecute(option))
                ItemSelected.Execute(option);
        }

        /// <summary>
        /// Each row shows the option's text, which also serves as its AutomationId, and a check
        /// mark while IsCheckVisible is true; colours and font sizes come from dynamic resources,
        /// so a theme loaded later restyles the rows.
        /// </summary>
        private static ViewCell CreateOptionCell()
        {
            var optionLabel = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            optionLabel.SetBinding(Label.TextProperty, nameof(IOptionItem.Option));
            optionLabel.SetBinding(AutomationIdProperty, nameof(IOptionItem.Option));
            optionLabel.SetDynamicResource(Label.TextColorProperty, "ColorValueText");
            optionLabel.SetDynamicResource(Label.FontSizeProperty, "FontSizeLarge");

            var checkLabel = new Label { Text = "\u2713", VerticalTextAlignment = TextAlignment.Center };
            checkLabel.SetBinding(IsVisibleProperty, nameof(IOptionItem.IsCheckVisible));
            checkLabel.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
            checkLabel.SetDynamicResource(Label.FontSizeProperty, "FontSizeLarge");

            return new ViewCell
            {
                View = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(20, 12),
                    Children = { optionLabel, checkLabel }
                }
            };
        }

        private static void OnOptionsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (OnsetOptionSelect)bindable;
            // Unhooks the replaced collection so its later changes no longer reach this control.
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= control.OnOptionsCollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += control.OnOptionsCollectionChanged;

            // Any value, including null or a collection without change events, goes to the list;
            // in that case the empty label is only updated when Options is replaced.
            control._listView.ItemsSource = (IEnumerable)newValue;
            control.UpdateEmptyMessage();
        }

        private void OnOptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateEmptyMessage();
        }

        private void UpdateEmptyMessage()
        {
            // Cast<object>().Any() reads at most one item and works on a non-generic IEnumerable.
            var isEmpty = Options == null || !Options.Cast<object>().Any();
            // When the options are empty and EmptyMessage is empty, both the list and the label
            // are hidden.
            _emptyLabel.IsVisible = isEmpty && !string.IsNullOrEmpty(EmptyMessage);
            _listView.IsVisible = !isEmpty;
        }
    }
}

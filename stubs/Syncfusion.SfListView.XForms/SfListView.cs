// Stand-in for Syncfusion.SfListView.XForms (paid): a list that shows its DataSource's DisplayItems (the
// records of ItemsSource, grouped by the DataSource's descriptors) as Xamarin.Forms views made from its
// templates: the header, a group header for each group, an item for each record, the footer. Row indexes
// count those rows in that order. DragItem plays a user's drag.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;
using SfDataSource = Syncfusion.DataSource.DataSource;

namespace Syncfusion.ListView.XForms
{
    public enum DragStartMode
    {
        None,
        OnHold,
        OnDragIndicator
    }

    public enum AutoFitMode
    {
        None,
        Height,
        DynamicHeight
    }

    public enum SelectionMode
    {
        None,
        Single,
        SingleDeselect,
        Multiple
    }

    public enum DragAction
    {
        Start,
        Dragging,
        Drop
    }

    public class ItemDraggingEventArgs : EventArgs
    {
        public DragAction Action { get; internal set; }

        public object ItemData { get; internal set; }

        public int OldIndex { get; internal set; }

        public int NewIndex { get; internal set; }
    }

    public class SfListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null,
            (l, o, n) => { if (l.DataSource != null) l.DataSource.Source = (IEnumerable)n; });

        public static readonly BindableProperty DataSourceProperty = Create(nameof(DataSource), typeof(SfDataSource), null,
            (l, o, n) => l.OnDataSourceChanged((SfDataSource)o, (SfDataSource)n));

        public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null, (l, o, n) => l.Rebuild());
        public static readonly BindableProperty GroupHeaderTemplateProperty = Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), null, (l, o, n) => l.Rebuild());
        public static readonly BindableProperty HeaderTemplateProperty = Create(nameof(HeaderTemplate), typeof(DataTemplate), null, (l, o, n) => l.Rebuild());
        public static readonly BindableProperty FooterTemplateProperty = Create(nameof(FooterTemplate), typeof(DataTemplate), null, (l, o, n) => l.Rebuild());

        /// <summary>
        /// In this stub only DragItem reads DragStartMode; SelectionMode, AutoFitMode, HeaderSize,
        /// FooterSize and IsScrollBarVisible are stored and change nothing, whereas the library
        /// selects rows, sizes rows and header, and shows the scroll bar by them.
        /// </summary>
        public static readonly BindableProperty DragStartModeProperty = Create(nameof(DragStartMode), typeof(DragStartMode), DragStartMode.None);
        public static readonly BindableProperty SelectionModeProperty = Create(nameof(SelectionMode), typeof(SelectionMode), SelectionMode.Single);
        public static readonly BindableProperty AutoFitModeProperty = Create(nameof(AutoFitMode), typeof(AutoFitMode), AutoFitMode.None);
        public static readonly BindableProperty HeaderSizeProperty = Create(nameof(HeaderSize), typeof(double), 40d);
        public static readonly BindableProperty FooterSizeProperty = Create(nameof(FooterSize), typeof(double), 40d);
        public static readonly BindableProperty IsScrollBarVisibleProperty = Create(nameof(IsScrollBarVisible), typeof(bool), true);

        /// <summary>
        /// Every row's view is made at once inside this StackLayout and remade on each rebuild,
        /// while the library creates views only for the rows in sight and reuses them.
        /// </summary>
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        readonly List<object> rowItems = new List<object>();

        public SfListView()
        {
            Content = new ScrollView { Content = rows };
            DataSource = new SfDataSource();
        }

        public event EventHandler<ItemDraggingEventArgs> ItemDragging;

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public SfDataSource DataSource { get => (SfDataSource)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public DataTemplate FooterTemplate { get => (DataTemplate)GetValue(FooterTemplateProperty); set => SetValue(FooterTemplateProperty, value); }
        public DragStartMode DragStartMode { get => (DragStartMode)GetValue(DragStartModeProperty); set => SetValue(DragStartModeProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
        public double HeaderSize { get => (double)GetValue(HeaderSizeProperty); set => SetValue(HeaderSizeProperty, value); }
        public double FooterSize { get => (double)GetValue(FooterSizeProperty); set => SetValue(FooterSizeProperty, value); }
        public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }

        // The rows shown, as data: the list's binding context for the header and footer, a GroupResult
        // for a group header, the record for an item.
        public IReadOnlyList<object> Rows => rowItems;

        // A user's drag of the record at row oldIndex to row newIndex, where drags are on (DragStartMode):
        // the handlers of ItemDragging see Start and then Drop. False when no drag could start.
        public bool DragItem(int oldIndex, int newIndex)
        {
            if (DragStartMode == DragStartMode.None || oldIndex < 0 || oldIndex >= rowItems.Count
                || !Syncfusion.SfListView.XForms.RowBuilder.IsRecord(this, oldIndex))
                return false;
            var start = new ItemDraggingEventArgs { Action = DragAction.Start, ItemData = rowItems[oldIndex], OldIndex = oldIndex, NewIndex = oldIndex };
            ItemDragging?.Invoke(this, start);
            // No Dragging event comes between Start and Drop, and Drop leaves the rows as they
            // were; the library raises Dragging as the row moves and, on drop, shows the row at
            // its new place.
            ItemDragging?.Invoke(this, new ItemDraggingEventArgs { Action = DragAction.Drop, ItemData = rowItems[oldIndex], OldIndex = oldIndex, NewIndex = newIndex });
            return true;
        }

        void OnDataSourceChanged(SfDataSource oldSource, SfDataSource newSource)
        {
            if (oldSource != null)
                oldSource.PropertyChanged -= OnDisplayItemsChanged;
            if (newSource == null)
                return;
            newSource.PropertyChanged += OnDisplayItemsChanged;
            if (newSource.Source == null && ItemsSource != null)
                newSource.Source = ItemsSource;
            else
                Rebuild();
        }

        void OnDisplayItemsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SfDataSource.DisplayItems))
                Rebuild();
        }

        void Rebuild()
        {
            if (DataSource == null)
                return;
            Syncfusion.SfListView.XForms.RowBuilder.Build(this, rows, rowItems);
        }

        static BindableProperty Create(string name, Type type, object defaultValue, Action<SfListView, object, object> changed = null) =>
            BindableProperty.Create(name, type, typeof(SfListView), defaultValue,
                propertyChanged: changed == null ? null : (b, o, n) => changed((SfListView)b, o, n));
    }

    // The handle that starts a drag when DragStartMode is OnDragIndicator; it belongs to ListView.
    public class DragIndicatorView : ContentView
    {
        /// <summary>
        /// Nothing here reacts to touch, so this view starts no drag; in this stub ItemDragging is
        /// raised only by DragItem, whereas the library's indicator starts a drag when held.
        /// </summary>
        public SfListView ListView { get; set; }
    }
}

// Stand-in for Syncfusion.SfListView.XForms (paid): the views of an SfListView's rows, made from its
// templates (a DataTemplateSelector picks per row) and bound to each row's data.
using System.Collections.Generic;
using Syncfusion.DataSource.Extensions;
using Xamarin.Forms;

namespace Syncfusion.SfListView.XForms
{
    internal static class RowBuilder
    {
        public static void Build(Syncfusion.ListView.XForms.SfListView list, StackLayout rows, List<object> rowItems)
        {
            rows.Children.Clear();
            rowItems.Clear();
            if (list.HeaderTemplate != null)
                Add(list, rows, rowItems, list.HeaderTemplate, list.BindingContext, false);
            foreach (var item in list.DataSource.DisplayItems)
                Add(list, rows, rowItems, item is GroupResult ? list.GroupHeaderTemplate : list.ItemTemplate, item, true);
            if (list.FooterTemplate != null)
                Add(list, rows, rowItems, list.FooterTemplate, list.BindingContext, false);
        }

        public static bool IsRecord(Syncfusion.ListView.XForms.SfListView list, int row)
        {
            var first = list.HeaderTemplate != null ? 1 : 0;
            var index = row - first;
            return index >= 0 && index < list.DataSource.DisplayItems.Count && !(list.DataSource.DisplayItems[index] is GroupResult);
        }

        // Header and footer views take the list's binding context by inheritance; the others are bound to
        // their group or record.
        static void Add(Syncfusion.ListView.XForms.SfListView list, StackLayout rows, List<object> rowItems, DataTemplate template, object item, bool bind)
        {
            rowItems.Add(item);
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View;
            if (view == null)
                return;
            if (bind)
                view.BindingContext = item;
            rows.Children.Add(view);
        }
    }
}

/*
 * Shows a footer only under the last item of each group. Also provides GroupHelper, which finds an
 * item's group from the list's flat display order.
 */
using Syncfusion.DataSource.Extensions;
using Syncfusion.ListView.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;
using InTempX.Models;

namespace InTempX.Converters
{
    public class FooterVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SfListView listView = parameter as SfListView;
            // With no groups GetGroup would find no header, so false is returned before it is
            // called.
            if (value == null || listView.DataSource.Groups.Count == 0)
                return false;
            GroupHelper group = new GroupHelper(listView);
            var currentGroup = group.GetGroup(value);
            // The group's items are read by reflection from a runtime property named ItemList. The
            // comparison with the last entry is by reference.
            var list = currentGroup.GetType().GetRuntimeProperties().FirstOrDefault(method => method.Name == "ItemList").GetValue(currentGroup) as List<object>;
            return list[list.Count - 1] == value; 
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        { 
            throw new NotSupportedException();
        }
    }

    internal class GroupHelper
    {
        SfListView ListView;
        public GroupHelper(SfListView sfListView)
        {
            this.ListView = sfListView;
        }

        /// <summary>
        /// Walks DisplayItems in order and remembers the latest group header until the item is
        /// reached. For example, for [G1, a, b, G2, c], looking up c returns G2. An item absent
        /// from the list yields the last header seen, or null if there are no headers.
        /// </summary>
        public GroupResult GetGroup(object itemData)
        {
            GroupResult group = null;
            foreach (var currentItem in ListView.DataSource.DisplayItems)
            {
                if (currentItem == itemData)
                {
                    break;
                }
                if (currentItem is GroupResult)
                    group =  currentItem as GroupResult;
            }
            return group;

        }

    }
}

// Stand-in for Syncfusion.DataSource.Portable (paid): groups the records of Source by each GroupDescriptor
// in turn (the first gives the top groups, the next the groups inside them), orders the groups with the
// descriptor's Comparer (by key when it has none) and lays them out flat in DisplayItems: a group, then
// its inner groups or its records. Recomputed when the source, its contents or the descriptors change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Syncfusion.DataSource.Extensions;

namespace Syncfusion.DataSource
{
    public class GroupDescriptor
    {
        public string PropertyName { get; set; }

        public IComparer<GroupResult> Comparer { get; set; }

        internal object KeyOf(object record) =>
            record?.GetType().GetProperty(PropertyName)?.GetValue(record);
    }

    public class DataSource : INotifyPropertyChanged
    {
        IEnumerable source;
        List<GroupResult> groups = new List<GroupResult>();
        List<object> displayItems = new List<object>();

        public DataSource()
        {
            GroupDescriptors.CollectionChanged += (s, e) => Refresh();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();

        public IEnumerable Source
        {
            get => source;
            set
            {
                if (source is INotifyCollectionChanged oldSource)
                    oldSource.CollectionChanged -= OnSourceChanged;
                source = value;
                if (source is INotifyCollectionChanged newSource)
                    newSource.CollectionChanged += OnSourceChanged;
                Refresh();
            }
        }

        public IReadOnlyList<GroupResult> Groups => groups;

        public IReadOnlyList<object> DisplayItems => displayItems;

        public void Refresh()
        {
            var records = source?.Cast<object>().ToList() ?? new List<object>();
            var descriptors = GroupDescriptors.Where(d => !string.IsNullOrEmpty(d.PropertyName)).ToList();
            groups = descriptors.Count == 0 ? new List<GroupResult>() : Group(records, descriptors, 0);
            displayItems = new List<object>();
            if (groups.Count == 0)
                displayItems.AddRange(records);
            else
                Flatten(groups, displayItems);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Groups)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayItems)));
        }

        void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        static List<GroupResult> Group(List<object> records, List<GroupDescriptor> descriptors, int level)
        {
            var descriptor = descriptors[level];
            var result = new List<GroupResult>();
            foreach (var record in records)
            {
                var key = descriptor.KeyOf(record);
                var group = result.FirstOrDefault(g => Equals(g.Key, key));
                if (group == null)
                    result.Add(group = new GroupResult(key));
                group.ItemList.Add(record);
            }
            Sort(result, descriptor.Comparer ?? new KeyComparer());
            if (level + 1 < descriptors.Count)
            {
                foreach (var group in result)
                    group.SubGroups = Group(group.ItemList, descriptors, level + 1);
            }
            return result;
        }

        // Insertion sort: stable, and never compares a group with itself, which comparers that look at
        // one side only (as the app's does) cannot answer.
        static void Sort(List<GroupResult> list, IComparer<GroupResult> comparer)
        {
            for (var i = 1; i < list.Count; i++)
            {
                for (var j = i; j > 0 && comparer.Compare(list[j - 1], list[j]) > 0; j--)
                    (list[j - 1], list[j]) = (list[j], list[j - 1]);
            }
        }

        static void Flatten(IEnumerable<GroupResult> groups, List<object> into)
        {
            foreach (var group in groups)
            {
                into.Add(group);
                if (group.SubGroups != null)
                    Flatten(group.SubGroups, into);
                else
                    into.AddRange(group.ItemList);
            }
        }

        sealed class KeyComparer : IComparer<GroupResult>
        {
            public int Compare(GroupResult x, GroupResult y) => Comparer<object>.Default.Compare(x.Key, y.Key);
        }
    }
}

namespace Syncfusion.DataSource.Extensions
{
    public class GroupResult
    {
        internal GroupResult(object key)
        {
            Key = key;
        }

        public object Key { get; }

        public int Count => ItemList.Count;

        // The group's records, read by name through reflection by the app's converters.
        internal List<object> ItemList { get; } = new List<object>();

        internal List<GroupResult> SubGroups { get; set; }
    }
}

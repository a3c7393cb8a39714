using OnsetApp.UI.Models;

namespace OnsetApp.BL.Models
{
    /// <summary>
    /// An item of a pick list with its selection state. An exclusive item is selected alone.
    /// </summary>
    public class SelectableData<T> : ObservableObject
    {
        T _data;
        public T Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        bool _isExclusive;
        public bool IsExclusive
        {
            get => _isExclusive;
            set => SetProperty(ref _isExclusive, value);
        }
    }
}

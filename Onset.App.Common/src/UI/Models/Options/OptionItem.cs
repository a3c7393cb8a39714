/*
 * Option, OptionDescription and IsCheckVisible notify through SetProperty, so bound views follow
 * their changes. OptionKey, Value and IsExclusive are plain auto-properties that raise nothing, so
 * a view bound to them won't see later changes.
 */
namespace OnsetApp.UI.Models.Options
{
    public class OptionItem : ObservableObject, IOptionItem
    {
        string _option;
        public string Option
        {
            get => _option;
            set => SetProperty(ref _option, value);
        }

        public string OptionKey { get; set; }

        string _optionDescription;
        public string OptionDescription
        {
            get => _optionDescription;
            set => SetProperty(ref _optionDescription, value);
        }

        public object Value { get; set; }

        bool _isCheckVisible;
        public bool IsCheckVisible
        {
            get => _isCheckVisible;
            set => SetProperty(ref _isCheckVisible, value);
        }

        public bool IsExclusive { get; set; }
    }
}

/*
 * Holds one account's numeric id, name and selection flag. Each of the three setters assigns its
 * backing field through the base class's SetProperty rather than writing the field directly.
 */
using OnsetApp.UI.Models;

namespace InTempX.Models
{
    public class AccountModel : ObservableObject
    {
        private long _id;
        public long Id
        {
            get { return _id; }
            set { base.SetProperty(ref _id, value); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { base.SetProperty(ref _name, value); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { base.SetProperty(ref _isSelected, value); }
        }
    }
}

/*
 * Shared base for trip information input cells: it copies the field's name into Key and the
 * required flag from a TripInfoFieldDefinition, and holds the IsValueEntered flag that each
 * subclass sets when its value changes.
 */
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels.TripInformation
{
    public class BaseInputCellViewModel : BaseViewModel
    {
        private string _key;
        private bool _isRequired;

        public string Key
        {
            get => _key;
            set => SetProperty(ref _key, value);
        } 
 
        public bool IsRequired
        {
            get => _isRequired;
            set => SetProperty(ref _isRequired, value);
        }

        public TripInfoFieldDefinition TripInfoDefinition { get; private set; }

        /// <summary>
        /// Starts false and raises no change notification when it is set.
        /// </summary>
        public bool IsValueEntered { get; set; } = false;
 
        public BaseInputCellViewModel(TripInfoFieldDefinition tripInfoFieldDefinition)
        {
            TripInfoDefinition = tripInfoFieldDefinition;
            Key = TripInfoDefinition.FieldName;
            IsRequired = TripInfoDefinition.IsRequired;
        }
    }
}

/*
 * Input cell for a free-text trip field, whose maximum length and placeholder hint come from the
 * definition's StringFieldMaxLength; setting Value marks IsValueEntered whenever the text is not
 * empty.
 */
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;

namespace InTempX.ViewModels.TripInformation
{
    public class TextInputCellViewModel : BaseInputCellViewModel
    {
        private string _value;
        private string _placeholderText;
        private int _maxLength;

        public string Value
        {
            get => _value;
            set
            {
                SetProperty(ref _value, value);

                // Null and empty text both count as not entered, while whitespace-only text counts
                // as entered.
                if (string.IsNullOrEmpty(_value))
                    IsValueEntered = false;
                else
                    IsValueEntered = true;
            }
        }

        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }

        public int MaxLength
        {
            get => _maxLength;
            set => SetProperty(ref _maxLength, value);
        }

        public TextInputCellViewModel(TripInfoFieldDefinition tripInfoFieldDefinition) : base(tripInfoFieldDefinition)
        {
            MaxLength = (int)tripInfoFieldDefinition.StringFieldMaxLength;
            // The limit fills the resource template, e.g. a limit of 50 gives MaxCharactersLabel
            // with 50 in its placeholder.
            PlaceholderText = string.Format(AppResources.MaxCharactersLabel, tripInfoFieldDefinition.StringFieldMaxLength);
        }
    }
}

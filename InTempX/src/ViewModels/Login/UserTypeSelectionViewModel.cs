/*
 * Holds the text and arrow visibility for one page of a swipeable user-type selection screen. The
 * constructor sets every value once, and each setter goes through SetProperty so that later
 * changes notify the view.
 */
using OnsetApp.UI.ViewModels;
using System.Collections.ObjectModel;

namespace InTempX.ViewModels.Login
{
    public class UserTypeSelectionViewModel:BaseViewModel
    {
        string _title;

        ObservableCollection<string> _istructions;

        bool _isLeftButtonVisible;

        bool _isRightButtonVisible;

        string _swipeFooterText;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ObservableCollection<string> Instructions
        {
            get => _istructions;
            set => SetProperty(ref _istructions, value);
        }

        public bool IsLeftArrowVisible
        {
            get => _isLeftButtonVisible;
            set => SetProperty(ref _isLeftButtonVisible, value);
        }

        public bool IsRightArrowVisible
        {
            get => _isRightButtonVisible;
            set => SetProperty(ref _isRightButtonVisible, value);
        }

        public string SwipeFooterText
        {
            get => _swipeFooterText;
            set => SetProperty(ref _swipeFooterText, value);
        }
        /// <summary>
        /// The instructions collection is stored by reference, so items the caller adds to it later
        /// also appear in the view.
        /// </summary>
        public UserTypeSelectionViewModel(string title, ObservableCollection<string> instructions, bool leftArrowVisible, bool rightArrowVisible, string swipeFooterText)
        {
            Title = title;
            Instructions = instructions;
            IsLeftArrowVisible = leftArrowVisible;
            IsRightArrowVisible = rightArrowVisible;
            SwipeFooterText = swipeFooterText;
        }
    }
}

/*
 * Popup that takes its setup as one tuple argument, holds each value in read-only fields, and
 * copies them into a DateTimeSelectionPopupViewModel once that view model becomes the
 * BindingContext. The tuple must hold name, command, minimum date, minimum time, maximum date and
 * selected date-time in that order and with those types, or the constructor's cast throws.
 */
using System;
using InTempX.ViewModels;
using OnsetApp.UI.Popups;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateTimeSelectionPopup : BasePopupPage
    {
        /// <summary>
        /// These values wait here because the constructor never sets BindingContext, so the view
        /// model can only receive them later.
        /// </summary>
        private readonly string _fieldName;
        private readonly System.Windows.Input.ICommand _itemSelectedCommand;
        private readonly System.DateTime _minimumDate;
        private readonly System.DateTime _maximumDate;
        private readonly System.TimeSpan _minimumTime;
        private readonly System.DateTime _selectedDateTime;

        public DateTimeSelectionPopup(object parameter)
        {
            InitializeComponent();

            (string fieldName, System.Windows.Input.ICommand itemSelectedCommand, System.DateTime minimumDate, System.TimeSpan minimumTime, System.DateTime maximumDate, System.DateTime selectedDateTime) = ((string, System.Windows.Input.ICommand, System.DateTime, System.TimeSpan, System.DateTime, System.DateTime))parameter;

            _fieldName = fieldName;
            _itemSelectedCommand = itemSelectedCommand;
            _minimumDate = minimumDate;
            _minimumTime = minimumTime;
            _maximumDate = maximumDate;
            _selectedDateTime = selectedDateTime;
        }

        // When the BindingContext changes, update the view model data bindings with initial data
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A null or different BindingContext copies nothing; each later change repeats the
            // copy.
            var viewModel = BindingContext as DateTimeSelectionPopupViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Setup the data for the view model

            viewModel.Title = _fieldName;
            viewModel.ItemSelectedCommand = _itemSelectedCommand;
            viewModel.MinimumDate = _minimumDate;
            viewModel.MinimumTime = _minimumTime;
            viewModel.MaximumDate = _maximumDate;

            viewModel.SelectedDateTime = _selectedDateTime;
        }
    }
}

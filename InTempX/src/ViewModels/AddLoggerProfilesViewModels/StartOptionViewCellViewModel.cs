using OnsetApp.BL.Helpers;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Resources;
using InTempX.ViewModels.Popups;

namespace InTempX.ViewModels.AddLoggerProfilesViewModels
{
    /// <summary>
    /// Start option view cell view model.
    /// </summary>
    public class StartOptionViewCellViewModel : BaseAddProfileViewModel
    {
        #region Private variables

        /// <summary>
        /// The option currently chosen; it stays null until a profile match or a user pick, and the
        /// delay handler needs it set.
        /// </summary>
        private IOptionItem _selectedStartOption;
        /// <summary>
        /// Index holds the StartLoggingOption value as an int; Delay is seconds and is used only
        /// for a fixed delay, otherwise 0.
        /// </summary>
        private (int ItemSelectedIndex, double Delay) _value;
        private ObservableCollection<IOptionItem> _valueList;
        private string _placeholderText;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the start view cell tapped.
        /// </summary>
        /// <value>The start view cell tapped.</value>
        public ICommand StartViewCellTapped { get; set; }

        /// <summary>
        /// Gets or sets the item selected command.
        /// </summary>
        /// <value>The item selected command.</value>
        public ICommand ItemSelectedCommand { get; set; }

        /// <summary>
        /// Gets or sets the selected delay command.
        /// </summary>
        /// <value>The selected delay command.</value>
        public ICommand SelectedDelayCommand { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public (int ItemSelectedIndex, double Delay) Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        /// <summary>
        /// Gets or sets the value list.
        /// </summary>
        /// <value>The value list.</value>
        public ObservableCollection<IOptionItem> ValueList
        {
            get => _valueList;
            set => SetProperty(ref _valueList, value);
        }

        /// <summary>
        /// Gets or sets the placeholder text.
        /// </summary>
        /// <value>The placeholder text.</value>
        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the InTempX.ViewModels.AddLoggerProfilesViewModels.StartOptionViewCellViewModel.
        /// </summary>
        /// <param name="config">Config.</param>
        /// <param name="propertyEntry">Property entry.</param>
        public StartOptionViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            StartViewCellTapped = new AsyncCommand(HandleStartViewCellCommand);
            ItemSelectedCommand = new AsyncCommand<IOptionItem>(HandleItemSelected);
            SelectedDelayCommand = new Command(HandleSelectedDelay);
            ValueList = new ObservableCollection<IOptionItem>();
            // "Now" is the label unless a profile option or the default below replaces it.
            PlaceholderText = AppResources.LabelNow;

            var profileModel = GetProfileModel();
            var deviceFamily = (DeviceFamily)Enum.Parse(typeof(DeviceFamily), Config["DeviceFamily"].ToString());
            // Options follow the enum order, and each one becomes one list entry unless it is
            // skipped below.
            var startOptions = (StartLoggingOption[])Enum.GetValues(typeof(StartLoggingOption));
            foreach (var option in startOptions)
            {
                //Description: To hide start button key on board option which is not applicable for InTemp firmware version 1.1.0, only for Hawk.
                if ((deviceFamily == DeviceFamily.CX400 || deviceFamily == DeviceFamily.CX450) && option == StartLoggingOption.START_ON_BUTTON)
                {
                    // Button-push start is left out of the list for both InTemp families.
                    continue;
                }
                //To change resx string to contru and local specific(en,es)
                var optionKey = GetResource($"Label{option}");
                // Option and OptionKey both hold the localized text, and HandleItemSelected
                // compares that text to spot a fixed delay.
                var optionItem = new OptionItem
                {
                    Option = optionKey,
                    OptionKey = optionKey,
                    Value = (int)option
                };

                if (profileModel != null)
                {
                    if (option == profileModel.StartLoggingOption)
                    {
                        _selectedStartOption = optionItem;
                    }
                }
                else
                {
                    // For a new profile NextFullHour gets the check mark, but _selectedStartOption
                    // stays null, so Value keeps its default.
                    if (_selectedStartOption == null && option == StartLoggingOption.START_ON_INTERVAL)
                    {
                        optionItem.IsCheckVisible = true;
                        PlaceholderText = optionKey;
                    }
                }

                //If fixed-delay is selected - show check mark on it instead of start-now.
                if (_selectedStartOption != null && !ValueList.Any(a => a.IsCheckVisible))
                {
                    optionItem.IsCheckVisible = optionItem.Value == _selectedStartOption.Value;
                    if (option == StartLoggingOption.START_AFTER_DELAY && profileModel != null)
                    {
                        // For a fixed delay the label shows the option text plus the stored delay;
                        // DelayToStartLoggingInSeconds must have a value here.
                        PlaceholderText = string.Format(AppResources.LableAfterAFixedDelayOf, _selectedStartOption.Option.ToString(), AppUtilityMethods.GetFormatedLoggingInterval(profileModel.DelayToStartLoggingInSeconds.Value));
                        // Both index and delay come from the profile so saving without edits keeps
                        // the stored delay.
                        Value = ((int)_selectedStartOption.Value, profileModel.DelayToStartLoggingInSeconds.Value);
                    }
                    else
                    {
                        PlaceholderText = optionKey;
                        Value = ((int)_selectedStartOption.Value, 0);
                    }
                }

                ValueList.Add(optionItem);
            }
        }

        #endregion

        #region Command handler

        /// <summary>
        /// Handles the selected delay.
        /// </summary>
        /// <param name="obj">Object.</param>
        private void HandleSelectedDelay(object obj)
        {
            var timespan = (TimeSpan)obj;
            // The delay popup only opens after a selection, so _selectedStartOption is set by
            // then; seconds are kept as a double.
            Value = ((int)_selectedStartOption.Value, timespan.TotalSeconds);
            PlaceholderText = string.Format(AppResources.LableAfterAFixedDelayOf, _selectedStartOption.Option.ToString(), AppUtilityMethods.GetFormatedLoggingInterval((long)timespan.TotalSeconds));
        }

        /// <summary>
        /// Handles the item selected.
        /// </summary>
        /// <returns>The item selected.</returns>
        /// <param name="selectedItem">Selected item.</param>
        private async Task HandleItemSelected(IOptionItem selectedItem)
        {
            var selectedValue = selectedItem.Option;
            _selectedStartOption = selectedItem;

            // The match is made on localized text, so this resource has to equal the label built
            // for the fixed-delay option.
            if (selectedValue.Equals(AppResources.StartLoggerAfterFixedDelay))
            {
                // The option popup is closed first, then the delay picker opens with a five-minute
                // default.
                await DialogService.Hide();
                await NavigationService.NavigateToAsync<TimeIntervalPopupViewModel>((AppResources.LabelFixedDelay, SelectedDelayCommand, TimeSpan.FromSeconds(300)));
            }
            else
            {
                PlaceholderText = selectedValue;
                Value = ((int)_selectedStartOption.Value, 0);
                // Other options store a zero delay and close the popup at once, since
                // HidePopupOnSave is false.
                NavigationService.NavigateBack();
            }
        }

        /// <summary>
        /// Handles the start view cell command.
        /// </summary>
        /// <returns>The start view cell command.</returns>
        private async Task HandleStartViewCellCommand()
        {
            var optionModel = new OptionPopupInfo
            {
                Options = ValueList,
                PopupTitle = AppResources.LabelFixedDelay,
                CallBackCommand = ItemSelectedCommand,
                PopupDescription = AppResources.LabelStartOptionsDescription,
                HidePopupOnSave = false,
                IsSaveButtonVisible = false
            };

            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionModel);
        }
        #endregion
    }
}

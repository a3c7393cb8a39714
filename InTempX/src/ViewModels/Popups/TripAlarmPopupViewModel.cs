/*
 * Drives a trip alarm popup that pairs a sampling interval with an alarm option chosen from
 * Options. GenerateLoggingIntervalFactors builds the interval list from the logging interval of
 * the AddLoggerProfilesPageViewModel instance in the container, and pre-checks the entries that
 * match the current values. ShowSamplingIntervalOptions opens a nested option popup whose
 * callback, OnOpitonSelected, stores the pick. Save sends both selections as a tuple through
 * NotifySelectedItemCommand and closes the popup, and TakeDown empties the interval list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Models;
using LightInject;
using OnsetApp.UI.Models.Options;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;
using OnsetApp.UI.ViewModels;
using Command = OnsetApp.UI.Utilities.Command;

namespace InTempX.ViewModels.Popups
{
    public class TripAlarmPopupViewModel : BaseViewModel
    {

        private bool _isLoading;
        private string _title;
        private string _tripAlarmTitle;
        private string _sampleTypeTitle;
        private ObservableCollection<IOptionItem> _options;
        private IOptionItem _selectedOption;
        private bool _hidePopup;
        private ObservableCollection<IOptionItem> samplingIntervalOptions;
        private IOptionItem selectedSamplingInterval;

        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand ItemSelectedCommand { get; set; }
        public ICommand NotifySelectedItemCommand { get; set; }

        public ICommand ShowSamplingIntervalOptionsCommand { get; }
        public ICommand OnOpitonSelectedCommand { get; }

        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        public string Title { get => _title; set => SetProperty(ref _title, value); }
        public string TripAlarmTitle { get => _tripAlarmTitle; set => SetProperty(ref _tripAlarmTitle, value); }
        public string SampleTypeTitle { get => _sampleTypeTitle; set => SetProperty(ref _sampleTypeTitle, value); }

        public ObservableCollection<IOptionItem> Options { get => _options; set => SetProperty(ref _options, value); }

        public IOptionItem SelectedOption { get => _selectedOption; set => SetProperty(ref _selectedOption, value); }

        public bool HidePopup { get => _hidePopup; set => SetProperty(ref _hidePopup, value); }

        public ObservableCollection<IOptionItem> SamplingIntervalOptions { get => samplingIntervalOptions; set => SetProperty(ref samplingIntervalOptions, value); }

        public IOptionItem SelectedSamplingInterval { get => selectedSamplingInterval; set => SetProperty(ref selectedSamplingInterval, value); }

        public TripAlarmPopupViewModel()
        {
            SaveCommand = new Command(HandleSaveCommand);
            CancelCommand = new Command(HandleCancelCommand);
            ItemSelectedCommand = new Command(HandleItemSelectedCommand);
            ShowSamplingIntervalOptionsCommand = new AsyncCommand(ShowSamplingIntervalOptions);
            OnOpitonSelectedCommand = new Command(OnOpitonSelected);

        }

        /// <summary>
        /// Hands the list built by GenerateLoggingIntervalFactors to the shared option popup. That
        /// popup closes on save and returns the choice through OnOpitonSelectedCommand.
        /// </summary>
        private async Task ShowSamplingIntervalOptions()
        {
            var optionPopupInfo = new OptionPopupInfo
            {
                Options = SamplingIntervalOptions,
                PopupTitle = Resources.AppResources.TitleSelectSamplingInterval,
                HidePopupOnSave = true,
                HeightRequest = 400,
                DelayInRenderingTheOptionsInMs = 500,
                UseCollectionView = true,
                CallBackCommand = OnOpitonSelectedCommand
            };
            await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo, DisplayType.Popup);
        }
        private void OnOpitonSelected(object obj)
        {
            // Payloads that are not IOptionItem are ignored, so the previous interval stays
            // selected.
            if (!(obj is IOptionItem selectedValue)) return;
            SelectedSamplingInterval = selectedValue;
        }

        private void HandleCancelCommand(object obj)
        {
            NavigationService.NavigateBack();
        }
        private void HandleItemSelectedCommand(object obj)
        {
            // The as-cast yields null for anything that is not an OptionItem, which clears the
            // selection.
            SelectedOption = obj as OptionItem;
        }
        private void HandleSaveCommand(object obj)
        {
            // Either tuple element can be null when nothing was selected or nothing matched.
            NotifySelectedItemCommand.Execute((SelectedSamplingInterval, SelectedOption));
            NavigationService.NavigateBack();
        }
        /// <summary>
        /// currentValue carries the current interval as a TimeSpan and the current alarm option
        /// value as an int. Options must already be populated, because the main-thread block
        /// iterates it.
        /// </summary>
        public async Task GenerateLoggingIntervalFactors((TimeSpan, int) currentValue)
        {
            var parentViewModel = Bootstrapper.Container.GetInstance<AddLoggerProfilesPageViewModel>();
            var loggingInterval = parentViewModel.GetLoggingInterval();
            var samplingIntervalOptions = new ObservableCollection<IOptionItem>();
            // Steps from 0 up to one day in seconds by the logging interval, including 86400 when
            // it lines up. For example, a 600 s interval gives 0, 600, ..., 86400, which is 145
            // entries.
            for (int i = 0; i <= 86400; i += (int)loggingInterval)
            {
                var factor = i;
                // Each entry is exclusive, keyed by its seconds, and checked only when it equals
                // the current interval in whole seconds.
                var newSensor = new OptionItem
                {
                    Option = LorraVex.Utilities.UtilityMethods.FormatSamplingInterval(factor, true, true),
                    OptionKey = string.Format("LoggingInterval_{0}", factor),
                    IsExclusive = true,
                    IsCheckVisible = factor == currentValue.Item1.TotalSeconds,
                    Value = TimeSpan.FromSeconds(factor)
                };
                samplingIntervalOptions.Add(newSensor);
            }
            // The bound properties are assigned on the main thread. That work is queued, so it may
            // run after this method has returned.
            Device.BeginInvokeOnMainThread(() =>
            {
                SamplingIntervalOptions = new ObservableCollection<IOptionItem>(samplingIntervalOptions);
                // If the current interval is not a multiple of the step, for example 900 s with a
                // 600 s step, no entry is checked and this becomes null.
                SelectedSamplingInterval = samplingIntervalOptions.FirstOrDefault(c => c.IsCheckVisible);
                foreach (var item in Options)
                {
                    // An alarm option is checked when its Value, cast to int, equals
                    // currentValue.Item2. If several match, the last one becomes SelectedOption.
                    item.IsCheckVisible = (int)item.Value == currentValue.Item2;
                    if (item.IsCheckVisible)
                        SelectedOption = item;
                }
            });
        }

        /// <summary>
        /// After this, ShowSamplingIntervalOptions would pass a null list until
        /// GenerateLoggingIntervalFactors runs again.
        /// </summary>
        public void TakeDown()
        {
            SamplingIntervalOptions?.Clear();
            SamplingIntervalOptions = null;
        }
    }
}

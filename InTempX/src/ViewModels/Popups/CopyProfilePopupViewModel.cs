/*
 * Runs the popup that names a copy of a configuration profile. The save command rejects a blank
 * name, or a name already used in the local profile repository for the same device family, and
 * shows an error dialog in either case. Otherwise it writes the name into profileModel, hands that
 * model to NotifySelectedItemCommand and closes the popup. The caller must assign profileModel and
 * NotifySelectedItemCommand before save runs, because both validation and the result read them.
 */
using InTempX.Helpers;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels.Popups
{
    public class CopyProfilePopupViewModel : BaseViewModel
    {
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand NotifySelectedItemCommand { get; set; }
        private string _copyProfileName;
        public string CopyProfileName { get => _copyProfileName; set => SetProperty(ref _copyProfileName, value); }
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;

        /// <summary>
        /// Profile being copied. Its DeviceFamily scopes the name check, and its Title receives the
        /// new name on save.
        /// </summary>
        public ProfileModel profileModel;
        public CopyProfilePopupViewModel(ISqliteRepository<DeviceConfigurationProfile> deviceConfigurationProfileRepository)
        {
            SaveCommand = new Command(HandleSaveCommand);
            CancelCommand = new Command(HandleCancelCommand);
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
        }


        private void HandleCancelCommand(object obj)
        {
            NavigationService.NavigateBack();
        }
        private async void HandleSaveCommand(object obj)
        {
            // Whitespace-only names such as "   " fail here too. The current dialog is hidden
            // before the error is shown, and save stops without calling back.
            if (string.IsNullOrEmpty(CopyProfileName) || string.IsNullOrWhiteSpace(CopyProfileName)) {
                await HideDialog();
                var errorMessage = Resources.AppResources.ConfigNameValidationMessage + "\n" + Resources.AppResources.CopyProfileEmptyTextValidation;
                await DialogService.ShowMessage(Resources.AppResources.ValidationErrorTitle, errorMessage, string.Empty,
                    OnsetApp.UI.Resources.AppResources.ButtonNameOk, null);
                return;
            }
            var isPresent = await ValidateProfileNameAsync(CopyProfileName);
            // A duplicate stops the save the same way a blank name does, leaving profileModel
            // untouched.
            if (isPresent) {
                await HideDialog();
                await DialogService.ShowMessage(Resources.AppResources.ValidationErrorTitle, Resources.AppResources.ProfileWithSameNameValidation, string.Empty,
                    OnsetApp.UI.Resources.AppResources.ButtonNameOk, null);
                return;
            }
            // Title is set before the callback runs so the caller receives the renamed model, and
            // only then does the popup navigate back.
            profileModel.Title = CopyProfileName;
            NotifySelectedItemCommand.Execute(profileModel);
            await NavigationService.NavigateBack();
        }

        /// <summary>
        /// Reports true when the repository lookup completes and false when it throws, logging the
        /// exception message with the name. The record the lookup returns is not inspected.
        /// </summary>
        private async Task<bool> ValidateProfileNameAsync(string copyProfileName)
        {
            try
            {
                var deviceFamily = profileModel.DeviceFamily;
                // Both sides are lowercased, so "Cold Room" and "cold room" match, and only
                // profiles of the same device family are searched.
                var configName = await _deviceConfigurationProfileRepository.GetRecord(c => c.ConfigurationName.ToLower() == copyProfileName.ToLower() && c.DeviceFamily==(int)deviceFamily);
                return true;
            }
            catch (Exception ex)
            {
                OnsetApp.BL.Helpers.ApplicationLogger._LogError(this, "ValidateProfileNameAsync: Profile with config name " + copyProfileName + " not found in local database: " + ex.Message);
                return false;
            }
        }
    }
}

/*
 * Collects trip information entered in per-field input cell view models. On save, it either
 * reports every missing required field in one dialog, or converts the entered values to
 * DeploymentTripInformation records and publishes them in a StartLoggerConfigurationMessage.
 * FetchTripInfoForUser fills TripInfoFieldList with the definitions for a device family, and cells
 * are registered through AddContext. ContextList keys each cell by field name together with its
 * view-model type, and that type selects how the value is validated and stored. The constructor
 * resolves the selected account once, from the cloud service account and
 * AppPreferences.SelectedAccountId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Constants;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models.DatabaseEntities;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;

namespace InTempX.ViewModels.TripInformation
{
    public class TripInfoContentViewCellViewModel: BaseViewModel
    {
        private readonly ICloudService _cloudService;
        public ICommand SaveCommand { get; set; } 
        /// <summary>
        /// Forwarded unchanged in the published message.
        /// </summary>
        public bool IsDownloadAndRestartFlow { get; set; }

        public bool IsBulkConfigureInProcess
        {
            get => _isBulkConfigureInProcess;
            set => SetProperty(ref _isBulkConfigureInProcess, value);
        }

        /// <summary>
        /// Seeded from AppPreferences once, when the view model is created.
        /// </summary>
        private bool _isBulkConfigureInProcess = AppPreferences.IsBulkConfigureInProcess;
        public List<TripInfoFieldDefinition> TripInfoFieldList = new List<TripInfoFieldDefinition>();
        /// <summary>
        /// Maps each field name to the cell's view-model type and instance. The stored type, not
        /// the instance, decides which cast HandleSaveTapped applies.
        /// </summary>
        public Dictionary<string, (System.Type, BaseInputCellViewModel)> ContextList { get; private set; } = new Dictionary<string, (System.Type, BaseInputCellViewModel)>();
        private InTempX.Models.DatabaseEntities.Account _currentAccount;
        public TripInfoContentViewCellViewModel()
        {
            _cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
            SaveCommand = new AsyncCommand(HandleSaveTapped);
            var userAccount = (InTempAccount)_cloudService.Account;
            // Without a signed-in account, _currentAccount stays null.
            if (userAccount == null)
            {
                return;
            }
            // Also null when no account matches the selected account id.
            _currentAccount = AppUtilityMethods.GetInTempAccounts(userAccount).FirstOrDefault(c => c.Id == AppPreferences.SelectedAccountId);
        }

        /// <summary>
        /// Validation covers every cell before any record is built, so one missing required field
        /// blocks the whole save.
        /// </summary>
        private async Task HandleSaveTapped()
        {
            var errorMessage = string.Empty;
            foreach (var tripInfoItem in ContextList)
            {
                // Text and list cells count as missing when their value is null or empty; date
                // cells count as missing only when null.
                if (tripInfoItem.Value.Item1 == typeof(TextInputCellViewModel)) {
                    var textCellViewModel = (TextInputCellViewModel)tripInfoItem.Value.Item2;
                    if (textCellViewModel.IsRequired && string.IsNullOrEmpty(textCellViewModel.Value))
                    {
                        errorMessage += string.Format(Resources.AppResources.RequiredFieldErrorMessage, textCellViewModel.Key)+ "\n";
                    }
                }
                if (tripInfoItem.Value.Item1 == typeof(ListInputCellViewModel))
                {
                    var listCellViewModel = (ListInputCellViewModel)tripInfoItem.Value.Item2;
                    if (listCellViewModel.IsRequired && string.IsNullOrEmpty(listCellViewModel.Value))
                    {
                        errorMessage += string.Format(Resources.AppResources.RequiredFieldErrorMessage, listCellViewModel.Key) + "\n";
                    }
                }
                if (tripInfoItem.Value.Item1 == typeof(DateInputCellViewModel))
                {
                    var dateCellViewModel= (DateInputCellViewModel)tripInfoItem.Value.Item2;
                    if (dateCellViewModel.IsRequired && dateCellViewModel.Value==null)
                    {
                        errorMessage+=string.Format(Resources.AppResources.RequiredFieldErrorMessage, dateCellViewModel.Key)+ "\n";
                    }
                }
            }

            // Each error ends in a newline, so two missing fields give a two-line message. Nothing
            // is published in that case.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                await DialogService.ShowMessage(Resources.AppResources.LabelTripInfoError, errorMessage, string.Empty,
                    OnsetApp.UI.Resources.AppResources.ButtonNameOk, null);
            }
            else
            {
                var tripInfoList = new List<DeploymentTripInformation>();
                // Only cells flagged IsValueEntered produce a record, so empty optional fields are
                // left out.
                foreach (var tripInfoItem in ContextList.Where(c=>c.Value.Item2.IsValueEntered))
                {
                    // Identity fields come from the cell's field definition. DateValue starts null
                    // and only date cells set it.
                    DeploymentTripInformation tripInfoField = new DeploymentTripInformation()
                    {
                        FieldId = tripInfoItem.Value.Item2.TripInfoDefinition.FieldId,
                        DateValue = null,
                        FieldName = tripInfoItem.Value.Item2.TripInfoDefinition.FieldName,
                        FieldNumber = tripInfoItem.Value.Item2.TripInfoDefinition.FieldNumber
                    };
                    
                    if(tripInfoItem.Value.Item1== typeof(TextInputCellViewModel))
                    {
                         var textCellViewModel = (TextInputCellViewModel)tripInfoItem.Value.Item2;
                         tripInfoField.DateValue = null;
                         tripInfoField.Value = textCellViewModel.Value;
                         tripInfoField.ValueType= AppConstants.TripInfoType.TEXT.ToString();
                    } else if (tripInfoItem.Value.Item1 == typeof(ListInputCellViewModel))
                    {
                        var listCellViewModel= (ListInputCellViewModel)tripInfoItem.Value.Item2;
                        tripInfoField.DateValue = null;
                        tripInfoField.Value = listCellViewModel.Value;
                        tripInfoField.ValueType = AppConstants.TripInfoType.LIST.ToString();
                    }
                    else
                    {
                        // Any registered type other than text or list is treated as a date cell
                        // here.
                        var dateCellViewModel= (DateInputCellViewModel)tripInfoItem.Value.Item2;
                        // Dates are stored as Unix seconds through DateTimeOffset, so 1970-01-01
                        // 00:01 UTC becomes 60. A local or unspecified DateTime is converted using
                        // the local offset, and a cell without a date keeps DateValue null.
                        if (dateCellViewModel.Value.HasValue)
                            tripInfoField.DateValue = ((DateTimeOffset)dateCellViewModel.Value.Value).ToUnixTimeSeconds();
                        tripInfoField.Value = null;
                        tripInfoField.ValueType = AppConstants.TripInfoType.DATE.ToString();
                    }
                    tripInfoList.Add(tripInfoField);
                }
                
                // Hides the dialog, then publishes the records with the download-and-restart flag.
                await DialogService.Hide();
                OnsetApplication.AppMessenger.Publish(new StartLoggerConfigurationMessage(IsDownloadAndRestartFlow, tripInfoList));
            }
        }

        /// <summary>
        /// Dereferences both the cloud account and _currentAccount, so it expects a signed-in
        /// account that matched the selected id.
        /// </summary>
        public void FetchTripInfoForUser(DeviceFamily deviceFamily)
        {
            var userAccount = (InTempAccount)_cloudService.Account;
            if (userAccount.IsInTempConnectUser)
            {
                // Keeps active definitions that list this device family, keeps the first
                // definition per FieldId, and orders by FieldNumber. For example, field numbers 3,
                // 1, 2 come out as 1, 2, 3.
                TripInfoFieldList = _currentAccount.TripInformation
                    .Where(x => x.DeviceFamilyInfo.Any(y => y.DeviceFamily == (int)deviceFamily) && x.IsActive)
                    .DistinctBy(y => y.FieldId)
                    .OrderBy(x => x.FieldNumber).ToList();
            }
            else
            {
                // Users who are not InTempConnect users get no trip info fields.
                TripInfoFieldList = new List<TripInfoFieldDefinition>();
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same field name is registered twice.
        /// </summary>
        public void AddContext(string fieldName, Type fieldType,BaseInputCellViewModel viewModel)
        {
            ContextList.Add(fieldName, (fieldType,viewModel));
        }
    }
}

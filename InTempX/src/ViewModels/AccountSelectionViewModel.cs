/*
 * Lets the user choose one of the signed-in cloud user's accounts in a dialog and applies that
 * choice to the shared cloud account. OnAppearing builds the list, and choosing an item sets
 * SelectedAccount, which also sets IsAccountSelected. AccountSelectedCommand copies the chosen
 * account's details onto the cloud account, saves them in AppPreferences, publishes
 * AccountSelectedMessage and closes the dialog. OnDisAppearing clears the selection.
 */
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models.DatabaseEntities;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.ViewModels
{
	public class AccountSelectionViewModel : AppBaseViewModel
	{
		private readonly ICloudService _cloudService;

		public ICommand CancelCommand { get; set; }
		public ICommand AccountSelectedCommand { get; set; }

		ObservableCollection<InTempX.Models.AccountModel> _inTempAccounts;
		public ObservableCollection<InTempX.Models.AccountModel> InTempAccounts
		{
			get { return _inTempAccounts; }
			set { SetProperty(ref _inTempAccounts, value); }
		}

		bool _isAccountSelected;
		public bool IsAccountSelected
		{
			get { return _isAccountSelected; }
			set { SetProperty(ref _isAccountSelected, value); }
		}

		InTempX.Models.AccountModel _selectedAccount;
		public InTempX.Models.AccountModel SelectedAccount
		{
			get { return _selectedAccount; }
			set
			{
				_selectedAccount = value;
				// Any non-null model makes this true, so clearing SelectedAccount also resets it.
				IsAccountSelected = _selectedAccount != null;
			}
		}

		public AccountSelectionViewModel(ICloudService cloudService)
		{
			_cloudService = cloudService;

			CancelCommand = new Command(OnCancel);
			AccountSelectedCommand = new AsyncCommand(OnAccountSelected);
		}

		public override void OnDisAppearing()
		{
			SelectedAccount = null;
		}

		private async Task OnAccountSelected()
		{
			if (SelectedAccount != null)
			{
				// The list model holds only Id and Name, so the full Account entity is found again
				// by Id.
				var account = (InTempAccount)_cloudService.Account;
				List<Account> accounts = InTempX.Helpers.AppUtilityMethods.GetInTempAccounts(account);
				var selectedAccount = accounts.FirstOrDefault(c => c.Id == SelectedAccount.Id);

				// If the account is missing or has no roles, nothing is copied, but the message is
				// still published and the dialog still closes.
				if (selectedAccount != null && selectedAccount.Roles.Any())
				{
					((InTempAccount)_cloudService.Account).Roles = selectedAccount.Roles;
					((InTempAccount)_cloudService.Account).PassKey = (int)selectedAccount.Passkey;
					((InTempAccount)_cloudService.Account).CurrentLocalAccountId = selectedAccount.Id;
					((InTempAccount)_cloudService.Account).AccountName = selectedAccount.Name;
					((InTempAccount)_cloudService.Account).CurrentWebAccountId = selectedAccount.AccountId;
					// Storing the id lets LoadInTempAccounts pre-select this account the next time
					// the dialog appears.
					AppPreferences.SelectedAccountId = selectedAccount.Id;
					AppPreferences.Account["AccountName"] = selectedAccount.Name;
				}

				OnsetApplication.AppMessenger.Publish<AccountSelectedMessage>(null);
				await BaseViewModel.NavigationService.HideDialog();
			}
		}

		void OnCancel(object obj)
		{
			BaseViewModel.NavigationService.HideDialog();
		}

		public override void OnAppearing()
		{
			LoadInTempAccounts();
		}

		void LoadInTempAccounts()
		{
			ObservableCollection<Models.AccountModel> tempList = new ObservableCollection<Models.AccountModel>();
			var intempAccount = _cloudService.Account as InTempAccount;

			var orderedAccounts = AppUtilityMethods.GetInTempAccounts(intempAccount)
									.OrderBy(x => AppUtilityMethods.PadNumbers(x.Name));

			foreach (var account in orderedAccounts)
			{
				var accountUserMapping = account.AccountUserMapping.FirstOrDefault(x => x.AccountId == account.Id && x.UserId == intempAccount.UserId);

				// Accounts where the current user has no mapping, or only an inactive one, are
				// skipped.
				if (accountUserMapping == null || !accountUserMapping.IsActive)
					continue;

				var accountModel = new Models.AccountModel
				{
					Id = account.Id,
					Name = account.Name,
					IsSelected = account.Id == AppPreferences.SelectedAccountId,
				};
				// If no account matches the stored id, SelectedAccount keeps its current value,
				// which is null after OnDisAppearing.
				if (accountModel.IsSelected) SelectedAccount = accountModel;

				tempList.Add(accountModel);
			}

			InTempAccounts = tempList;
		}
	}
}

/*
 * Code-behind for a popup where the user picks an account from a list bound to an
 * AccountSelectionViewModel. Tapping a row or a radio button whose account becomes selected both
 * write that account into the view model's SelectedAccount. The tap handler also clears IsSelected
 * on every account whose Id differs. Both handlers read the view model from the page's
 * BindingContext.
 */
using InTempX.Models;
using InTempX.ViewModels;
using OnsetApp.UI.Popups;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Xml.Serialization;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml.Diagnostics;

namespace InTempX.Popups
{
    public partial class AccountSelectionPopup : BasePopupPage
    {
        readonly string _emailAddress;

        public AccountSelectionPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the tapped account selected, stores it as SelectedAccount, then syncs IsSelected
        /// across InTempAccounts.
        /// </summary>
        void AccountListItemTapped(object sender, ItemTappedEventArgs e)
        {
            AccountModel account = e.Item as AccountModel;
            if (account != null)
            {
                AccountSelectionViewModel viewModel = (BindingContext as AccountSelectionViewModel);
                account.IsSelected = true;
                viewModel.SelectedAccount = account;
                foreach (var a in viewModel.InTempAccounts)
                {
                    // Matches by Id, not reference: tapping Id 3 leaves only accounts with Id 3
                    // selected.
                    a.IsSelected = (a.Id == account.Id) ? true : false;
                }
            }
        }

        /// <summary>
        /// Fires for any property change on the radio button, not only IsChecked, so
        /// SelectedAccount is set only when the button's account is selected.
        /// </summary>
        void OnsetRadioButton_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The row's account comes from the radio button's BindingContext; any other context
            // gives null and is ignored.
            AccountModel account = (((OnsetApp.UI.Controls.Components.OnsetRadioButton)sender).BindingContext as AccountModel);
            if (account != null && account.IsSelected)
            {
                AccountSelectionViewModel viewModel = (BindingContext as AccountSelectionViewModel);
                viewModel.SelectedAccount = account;
            }
        }
    }
}

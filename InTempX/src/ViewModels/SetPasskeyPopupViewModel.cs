/*
 * Backs a passkey popup: the typed text is checked for being non-empty, and a set or reset request
 * is published as a SetOrResetPasskeyMessage through the app messenger for whichever subscriber
 * acts on it. Cancel only hides the dialog.
 */
namespace InTempX.ViewModels
{
    using System.Threading.Tasks;
    using System.Windows.Input;
    using InTempX.Messages;
    using InTempX.Resources;
    using OnsetApp.BL.Helpers;
    using OnsetApp.UI.Utilities;
    using OnsetApp.UI.Validation;
    using OnsetApp.UI.Validation.Rules;
    using OnsetApp.UI.ViewModels;

    /// <summary>
    /// set passkey popup view model
    /// </summary>
    public class SetPasskeyPopupViewModel : AppBaseViewModel
    {
        /// <summary>
        /// Gets or sets cancel command
        /// </summary>
        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Gets or sets set passkey command
        /// </summary>
        public ICommand SetPasskeyCommand { get; set; }

        /// <summary>
        /// gets or sets reset the passkey command
        /// </summary>
        public ICommand ResetPasskeyCommand { get; set; }

        public ValidatableObject<string> Passkey { get; set; } = new ValidatableObject<string>();

        public SetPasskeyPopupViewModel()
        {
            this.CancelCommand = new AsyncCommand(this.HandleCancelCommand);
            this.SetPasskeyCommand = new Command(this.HandleSetPasskeyCommand);
            this.ResetPasskeyCommand = new Command(this.HandleResetPasskeyCommand);
            // This single rule is what Validate checks; a null or empty entry fails with the
            // logger passkey error message.
            this.Passkey.Validations.Add(
                new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.LabelErrorLoggerPasskey });
        }

        private void HandleResetPasskeyCommand(object obj)
        {
            // A reset carries no passkey, so an empty string goes with the "ResetPasskey" tag and
            // no validation runs.
            OnsetApplication.AppMessenger.Publish(new SetOrResetPasskeyMessage("ResetPasskey", string.Empty));
        }

        private void HandleSetPasskeyCommand(object obj)
        {
            // Validate runs first so IsValid reflects the current text; on failure nothing is
            // published and the error stays visible.
            this.Passkey.Validate();
            if (this.Passkey.IsValid)
            {
                OnsetApplication.AppMessenger.Publish(new SetOrResetPasskeyMessage("SetPasskey", this.Passkey.Value));
            }
        }

        /// <summary>
        /// it handles cancel popup
        /// </summary>
        private async Task HandleCancelCommand()
        {
            await DialogService.Hide();
        }

        public override void OnDisAppearing()
        {
            base.OnDisAppearing();
            // Clears the error state of this showing so it is not displayed when the popup next
            // appears.
            this.Passkey.ResetValidation();
        }
    }
}

/*
 * Kinds of toast given to IToastMessageService.ShowToast to choose its style.
 */
namespace OnsetApp.UI.Enums
{
    public enum ToastType
    {
        Success,
        Warning,
        Error,
        Failure
    }
}

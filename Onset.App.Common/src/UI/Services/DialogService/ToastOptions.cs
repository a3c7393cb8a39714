/*
 * Option values that ShowToast takes for a toast's duration, icon and position.
 */
namespace OnsetApp.UI.Services.DialogService
{
    public enum ToastDuration
    {
        Short,
        Long
    }

    public enum IconType
    {
        Default
    }

    public enum ToastPosition
    {
        Bottom
    }
}

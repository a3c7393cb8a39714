// Shows a short message over the app (IToastMessageService) as an Android toast, long for errors
// and failures; each message shown is kept in Shown, where a run can read it.
using System.Collections.Generic;
using Android.Widget;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class ToastMessageService : IToastMessageService
    {
        public List<(string Message, ToastType Type)> Shown { get; } = new List<(string, ToastType)>();

        public void ShowToast(string message, ToastType toastType)
        {
            var length = toastType == ToastType.Error || toastType == ToastType.Failure ? ToastLength.Long : ToastLength.Short;
            Toast.MakeText(Android.App.Application.Context, message, length).Show();
            lock (Shown)
                Shown.Add((message, toastType));
        }
    }
}

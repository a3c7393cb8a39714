// The start: plays Android's part for the app and no more. It creates InTempX.Droid.MainActivity
// through the Mono.Android stand-in, takes it through OnCreate, OnStart and OnResume, prints the
// title of the page shown (and, on a second line, the popup over it if any), and on Enter (or the
// end of input) through OnPause, OnStop and OnDestroy.
// The app's data folder is the setting INTEMPX_DATA (default ./appdata).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace AndroidHost
{
    static class Program
    {
        static int Main()
        {
            var data = Environment.GetEnvironmentVariable("INTEMPX_DATA");
            data = Path.GetFullPath(string.IsNullOrWhiteSpace(data) ? "appdata" : data);
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("INTEMPX_DATA", data);

            var phone = new Instrumentation();
            Activity activity;
            try
            {
                activity = phone.NewActivity(typeof(InTempX.Droid.MainActivity), new Intent(Intent.ActionMain));
                phone.CallActivityOnCreate(activity, null);
                phone.CallActivityOnStart(activity);
                phone.CallActivityOnResume(activity);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("The app failed to start: " + ex);
                return 1;
            }

            var shown = SettledPage(phone);
            Console.WriteLine(Name(shown.Page));
            if (shown.Popup != null)
                Console.WriteLine("popup: " + Name(shown.Popup));

            Console.In.ReadLine();
            phone.CallActivityOnPause(activity);
            phone.CallActivityOnStop(activity);
            phone.CallActivityOnDestroy(activity);
            return 0;
        }

        // The start goes on after OnResume (the database, the first page's view model opening the
        // login page), so the page is read once the main thread is idle and the page shown has
        // stayed the same for half a second (at most 30 seconds).
        static (Page Page, Page Popup) SettledPage(Instrumentation phone)
        {
            (Page, Page) shown = default;
            int sameFor = 0;
            for (int waited = 0; waited < 30000 && sameFor < 500; waited += 100)
            {
                phone.WaitForIdleSync();
                (Page, Page) now = default;
                phone.RunOnMainSync(() => now = (ShownPage(), PopupNavigation.Instance.PopupStack.LastOrDefault()));
                sameFor = now == shown ? sameFor + 100 : 0;
                shown = now;
                Thread.Sleep(100);
            }
            return shown;
        }

        // A page without a title (a popup drawing its own header) is named by its type.
        static string Name(Page page) => string.IsNullOrEmpty(page?.Title) ? page?.GetType().Name : page.Title;

        // The top modal page, else the main page's current tab (and the current page of a
        // navigation page there).
        static Page ShownPage()
        {
            var main = Xamarin.Forms.Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            while (page is IPageContainer<Page> container && container.CurrentPage != null)
                page = container.CurrentPage;
            return page;
        }
    }
}

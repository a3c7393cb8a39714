using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("InTempX.Tests.AppCollectionOrderer", "InTempX.Tests")]

namespace InTempX.Tests
{
    // The app as examples/AndroidHost starts it: MainActivity created through the Mono.Android stand-in
    // and taken through OnCreate, OnStart and OnResume, on an empty data folder, with mock BLE on and the
    // cloud replacement on this machine. One app a test run (Android keeps one per process); the tests
    // that use it run one after another and drive it as a user would.
    public sealed class RunningApp : IDisposable
    {
        static readonly object Gate = new object();
        static Instrumentation _phone;
        static Activity _activity;
        static string _dataFolder;
        static CloudReplacement.CloudServer _cloud;

        public Instrumentation Phone => _phone;
        public Activity Activity { get => _activity; private set => _activity = value; }
        public string DataFolder => _dataFolder;
        public CloudReplacement.CloudServer Cloud => _cloud;

        // Each collection of app tests gets this fixture; the app itself starts once, with the first,
        // and is taken down when the test run ends.
        public RunningApp()
        {
            lock (Gate)
            {
                if (_phone != null)
                    return;
                _phone = new Instrumentation();
            }
            _dataFolder = Directory.CreateTempSubdirectory("intempx").FullName;
            Environment.SetEnvironmentVariable("INTEMPX_DATA", DataFolder);
            _cloud = CloudReplacement.CloudServer.Start(Path.Combine(DataFolder, "cloud"));
            Environment.SetEnvironmentVariable("INTEMPX_CLOUD_URL", Cloud.BaseUrl);
            OnsetApp.UI.Utilities.Preferences.UseMockImplementation = true;

            Activity = Phone.NewActivity(typeof(InTempX.Droid.MainActivity), new Intent(Intent.ActionMain));
            Phone.CallActivityOnCreate(Activity, null);
            Phone.CallActivityOnStart(Activity);
            Phone.CallActivityOnResume(Activity);
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => Close();
        }

        // As the phone relaunches the app in the same process (the user left it with Back and opens
        // it again): the activity is taken down, with the popups open on it, and a new one is created
        // and brought to the front. With a data folder, the new launch finds that folder as its data
        // (INTEMPX_DATA): a phone that holds other data, e.g. what an older app left. With an intent,
        // the new activity is started by it (a notification tapped while the app was closed).
        public void Restart(string dataFolder = null, Intent intent = null)
        {
            OnMain(() =>
            {
                foreach (var popup in PopupNavigation.Instance.PopupStack.Reverse())
                    PopupNavigation.Instance.RemovePageAsync(popup, false);
            });
            Phone.CallActivityOnPause(Activity);
            Phone.CallActivityOnStop(Activity);
            Phone.CallActivityOnDestroy(Activity);
            if (dataFolder != null)
            {
                Environment.SetEnvironmentVariable("INTEMPX_DATA", dataFolder);
                OnsetApp.UI.Utilities.Preferences.UseMockImplementation = true;
            }
            Activity = Phone.NewActivity(typeof(InTempX.Droid.MainActivity), intent ?? new Intent(Intent.ActionMain));
            Phone.CallActivityOnCreate(Activity, null);
            Phone.CallActivityOnStart(Activity);
            Phone.CallActivityOnResume(Activity);
        }

        public T Resolve<T>() => OnsetApp.UI.Utilities.Bootstrapper.Container.GetInstance<T>();

        // Runs on the app's main thread, as a tap would.
        public T OnMain<T>(Func<T> action)
        {
            T result = default;
            Phone.RunOnMainSync(() => result = action());
            return result;
        }

        public void OnMain(Action action) => Phone.RunOnMainSync(action);

        // The top popup if any, else the top modal page, else the main page's current tab.
        public Page ShownPage => OnMain(() =>
        {
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
                return popup;
            var main = Xamarin.Forms.Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            while (page is IPageContainer<Page> container && container.CurrentPage != null)
                page = container.CurrentPage;
            return page;
        });

        // Waits (at most 30 s) until the condition holds on the main thread.
        public void WaitFor(Func<bool> condition, string what)
        {
            for (int waited = 0; waited < 30000; waited += 50)
            {
                Phone.WaitForIdleSync();
                if (OnMain(condition))
                    return;
                Thread.Sleep(50);
            }
            var shown = ShownPage;
            throw new TimeoutException("Gave up waiting for " + what + " (shown: " + shown?.GetType().Name
                + (shown is OnsetApp.UI.Services.DialogService.DialogPopup dialog ? " \"" + dialog.Message + "\"" : "") + ")");
        }

        public TPage WaitForPage<TPage>() where TPage : Page
        {
            WaitFor(() => ShownPage is TPage, typeof(TPage).Name);
            return (TPage)ShownPage;
        }

        // Runs a view model command as a tap does; the test then waits for the result it expects.
        public void Tap(System.Windows.Input.ICommand command, object parameter = null)
        {
            OnMain(() => command.Execute(parameter));
            Phone.WaitForIdleSync();
        }

        public void Dispose()
        {
        }

        void Close()
        {
            Phone.CallActivityOnPause(Activity);
            Phone.CallActivityOnStop(Activity);
            Phone.CallActivityOnDestroy(Activity);
            Cloud.Dispose();
        }
    }

    // The first-start test runs before the others, and the test that relaunches the app on an older
    // app's data after them; all of them one after another, on the one app.
    [CollectionDefinition("start")]
    public class StartCollection : ICollectionFixture<RunningApp> { }

    [CollectionDefinition("relaunch")]
    public class RelaunchCollection : ICollectionFixture<RunningApp> { }

    public class AppCollectionOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
            collections.OrderBy(c => c.DisplayName == "start" ? 0 : c.DisplayName == "relaunch" ? 2 : 1);
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<RunningApp> { }
}

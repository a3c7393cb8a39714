using System;
using System.Linq;
using InTempX.Models.DatabaseEntities;
using InTempX.ViewModels.Devices;
using InTempX.ViewModels.Login;
using OnsetApp.UI.Services.SqliteService;
using Xunit;
using Xunit.Abstractions;

namespace InTempX.Tests
{
    [Collection("app")]
    public class LoggersTests
    {
        readonly RunningApp _app;
        readonly ITestOutputHelper _out;

        public LoggersTests(RunningApp app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        [Fact]
        public void Explore()
        {
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener("/tmp/JOB-Loggers/log.txt"));
            System.Diagnostics.Trace.AutoFlush = true;
            _app.WaitFor(() => _app.ShownPage is InTempX.Popups.NoUserInformationPopup, "the no-users popup");
            var users = _app.Resolve<InTempX.Services.Interfaces.IUserAccountService>();
            users.AddUser(new User { EmailAddress = "jo@example.com", FirstName = "Jo", LastName = "Doe", Password = "secret", IsActive = true }).Wait();
            _app.OnMain(() => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync());
            var login = _app.Resolve<LoginPageViewModel>();
            _app.OnMain(() => { login.Username.Value = "jo@example.com"; login.Password.Value = "secret"; });
            var dv = _app.Resolve<ITXDevicesViewModel>();
            dv.FilteredDevices.CollectionChanged += (s, e) => System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " filtered now " + dv.FilteredDevices.Count + " on " + Environment.CurrentManagedThreadId);
            LorraVex.NorsaFen.Current.Subscribe<LorraVex.Devices.Manager.DeviceDataChangeMessage>(m => System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " msg " + m.DiscoveredDevices.Count));
            _app.Tap(login.LoginCommand);
            System.Threading.Thread.Sleep(3000);
            _out.WriteLine("shown: " + _app.ShownPage?.GetType().Name);
            var devices = _app.Resolve<ITXDevicesViewModel>();
            System.Threading.Thread.Sleep(3000);
            _out.WriteLine("devices: " + devices.Devices.Count + " filtered " + devices.FilteredDevices.Count + " footer " + devices.FooterDeviceCount);
            var rows = _app.Resolve<ISqliteRepository<DeviceInfo>>().GetAllRecords().Result.Count();
            _out.WriteLine("ZDEVICE rows: " + rows);
            var first = (ITXDevicesInfoViewModel)_app.OnMain(() => devices.FilteredDevices.First(d => d.SerialNumber == "21400100"));
            _app.Tap(first.ItemTappedCommand);
            System.Threading.Thread.Sleep(3000);
            _out.WriteLine("shown: " + _app.ShownPage?.GetType().Name);
            var details = _app.Resolve<InTempX.ViewModels.DeviceDetails.ITXDeviceDetailsViewModel>();
            _out.WriteLine("connected: " + details.Device?.IsConnected);
            var page = _app.ShownPage as InTempX.Pages.DeviceDetailsPage;
            if (page != null) foreach (var v in page.Descendants()) if (v.BindingContext is InTempX.ViewModels.ConfigViewModels.AppBaseConfigViewCellViewModel c) _out.WriteLine("  cell " + c.GetType().Name + " " + (c as InTempX.ViewModels.ConfigViewModels.ActionInfoViewCellViewModel)?.ActionName);
            foreach (var d in Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack) _out.WriteLine("popup " + d + " " + (d as OnsetApp.UI.Services.DialogService.DialogPopup)?.Message);
        }
    }
}

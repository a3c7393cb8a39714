/*
 * Checks that the app, started over a data folder holding the older app's H2 database, asks to
 * migrate it, moves users, profiles, device names, devices, downloads and user events into SQLite,
 * and then unblocks login; and that an H2 database of unknown layout fails to migrate and login
 * stays blocked. OldPhone builds each folder by running SQL through the H2 JDBC bindings and
 * writing files beside the database. ReadOut supplies .hobo bytes and a start time made by the
 * SDK, so the migrated file can be compared byte for byte. Each test restarts the app on its
 * folder, answers dialogs through Answer and reads rows through Rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InTempX.Models.DatabaseEntities;
using InTempX.Pages;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.Login;
using Java.Sql;
using LorraVex.Bulk.WorkItems;
using LorraVex.Common;
using LorraVex.Devices.Properties;
using LorraVex.Mocks;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Services.SqliteService;
using Xamarin.Forms;
using Xunit;

namespace InTempX.Tests
{
    // A phone that still holds the older app's H2 database (hobovax.db.mv.db) starts the app.
    [Collection("relaunch")]
    public class MigrationTests
    {
        readonly RunningApp _app;

        public MigrationTests(RunningApp app) => _app = app;

        [Fact]
        public void OldDatabaseIsMigratedOnFirstStartAndKeptOnTheNext()
        {
            // First throws if no mock logger has this model number.
            var logger = MockFleet.Devices.First(d => d.ModelNumber == 9235);
            var (hobo, start) = ReadOut(logger);
            // The file name matches FILE_NAME in the DOWNLOADS row, so the migrator can find these
            // bytes next to the database.
            var phone = OldPhone(Schema43(logger.SerialNumber, logger.Passkey, start), ("download1.hobo", hobo));
            try
            {
                _app.Restart(phone);
                // The migration prompt comes before the result, and Answer waits for each in turn.
                Answer("MessageMigrationNeed");
                Answer("MessageSuccessDatabaseMigration");
                _app.WaitForPage<LoginPage>();
                Assert.Equal(43, _app.Resolve<IDatabaseMigrationService>().GetCurrentDatabaseVersion());

                var users = Rows<User>(u => u.Id > 0);
                var ann = users.Single(u => u.EmailAddress == "ann@example.com");
                // Ann has LOCAL TRUE in USERS, and her LOCAL_USERS row with the same ID supplies
                // the company and notes.
                Assert.Equal(("ann-pw", "Clinic", "night shift", false), (ann.Password, ann.Company, ann.Notes, ann.IsInTempConnectUser));
                var bob = users.Single(u => u.EmailAddress == "bob@example.com");
                // Bob has LOCAL FALSE; his old USERS ID 2 is kept as InTempConnectUserId, and
                // NEEDS_PASSWORD_CHANGE carries over from EXTERNAL_USERS.
                Assert.Equal((true, 2L, true), (bob.IsInTempConnectUser, bob.InTempConnectUserId, bob.NeedPasswordChange));
                // The account reaches Bob through the USER_TO_USER_ACCOUNTS link row (user 2,
                // account 77).
                Assert.Equal((77L, "Acme", 4242), (bob.Accounts.Single().AccountId, bob.Accounts.Single().Name, bob.Accounts.Single().Passkey));

                var profile = Rows<DeviceConfigurationProfile>(p => p.ConfigurationName == "Walk-in cooler").Single();
                var alarm = profile.AlarmConfigurations.Single();
                // The old START_OPTION 3 is expected as option 0; LOGGING_INTERVAL 300 stays 300
                // seconds.
                Assert.Equal((true, 300L, 0, true), (profile.IsUserDefinedConfig, profile.LoggingIntervalSeconds, profile.StartLoggingOption, profile.IncludeLocationInEvents));
                // LOW_ALARM_ENABLED FALSE leaves the low limit null, even though LOW_ALARM_VALUE
                // holds 0.
                Assert.Equal((8.0, null, 3L), (alarm.HighAlarmLimit, alarm.LowAlarmLimit, alarm.NumberOfSamplesBeforeAlarmTrip));
                // Freezer has EDITABLE FALSE and ENABLED FALSE, so it comes across as a built-in
                // profile that is not active.
                Assert.False(Rows<DeviceConfigurationProfile>(p => p.ConfigurationName == "Freezer" && !p.IsUserDefinedConfig).Single().IsActive);

                Assert.Equal((77L, "Vaccine fridge"), Rows<DeviceName>(n => n.SerialNumber == logger.SerialNumber).Select(n => (n.AccountId.Value, n.Name)).Single());
                Assert.Equal((logger.Passkey, true), Rows<DeviceInfo>(d => d.SerialNumber == logger.SerialNumber).Select(d => (d.Passkey, d.IsLocked)).Single());

                var file = Rows<DataFile>(f => f.SerialNumber == logger.SerialNumber).Single();
                // USER 2 in DOWNLOADS must resolve to Bob's new SQLite Id, not the literal 2. The
                // old UPLOADSTATE 2 is expected as 1.
                Assert.Equal((77L, bob.Id, 1), (file.AccountId.Value, file.DownloadUserId, file.UploadState));
                Assert.Equal(hobo, file.DataFileBinary.DataFileBytes);
                // The start is stored in seconds: a start of 1700000000123 ms becomes 1700000000
                // by integer division. The description is the one ReadOut configured.
                Assert.Equal(("Cold room 2", start / 1000, logger.SerialNumber), (file.Deployment.DeploymentDescription, file.Deployment.DeploymentStartDate, file.Deployment.Device.SerialNumber));
                var check = Rows<UserEvent>(e => e.DeploymentId == file.DeploymentId).Single();
                // The user event is found through the deployment made for the download, not
                // through the serial number alone.
                Assert.Equal((2, "bob@example.com", 52.5), (check.EventType, check.Username, check.Latitude));

                // The login page is no longer blocked: Ann logs in with her old password.
                var login = LogIn("ann@example.com", "ann-pw");
                _app.WaitFor(() => login.IsUserLoggedIn, "Ann logged in");

                // The next start keeps the data and migrates nothing again.
                _app.Restart();
                _app.WaitForPage<LoginPage>();
                // Two users and one data file, as after the first start, show that nothing was
                // migrated twice.
                Assert.Equal(2, Rows<User>(u => u.Id > 0).Count);
                Assert.Single(Rows<DataFile>(f => f.Id > 0));
                Assert.Equal(13, Rows<Product>(p => p.Id > 0).Count);
            }
            finally
            {
                // This runs in finally, so the app returns to its own data folder even when an
                // assertion fails.
                _app.Restart(_app.DataFolder);
                // The recursive delete removes the H2 files together with the .hobo file.
                Directory.Delete(phone, true);
            }
        }

        [Fact]
        public void AnUnknownOldDatabaseIsNotMigratedAndLoginStaysBlocked()
        {
            // This database lacks the shipment tables that mark schema 43.
            var phone = OldPhone(new[] { "CREATE TABLE NOTES(ID INT, TEXT VARCHAR)" });
            try
            {
                _app.Restart(phone);
                Answer("MessageMigrationNeed");
                Answer("MessageDatabaseMigrationFailed");
                // Version 0 means no migration was recorded.
                Assert.Equal(0, _app.Resolve<IDatabaseMigrationService>().GetCurrentDatabaseVersion());

                var login = LogIn("ann@example.com", "ann-pw");
                // The login attempt brings up the migration-failed message instead of logging in.
                Answer("MessageLoginMigrationFailed");
                Assert.False(login.IsUserLoggedIn);
            }
            finally
            {
                _app.Restart(_app.DataFolder);
                Directory.Delete(phone, true);
            }
        }

        // A mock logger configured and read out through the SDK, as the older app did: the .hobo
        // bytes and the start its header holds (Unix milliseconds).
        static (byte[], long) ReadOut(MockLogger logger)
        {
            // A 60-second interval and the description "Cold room 2"; Wait blocks until the
            // configuration is done, so the readout sees it.
            new ConfigureWorkItem(logger.SerialNumber, logger.Passkey, new Dictionary<string, PropertyValue>
            {
                ["LoggingInterval"] = new PropertyValue(TAG_TYPEID.TAGTYPEID_UINT4, 60),
                ["Description"] = new PropertyValue(TAG_TYPEID.TAGTYPEID_ASCIIZ, "Cold room 2"),
            }, false).RunAsync(null).Wait();
            // Reading out also stops the logger. After RunAsync completes, Device holds the memory
            // that was read.
            var download = new DownloadAndStopWorkItem(logger.SerialNumber, logger.Passkey, null, false, null, null, null);
            download.RunAsync(null).Wait();
            var memory = download.Device.DeviceMemory;
            // If the DateTime's Kind is not Utc, DateTimeOffset applies the machine's local offset
            // before converting to Unix milliseconds.
            return (memory.GetHeaderAndDeviceData(), new DateTimeOffset(memory.Readout.Get("StartTime").AsDateTime).ToUnixTimeMilliseconds());
        }

        // A phone's data folder as the older app left it: its H2 database, made through the
        // bindings, and its files.
        static string OldPhone(IEnumerable<string> sql, params (string name, byte[] bytes)[] files)
        {
            // The folder name is unique, so runs never share a folder.
            var folder = Directory.CreateTempSubdirectory("intempx-old").FullName;
            foreach (var (name, bytes) in files)
                File.WriteAllBytes(Path.Combine(folder, name), bytes);
            // The driver is registered with DriverManager before GetConnection asks for an H2 URL.
            Org.H2.Driver.Load();
            // H2 adds the .mv.db extension itself, giving hobovax.db.mv.db in the folder.
            var h2 = DriverManager.GetConnection("jdbc:h2:" + Path.Combine(folder, "hobovax.db"));
            // The statements run in the given order, because each INSERT needs its CREATE TABLE to
            // have run first.
            foreach (var statement in sql)
                ((Org.H2.Jdbc.JdbcStatement)h2.CreateStatement()).Execute(statement);
            // Closing the connection releases the database file before the app opens it.
            h2.Close();
            return folder;
        }

        // Schema 43 (the shipment tables mark it), the tables and columns the migrator reads: a
        // stand-alone user (Ann), a cloud user (Bob) of account 77, a stand-alone profile and a
        // disabled built-in one, the logger's name, the logger, Bob's download and a daily check.
        static IEnumerable<string> Schema43(string serial, string passkey, long start) => new[]
        {
            "CREATE TABLE SHIPMENT_LOCATIONS(ID INT)",
            "CREATE TABLE SHIPMENT_CLOUD_CONFIGS(ID INT)",
            "CREATE TABLE SHIPMENTS_CLOUD_TRIP_INFO(ID INT)",
            "CREATE TABLE USERS(ID INT, EMAIL VARCHAR, PASSWORD VARCHAR, FIRST_NAME VARCHAR, LAST_NAME VARCHAR, ENABLED BOOLEAN, LOCAL BOOLEAN)",
            "INSERT INTO USERS VALUES(1, 'ann@example.com', 'ann-pw', 'Ann', 'Lee', TRUE, TRUE), (2, 'bob@example.com', 'bob-pw', 'Bob', 'Ray', TRUE, FALSE)",
            "CREATE TABLE LOCAL_USERS(ID INT, COMPANY VARCHAR, NOTES VARCHAR)",
            "INSERT INTO LOCAL_USERS VALUES(1, 'Clinic', 'night shift')",
            "CREATE TABLE EXTERNAL_USERS(ID INT, USER_ACTIVATED BOOLEAN, NEEDS_PASSWORD_CHANGE BOOLEAN)",
            "INSERT INTO EXTERNAL_USERS VALUES(2, TRUE, TRUE)",
            "CREATE TABLE USER_ACCOUNTS(ID INT, NAME VARCHAR, PASSKEY INT, IS_ACTIVE BOOLEAN)",
            "INSERT INTO USER_ACCOUNTS VALUES(77, 'Acme', 4242, TRUE)",
            "CREATE TABLE USER_TO_USER_ACCOUNTS(USER_ID INT, ACCOUNT_ID INT)",
            "INSERT INTO USER_TO_USER_ACCOUNTS VALUES(2, 77)",
            "CREATE TABLE CONFIGURATIONS(NAME VARCHAR, EDITABLE BOOLEAN, ENABLED BOOLEAN, START_DELAY BIGINT, LOGGING_INTERVAL BIGINT, START_OPTION INT, INCLUDE_LOCATION BOOLEAN, " +
                "HIGH_ALARM_ENABLED BOOLEAN, HIGH_ALARM_VALUE DOUBLE, LOW_ALARM_ENABLED BOOLEAN, LOW_ALARM_VALUE DOUBLE, TRIP_ALARM_ACTION INT, TRIP_ALARM_AFTER_VALUE BIGINT, AUDIBLE_ALARMS_ENABLED BOOLEAN)",
            "INSERT INTO CONFIGURATIONS VALUES('Walk-in cooler', TRUE, TRUE, 0, 300, 3, TRUE, TRUE, 8.0, FALSE, 0, 1, 600, FALSE)",
            "INSERT INTO CONFIGURATIONS(NAME, EDITABLE, ENABLED) VALUES('Freezer', FALSE, FALSE)",
            "CREATE TABLE CX450_CONFIGURATIONS(NAME VARCHAR)",
            "CREATE TABLE CX500_CONFIGURATIONS(NAME VARCHAR)",
            "CREATE TABLE CX600_CONFIGURATIONS(NAME VARCHAR)",
            "CREATE TABLE CX700_CONFIGURATIONS(NAME VARCHAR)",
            "CREATE TABLE DEVICE_NAMES(ACCOUNT_ID BIGINT, NAME VARCHAR, SERIAL VARCHAR, LASTUPDATED BIGINT)",
            $"INSERT INTO DEVICE_NAMES VALUES(77, 'Vaccine fridge', '{serial}', 1700000000)",
            "CREATE TABLE DEVICES(SERIAL VARCHAR, PASSKEY VARCHAR, LOCKED BOOLEAN)",
            $"INSERT INTO DEVICES VALUES('{serial}', '{passkey}', TRUE)",
            "CREATE TABLE DOWNLOADS(LABEL VARCHAR, ALARM_TRIPPED BOOLEAN, START_TIME BIGINT, END_TIME BIGINT, DOWNLOAD_TIME BIGINT, SERIAL VARCHAR, MODEL VARCHAR, CORRUPT BOOLEAN, " +
                "ACCOUNT BIGINT, USER INT, UPLOADSTATE INT, UPLOAD_RESULT_CODE INT, FILE_NAME VARCHAR, CONFIGURE_TIME BIGINT, CREATE_STOP_EVENT BOOLEAN)",
            $"INSERT INTO DOWNLOADS VALUES('Vaccine fridge', FALSE, {start}, {start + 60000}, {start + 60000}, '{serial}', 'CX403', FALSE, 77, 2, 2, 0, 'download1.hobo', {start}, FALSE)",
            "CREATE TABLE USEREVENTS(SERIAL VARCHAR, EVENT_TIME BIGINT, EVENT_TYPE INT, LATITUDE DOUBLE, LONGITUDE DOUBLE, USER_EMAIL VARCHAR)",
            $"INSERT INTO USEREVENTS VALUES('{serial}', {start + 30000}, 2, 52.5, 13.4, 'bob@example.com')",
        };

        /// <summary>
        /// The true argument loads child entities too, such as Accounts, Deployment and
        /// DataFileBinary; Result blocks until the query ends.
        /// </summary>
        List<T> Rows<T>(System.Linq.Expressions.Expression<Func<T, bool>> which) where T : new() =>
            _app.Resolve<ISqliteRepository<T>>().FindRecordsWithChildren(which, true).Result;

        // A stand-alone user swipes to that tab, types and taps Log in.
        LoginPageViewModel LogIn(string email, string password)
        {
            var page = _app.WaitForPage<LoginPage>();
            var login = _app.Resolve<LoginPageViewModel>();
            _app.OnMain(() =>
            {
                // The tab is moved and both fields are filled on the main thread, before the
                // command runs.
                page.FindByName<OnsetTabView>("tabView").MoveBy(1);
                login.Username.Value = email;
                login.Password.Value = password;
            });
            _app.Tap(login.LoginCommand);
            return login;
        }

        // Waits for the dialog with the app's message of this name and taps its button, as the user does.
        void Answer(string name)
        {
            // The string comes from the app assembly's resources in the current UI culture, so it
            // matches what the dialog shows.
            var message = new System.Resources.ResourceManager("InTempX.Resources.AppResources", typeof(InTempX.App).Assembly).GetString(name);
            _app.WaitFor(() => _app.ShownPage is DialogPopup dialog && dialog.Message == message, name);
            var dialog = (DialogPopup)_app.ShownPage;
            // The button is the last Button in the last StackLayout of the dialog's content. For a
            // dialog with two buttons, that is the rightmost one.
            var button = _app.OnMain(() => ((StackLayout)((StackLayout)dialog.Content).Children.Last()).Children.OfType<Button>().Last());
            // Running the button's Command stands for the user's tap.
            _app.Tap(button.Command);
        }
    }
}

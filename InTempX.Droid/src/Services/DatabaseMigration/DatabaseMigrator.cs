/*
 * Copies the contents of an older SQL database, read through _h2DatabaseRepository as JDBC-style
 * result sets, into the app's SQLite repositories, one stage at a time. MigrateFromVersion is the
 * only entry point. It builds the source queries for the given schema version, then runs these
 * stages in order: stand-alone users, their logger profiles, ITC users, device names, devices,
 * downloads and user events. It publishes a status message before and after each stage. The stages
 * share state through instance lists: downloads are matched against the migrated users and
 * devices, and the deployments built from downloads are reused by later downloads and by user
 * events. The version number turns columns, tables and device families on or off, and the source
 * connection is closed at the end of every run, whether it succeeded or failed.
 */
using System;
using Java.Sql;
using OnsetApp.UI.Services.SqliteService;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorraVex.Cloud.InTemp;
using InTempX.Models.DatabaseEntities;
using LorraVex.HOBO;
using System.IO;
using System.Linq.Expressions;
using User = InTempX.Models.DatabaseEntities.User;
using Account = InTempX.Models.DatabaseEntities.Account;
using InTempX.Messages;
using InTempX.Constants;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Utilities;

namespace InTempX.Droid.Services.DatabaseMigration
{
    /// <summary>
    /// The instance lists are filled during a run and are not cleared afterwards, except for the
    /// disabled-profile list. A second MigrateFromVersion call on the same instance would therefore
    /// also match downloads and events against users, devices and deployments from the first run.
    /// </summary>
    public class DatabaseMigrator
    {
        #region Constants

        /// <summary>
        /// These are the stage keys passed to PublishDatabaseMigrationStatusMessage.
        /// GetDatabaseMigrationStatus switches on the constants themselves, so each value only has
        /// to differ from the others; two equal values would be duplicate case labels and would not
        /// compile.
        /// </summary>
        private const string STAND_ALONE_USER_INFORMATION = "STAND_ALONE_USER_INFORMATION";
        private const string STAND_ALONE_USER_LOGGER_PROFILE = "STAND_ALONE_USER_LOGGER_PROFILE";
        private const string ITC_USER_INFORMATION = "ITC_USER_INFORMATION";
        private const string DEVICE_NAMES = "DEVICE_NAMES";
        private const string DEVICE_INFORMATION = "DEVICE_INFORMATION";
        private const string DOWNLOAD_INFORMATION = "DOWNLOAD_INFORMATION";
        private const string USER_EVENT_INFORMATION = "USER_EVENT_INFORMATION";
        /// <summary>
        /// SUCCESS, FAILED and CLOSING are terminal keys. They map to a status regardless of the
        /// record count, and they are published without isCollectingData, so the message shows
        /// neither collecting nor migrating.
        /// </summary>
        private const string SUCCESS = "SUCCESS";
        private const string FAILED = "FAILED";
        private const string CLOSING = "CLOSING";

        #endregion

        #region Fields

        /// <summary>
        /// Every stage runs its query through this repository. MigrateFromVersion calls
        /// CloseDatabaseConnection on it in its finally block, so every run ends with the source
        /// connection closed.
        /// </summary>
        private readonly H2DatabaseRepository _h2DatabaseRepository;
        private readonly ISqliteRepository<User> _userRepository;
        private readonly ISqliteRepository<DeviceName> _deviceNameRepository;
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;
        private readonly ISqliteRepository<DataFile> _dataFileRepository;
        private readonly ISqliteRepository<DeviceInfo> _deviceInfoRepository;
        private readonly ISqliteRepository<Deployment> _deploymentRepository;
        private readonly ISqliteRepository<UserEvent> _userEventRepository;
        private readonly ISqliteRepository<Account> _accountRepository;
        private readonly ISqliteRepository<ProfileSortOrder> _profileSortOrderRepository;
        private readonly DatabaseMigrationStatusMessage _databaseMigrationStatusMessage;
        /// <summary>
        /// Both user stages fill this list, stand-alone users first and ITC users second.
        /// MigratingDownloadInformation reads it to match each download's EMAIL, and because
        /// FirstOrDefault takes the first match, a stand-alone user wins over an ITC user with the
        /// same email.
        /// </summary>
        private readonly List<User> _listOfMigratedUsers;
        /// <summary>
        /// Holds the devices saved by MigratingDeviceInformation. Downloads whose SERIAL is not in
        /// this list are skipped, so the device stage must run before the download stage.
        /// </summary>
        private readonly List<DeviceInfo> _listOfAllDevices;
        /// <summary>
        /// Holds the deployments created while migrating downloads. A later download for the same
        /// device and start time reuses an entry here instead of creating another, and
        /// MigratingUserEventInformation attaches events only to these entries.
        /// </summary>
        private readonly List<Deployment> _listOfDeployments;
        /// <summary>
        /// Holds the names of non-editable default profiles that were disabled in the source. It is
        /// filled while CX400, CX500, CX600 and CX700 rows are read, applied to the matching SQLite
        /// system profiles, and then cleared at the end of
        /// MigratingDeviceConfigurationProfilesForStandAloneUser.
        /// </summary>
        private readonly List<string> _listOfDisabledSystemProfiles = new List<string>();

        #endregion

        #region Constructors

        /// <summary>
        /// Only the source repository is passed in. Every SQLite repository is resolved from
        /// Bootstrapper.Container, so the container must be configured before an instance is
        /// created.
        /// </summary>
        public DatabaseMigrator(H2DatabaseRepository h2DatabaseRepository)
        {
            _h2DatabaseRepository = h2DatabaseRepository;
            _userRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<User>>();
            _deviceNameRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DeviceName>>();
            _deviceConfigurationProfileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DeviceConfigurationProfile>>();
            _dataFileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DataFile>>();
            _deviceInfoRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DeviceInfo>>();
            _deploymentRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Deployment>>();
            _userEventRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<UserEvent>>();
            _accountRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Account>>();
            _profileSortOrderRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<ProfileSortOrder>>();
            _databaseMigrationStatusMessage = new DatabaseMigrationStatusMessage();
            _listOfMigratedUsers = new List<User>();
            _listOfAllDevices = new List<DeviceInfo>();
            _listOfDeployments = new List<Deployment>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The stages run in a fixed order because later stages read state that earlier ones leave
        /// behind: downloads need users and devices, and events need the deployments created from
        /// downloads. A thrown exception abandons the remaining stages, logs the message and
        /// publishes FAILED; this method does not remove records already saved by earlier stages.
        /// In every case CLOSING is published and the source connection is closed, and SUCCESS
        /// follows two seconds later only if all stages finished.
        /// </summary>
        public async Task MigrateFromVersion(int versionNumber)
        {
            // This flag is set only after the last stage completes, which lets the finally block
            // tell a full run from one that ended in a caught exception.
            bool isSuccessful = false;
            try
            {
                #region Database Query Strings

                // The inner join on ID means only USERS rows that also have a LOCAL_USERS row
                // become stand-alone users. COMPANY and NOTES come from LOCAL_USERS.
                string userInformationQuery = @"SELECT
	                            USERS.PASSWORD,
	                            USERS.FIRST_NAME,
	                            USERS.LAST_NAME,
	                            USERS.ID,
	                            USERS.ENABLED,
	                            USERS.EMAIL,
	                            USERS.LOCAL,
	                            LOCAL_USERS.COMPANY,
	                            LOCAL_USERS.NOTES
                            FROM
                                PUBLIC.USERS USERS,
                                PUBLIC.LOCAL_USERS LOCAL_USERS
                            WHERE
                                USERS.ID = LOCAL_USERS.ID";

                string itcUserInformationQuery;

                // Schemas above version 39 have EXTERNAL_USERS.NEEDS_PASSWORD_CHANGE.
                // MigratingItcUserInformation reads that column under the same greater-than-39
                // test, so the two conditions must change together or the read will hit a column
                // the query did not select.
                if (versionNumber > 39)
                {
                    // The inner joins across four tables produce one row per user and account
                    // pair. A user in three accounts yields three rows, which
                    // MigratingItcUserInformation folds into one User holding three accounts. A
                    // user missing from any of the joined tables produces no row at all.
                    itcUserInformationQuery = @"SELECT
                                 USER_TO_USER_ACCOUNTS.USER_ID,
                                 USER_TO_USER_ACCOUNTS.ACCOUNT_ID,
                                 USERS.EMAIL,
                                 USERS.ENABLED,
                                 USERS.FIRST_NAME,
                                 USERS.LAST_NAME,
                                 USERS.LOCAL,
                                 USERS.PASSWORD,
                                 USER_ACCOUNTS.IS_ACTIVE,
                                 USER_ACCOUNTS.NAME,
                                 USER_ACCOUNTS.PASSKEY,
                                 EXTERNAL_USERS.USER_ACTIVATED,
                                 EXTERNAL_USERS.NEEDS_PASSWORD_CHANGE
                                FROM
                                 PUBLIC.USER_TO_USER_ACCOUNTS USER_TO_USER_ACCOUNTS,
                                 PUBLIC.USERS USERS,
                                 PUBLIC.USER_ACCOUNTS USER_ACCOUNTS,
                                 PUBLIC.EXTERNAL_USERS EXTERNAL_USERS
                                WHERE
                                 USER_TO_USER_ACCOUNTS.USER_ID = USERS.ID AND
                                 USER_TO_USER_ACCOUNTS.USER_ID = EXTERNAL_USERS.ID AND
                                 USER_TO_USER_ACCOUNTS.ACCOUNT_ID = USER_ACCOUNTS.ID AND
                                 USERS.ID = EXTERNAL_USERS.ID";
                }
                else
                {
                    itcUserInformationQuery = @"SELECT
	                            USER_TO_USER_ACCOUNTS.USER_ID,
	                            USER_TO_USER_ACCOUNTS.ACCOUNT_ID,
	                            USERS.EMAIL,
	                            USERS.ENABLED,
	                            USERS.FIRST_NAME,
	                            USERS.LAST_NAME,
	                            USERS.LOCAL,
                                USERS.PASSWORD,
                                USER_ACCOUNTS.IS_ACTIVE,
	                            USER_ACCOUNTS.NAME,
	                            USER_ACCOUNTS.PASSKEY,
	                            EXTERNAL_USERS.USER_ACTIVATED
                            FROM
                                PUBLIC.USER_TO_USER_ACCOUNTS USER_TO_USER_ACCOUNTS,
                                PUBLIC.USERS USERS,
                                PUBLIC.EXTERNAL_USERS EXTERNAL_USERS,
                                PUBLIC.USER_ACCOUNTS USER_ACCOUNTS
                            WHERE
                                USER_TO_USER_ACCOUNTS.USER_ID = USERS.ID AND
                                USER_TO_USER_ACCOUNTS.USER_ID = EXTERNAL_USERS.ID AND
                                USER_TO_USER_ACCOUNTS.ACCOUNT_ID = USER_ACCOUNTS.ID AND
                                USERS.ID = EXTERNAL_USERS.ID";
                }

                // This query runs only for versions above 36; for older schemas the DEVICE_NAMES
                // stage is skipped entirely.
                string deviceNameQuery = "Select * from DEVICE_NAMES";

                string deviceInformationQuery = "SELECT SERIAL, PASSKEY, LOCKED FROM DEVICES";

                // The join to USERS gives each download the downloader's EMAIL, which is how
                // downloads are matched to migrated users. Downloads whose USER has no USERS row
                // are dropped by the join before they reach the code.
                string downloadInformationQuery = @"SELECT
	                                DOWNLOADS.LABEL,
	                                DOWNLOADS.ALARM_TRIPPED,
	                                DOWNLOADS.START_TIME,
	                                DOWNLOADS.END_TIME,
	                                DOWNLOADS.DOWNLOAD_TIME,
	                                DOWNLOADS.SERIAL,
	                                DOWNLOADS.MODEL,
	                                DOWNLOADS.CORRUPT,
	                                DOWNLOADS.ACCOUNT,
	                                DOWNLOADS.USER,
	                                DOWNLOADS.UPLOADSTATE,
	                                DOWNLOADS.UPLOAD_RESULT_CODE,
	                                DOWNLOADS.FILE_NAME,
	                                DOWNLOADS.CONFIGURE_TIME,
	                                DOWNLOADS.CREATE_STOP_EVENT,
	                                USERS.EMAIL,
	                                USERS.LOCAL
                                FROM
	                                PUBLIC.DOWNLOADS DOWNLOADS,
	                                PUBLIC.USERS USERS
                                WHERE
	                                DOWNLOADS.USER = USERS.ID";

                // All columns are selected. MigratingUserEventInformation reads EVENT_TIME,
                // SERIAL, EVENT_TYPE, LATITUDE, LONGITUDE and USER_EMAIL by name.
                string userEventsQuery = "SELECT * FROM USEREVENTS";

                #endregion

                #region Percentage Step

                float currentPercentage = 0;
                // There is one step per stage that will run: seven when the DEVICE_NAMES stage
                // runs (versions above 36), six otherwise. For version 40 each step is 100/7,
                // about 14.29, and for version 30 it is 100/6, about 16.67. Either way the last
                // stage reports about 100, subject to float rounding.
                float percentageStep = 100f / (versionNumber > 36 ? 7 : 6);

                #endregion

                #region Migrating Stand Alone User Information and Profiles

                // Every stage publishes twice: first a collecting message with no count, then a
                // migrated message carrying the running percentage and the number of records the
                // stage returned.
                PublishDatabaseMigrationStatusMessage(STAND_ALONE_USER_INFORMATION, true);

                var standAloneUsers = await MigratingStandAloneUserInformation(userInformationQuery);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(STAND_ALONE_USER_INFORMATION, false, currentPercentage, standAloneUsers.Count);

                // This spaces consecutive status messages 300 ms apart; it does no data work.
                await Task.Delay(300);

                PublishDatabaseMigrationStatusMessage(STAND_ALONE_USER_LOGGER_PROFILE, true);

                // Profiles are migrated here only for stand-alone use. Disabled default profiles
                // found while reading are applied to existing SQLite system profiles within the
                // same call.
                var standAloneProfiles = await MigratingDeviceConfigurationProfilesForStandAloneUser(versionNumber);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(STAND_ALONE_USER_LOGGER_PROFILE, false, currentPercentage, standAloneProfiles.Count);

                await Task.Delay(300);

                #endregion

                #region Migrating ITC User Information

                PublishDatabaseMigrationStatusMessage(ITC_USER_INFORMATION, true);

                // This stage runs after the stand-alone stages, so _listOfMigratedUsers holds the
                // stand-alone users ahead of the ITC users when downloads are matched by email.
                var itcUsers = await MigratingItcUserInformation(versionNumber, itcUserInformationQuery);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(ITC_USER_INFORMATION, false, currentPercentage, itcUsers.Count);

                await Task.Delay(300);

                #endregion

                #region Migrating Device Names

                // This must use the same threshold as percentageStep; otherwise the final
                // percentage would fall short of 100 or go past it.
                if (versionNumber > 36)
                {
                    PublishDatabaseMigrationStatusMessage(DEVICE_NAMES, true);

                    var deviceNames = await MigratingDeviceNames(deviceNameQuery);

                    currentPercentage = currentPercentage + percentageStep;

                    PublishDatabaseMigrationStatusMessage(DEVICE_NAMES, false, currentPercentage, deviceNames.Count);

                    await Task.Delay(300);
                }

                #endregion

                #region Migrating Device Information

                PublishDatabaseMigrationStatusMessage(DEVICE_INFORMATION, true);

                // This stage must complete before downloads, which look up devices by serial in
                // _listOfAllDevices.
                var deviceInformations = await MigratingDeviceInformation(deviceInformationQuery);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(DEVICE_INFORMATION, false, currentPercentage, deviceInformations.Count);

                await Task.Delay(300);

                #endregion

                #region Migrating Downloads

                PublishDatabaseMigrationStatusMessage(DOWNLOAD_INFORMATION, true);

                // This stage creates the deployments in _listOfDeployments that the user-event
                // stage depends on, so it must stay ahead of it.
                var datafiles = await MigratingDownloadInformation(downloadInformationQuery);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(DOWNLOAD_INFORMATION, false, currentPercentage, datafiles.Count);

                await Task.Delay(300);


                #endregion

                #region Migrating User Events

                PublishDatabaseMigrationStatusMessage(USER_EVENT_INFORMATION, true);

                var userEvents = await MigratingUserEventInformation(userEventsQuery);

                currentPercentage = currentPercentage + percentageStep;

                PublishDatabaseMigrationStatusMessage(USER_EVENT_INFORMATION, false, currentPercentage, userEvents.Count);

                #endregion

                // This line is reached only if no stage threw.
                isSuccessful = true;

                // This pause comes before the finally block publishes CLOSING.
                await Task.Delay(2000);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Which stage failed can be seen from the
                // last collecting status that was published.
                ApplicationLogger._LogError(this, ex.Message, String.Empty, "MigrateFromVersion");
                PublishDatabaseMigrationStatusMessage(FAILED);
            }
            finally
            {
                // On the error path this runs after FAILED, so subscribers see FAILED then
                // CLOSING; on success they see CLOSING then SUCCESS.
                PublishDatabaseMigrationStatusMessage(CLOSING);
                _h2DatabaseRepository.CloseDatabaseConnection();
                await Task.Delay(2000);
                if (isSuccessful)
                {
                    PublishDatabaseMigrationStatusMessage(SUCCESS);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each joined row becomes a new User marked as not ITC, with no accounts and the current
        /// UTC seconds as login and update times. Users are saved in one AddRecords call, and added
        /// to _listOfMigratedUsers, only when at least one row was read. The count of the returned
        /// list drives the status message either way.
        /// </summary>
        private async Task<List<User>> MigratingStandAloneUserInformation(string userInformationQuery)
        {
            IResultSet _userResultSet = _h2DatabaseRepository.ExecuteQuery(userInformationQuery);

            List<User> standAloneUserList = new List<User>();

            while (_userResultSet.Next())
            {
                standAloneUserList.Add(new User
                {
                    InTempConnectUserId = 0,
                    IsActive = _userResultSet.GetBoolean("ENABLED"),
                    IsInTempConnectUser = false,
                    KeepMeLoggedIn = false,
                    NeedPasswordChange = false,
                    LastLoginDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    Company = _userResultSet.GetString("COMPANY"),
                    Notes = _userResultSet.GetString("NOTES"),
                    EmailAddress = _userResultSet.GetString("EMAIL"),
                    FirstName = _userResultSet.GetString("FIRST_NAME"),
                    LastName = _userResultSet.GetString("LAST_NAME"),
                    Password = _userResultSet.GetString("PASSWORD"),
                    Accounts = new List<Account>()
                });
            }

            // The source cursor is closed before the SQLite write, whether or not any rows were
            // read.
            _userResultSet.Close();

            if (standAloneUserList.Count != 0)
            {
                await _userRepository.AddRecords(standAloneUserList);
                _listOfMigratedUsers.AddRange(standAloneUserList);
            }

            return standAloneUserList;
        }

        /// <summary>
        /// Per-account rows are folded into one User for each run of consecutive equal USER_ID
        /// values, and each account row is attached to the current user. Accounts are shared by id
        /// across users: the first time an ACCOUNT_ID appears it is saved at once through
        /// _accountRepository and cached in listOfAccounts, and later rows reuse that object. Users
        /// are saved with their children in one call after the loop.
        /// </summary>
        private async Task<List<User>> MigratingItcUserInformation(int currentDatabaseVersion, string itcUserInformationQuery)
        {
            IResultSet _itcUserResultSet = _h2DatabaseRepository.ExecuteQuery(itcUserInformationQuery);

            List<User> listOfUser = new List<User>();

            List<Account> listOfAccounts = new List<Account>();

            // This starts at 0, so rows at the start with USER_ID 0 never create a user; user
            // stays null and the null check below skips those rows.
            int previousUserId = 0;

            User user = null;

            while (_itcUserResultSet.Next())
            {
                int currentUserId = _itcUserResultSet.GetInt("USER_ID");

                // Grouping depends on row order. Rows A, A, B give two users, but rows A, B, A
                // give three, with A created twice.
                if (currentUserId != previousUserId)
                {
                    user = new User
                    {
                        InTempConnectUserId = currentUserId,
                        IsActive = _itcUserResultSet.GetBoolean("USER_ACTIVATED"),
                        IsInTempConnectUser = true,
                        KeepMeLoggedIn = false,
                        NeedPasswordChange = currentDatabaseVersion > 39
                            ? _itcUserResultSet.GetBoolean("NEEDS_PASSWORD_CHANGE")
                            : false,
                        LastLoginDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        Company = String.Empty,
                        EmailAddress = _itcUserResultSet.GetString("EMAIL"),
                        FirstName = _itcUserResultSet.GetString("FIRST_NAME"),
                        LastName = _itcUserResultSet.GetString("LAST_NAME"),
                        Password = _itcUserResultSet.GetString("PASSWORD"),
                        Accounts = new List<Account>(),
                        Environment = Preferences.CurrentEnvironment
                    };

                    previousUserId = currentUserId;

                    listOfUser.Add(user);
                }

                if (user != null)
                {
                    int accountId = (_itcUserResultSet.GetInt("ACCOUNT_ID"));
                    // For example, if users 7 and 8 are both in account 100, one Account is built
                    // and saved once, and that same object is added to both users' Accounts lists.
                    Account account = listOfAccounts.FirstOrDefault(c => c.AccountId == accountId);
                    if (account != null)
                    {
                        user.Accounts.Add(account);
                    }
                    else
                    {
                        Account newAccount = new Account
                        {
                            AccountId = _itcUserResultSet.GetInt("ACCOUNT_ID"),
                            IsActive = _itcUserResultSet.GetBoolean("IS_ACTIVE"),
                            Passkey = _itcUserResultSet.GetInt("PASSKEY"),
                            LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            Name = _itcUserResultSet.GetString("NAME"),
                            LoggerConfigurationProfiles = new List<DeviceConfigurationProfile>()
                        };

                        // Each account is saved as soon as it is first seen, before any user is
                        // written, so accounts are already stored when the later user save runs.
                        await _accountRepository.AddRecord(newAccount);

                        listOfAccounts.Add(newAccount);
                        user.Accounts.Add(newAccount);
                    }
                }
            }

            _itcUserResultSet.Close();

            // The whole user list, with its accounts, is written in one call only when at least
            // one row was read.
            if (listOfUser.Count != 0)
            {
                await _userRepository.AddOrUpdateRecordsWithChildren(listOfUser, true);
                _listOfMigratedUsers.AddRange(listOfUser);
            }

            return listOfUser;
        }

        /// <summary>
        /// This walks every DeviceFamily value, skips families this migration does not handle and
        /// those the schema version lacks, and gathers profiles from each family's table. On the
        /// non-ITC path the profiles are saved with their children, and each gets a
        /// ProfileSortOrder at SortIndex Int32.MaxValue marked user-defined, regardless of the
        /// profile's own IsUserDefinedConfig. Afterwards, any default profile names collected as
        /// disabled are turned off in SQLite.
        /// </summary>
        private async Task<List<DeviceConfigurationProfile>> MigratingDeviceConfigurationProfilesForStandAloneUser(int versionNumber,
            Account userAccount = null, bool isItcUser = false)
        {
            var listOfProfiles = new List<DeviceConfigurationProfile>();

            foreach (DeviceFamily deviceFamily in Enum.GetValues(typeof(DeviceFamily)))
            {
                // TidbitV2 and CX605 are skipped for every version.
                if (deviceFamily == DeviceFamily.TidbitV2
                    || deviceFamily == DeviceFamily.CX605) continue;

                // Below version 42 CX450 is skipped, and below 36 CX600 and CX700 are skipped too.
                // So version 36 keeps CX600 and CX700, while version 41 still skips CX450.
                if (versionNumber < 42 && deviceFamily == DeviceFamily.CX450)
                {
                    ApplicationLogger._LogInfo(this,
                        $"Skipping Logger Profile for {deviceFamily}. Database Version: {versionNumber}",
                        nameof(MigratingDeviceConfigurationProfilesForStandAloneUser));
                    continue;
                }

                if (versionNumber < 36)
                {
                    if (deviceFamily == DeviceFamily.CX600 || deviceFamily == DeviceFamily.CX700)
                    {
                        ApplicationLogger._LogInfo(this,
                            $"Skipping Logger Profile for {deviceFamily}. Database Version: {versionNumber}",
                            nameof(MigratingDeviceConfigurationProfilesForStandAloneUser));
                        continue;
                    }
                }

                // Both branches collect into listOfProfiles. Only the ITC branch passes the
                // account, which MigrateDeviceConfigurationProfilesByDeviceFamily uses to filter
                // rows by ACCOUNT_ID.
                if (!isItcUser)
                {
                    var loggerProfiles = MigrateDeviceConfigurationProfilesByDeviceFamily(deviceFamily,
                        versionNumber);
                    listOfProfiles.AddRange(loggerProfiles);
                }
                else
                {
                    var loggerProfiles =
                        MigrateDeviceConfigurationProfilesByDeviceFamily(deviceFamily, versionNumber, userAccount,
                            isItcUser);
                    listOfProfiles.AddRange(loggerProfiles);
                }
            }

            // Only the non-ITC path saves anything here; the ITC path returns its profiles
            // unsaved.
            if (!isItcUser && listOfProfiles.Count > 0)
            {
                // Profiles are saved before the sort orders are built, so each profile.Id is read
                // after the insert.
                await _deviceConfigurationProfileRepository.AddRecordsWithChildren(listOfProfiles, true);

                var listOfSortOrders = new List<ProfileSortOrder>();

                foreach (var profile in listOfProfiles)
                {
                    listOfSortOrders.Add(new ProfileSortOrder
                    {
                        SortIndex = Int32.MaxValue,
                        ProfileId = profile.Id,
                        IsGatewayProfile = false,
                        IsActive = profile.IsActive,
                        IsUserDefinedProfile = true,
                        IsNewProfile = false
                    });
                }

                await _profileSortOrderRepository.AddRecords(listOfSortOrders);
            }

            // This block runs on both paths and uses the names gathered during the loop above;
            // names from every family share one list.
            if (_listOfDisabledSystemProfiles.Count > 0)
            {
                foreach (var profileName in _listOfDisabledSystemProfiles)
                {
                    // This matches only system profiles (IsUserDefinedConfig false) by exact
                    // ConfigurationName, meaning profiles already in SQLite rather than ones
                    // migrated in this call. A name with no match is passed over.
                    var profileRecord = await _deviceConfigurationProfileRepository.GetRecord(x =>
                        x.ConfigurationName == profileName && !x.IsUserDefinedConfig);

                    if (profileRecord != null)
                    {
                        profileRecord.IsActive = false;
                        await _deviceConfigurationProfileRepository.UpdateRecord(profileRecord);

                        // The matching sort order is disabled as well, looked up by the profile id
                        // among the non-user-defined sort entries.
                        var profileSortOrder = await _profileSortOrderRepository.GetRecord(x => x.ProfileId == profileRecord.Id && !x.IsUserDefinedProfile);

                        if (profileSortOrder != null)
                        {
                            profileSortOrder.IsActive = false;
                            await _profileSortOrderRepository.UpdateRecord(profileSortOrder);
                        }
                    }
                }
                // The list is cleared so the same names are not applied again by a later call on
                // this instance.
                _listOfDisabledSystemProfiles.Clear();
            }

            return listOfProfiles;
        }

        /// <summary>
        /// Every DEVICE_NAMES row is copied as-is, including its stored LASTUPDATED value, and all
        /// are saved in one call when any exist. Nothing here checks that the serials or account
        /// ids exist among the migrated devices or accounts.
        /// </summary>
        private async Task<List<DeviceName>> MigratingDeviceNames(string deviceNameQuery)
        {
            IResultSet _deviceNameResultSet = _h2DatabaseRepository.ExecuteQuery(deviceNameQuery);

            List<DeviceName> listOfDeviceNames = new List<DeviceName>();

            while (_deviceNameResultSet.Next())
            {
                listOfDeviceNames.Add(new DeviceName
                {
                    AccountId = _deviceNameResultSet.GetLong("ACCOUNT_ID"),
                    Name = _deviceNameResultSet.GetString("NAME"),
                    SerialNumber = _deviceNameResultSet.GetString("SERIAL"),
                    LastUpdated = _deviceNameResultSet.GetLong("LASTUPDATED")
                });
            }

            _deviceNameResultSet.Close();

            ApplicationLogger._LogInfo(this, $"Device Names Count: {listOfDeviceNames.Count}",
                nameof(MigratingDeviceNames));

            if (listOfDeviceNames.Count != 0)
            {
                await _deviceNameRepository.AddRecords(listOfDeviceNames);
            }

            return listOfDeviceNames;
        }

        /// <summary>
        /// Reads one family's configuration table and converts each row with that family's
        /// converter. Non-ITC CX400 reads CONFIGURATIONS, other non-ITC families read tables such
        /// as CX500_CONFIGURATIONS, and the ITC path reads tables such as CX400_ITC_CONFIGURATIONS
        /// filtered by account.AccountId. Families with no case in the switch leave
        /// configProfileRecord null, so their rows are read but nothing is returned.
        /// </summary>
        private List<DeviceConfigurationProfile> MigrateDeviceConfigurationProfilesByDeviceFamily(DeviceFamily deviceFamily,
            int versionNumber, Account account = null, bool isItcUser = false)
        {
            string tableName = isItcUser
                ? $"{deviceFamily}_ITC_CONFIGURATIONS"
                : deviceFamily.ToString() == "CX400"
                    ? "CONFIGURATIONS"
                    : $"{deviceFamily}_CONFIGURATIONS";

            // The ITC query needs an account: with isItcUser true and account null, reading
            // account.AccountId throws NullReferenceException.
            string deviceConfigurationQuery = isItcUser
                ? $"SELECT * FROM {tableName} WHERE ACCOUNT_ID = {account.AccountId}"
                : $"SELECT * FROM {tableName}";

            IResultSet _deviceConfigurationQueryResultSet = _h2DatabaseRepository.ExecuteQuery(deviceConfigurationQuery);

            List<DeviceConfigurationProfile> listOfDeviceConfiguration = new List<DeviceConfigurationProfile>();

            DeviceConfigurationProfile configProfileRecord = null;

            while (_deviceConfigurationQueryResultSet.Next())
            {
                // The name is read before the switch so that a skipped default profile can still
                // be recorded by name.
                var profileName = _deviceConfigurationQueryResultSet.GetString("NAME");
                switch (deviceFamily)
                {
                    // The continue skips the row for both active and disabled default profiles;
                    // only the disabled ones are remembered in _listOfDisabledSystemProfiles.
                    case DeviceFamily.CX400:
                        // Skipping Default & Disabled System Profiles
                        if (IsDefaultProfile(_deviceConfigurationQueryResultSet))
                        {
                            if (!IsActiveProfile(_deviceConfigurationQueryResultSet))
                            {
                                _listOfDisabledSystemProfiles.Add(profileName);
                            }
                            continue;
                        }
                        configProfileRecord = MigrateDeviceConfigurationProfilesForCX400(versionNumber, isItcUser,
                            _deviceConfigurationQueryResultSet);
                        break;
                    // All CX450 rows are migrated, with no default-profile filtering.
                    case DeviceFamily.CX450:
                        configProfileRecord = MigrateDeviceConfigurationProfilesForCX450(isItcUser,
                            _deviceConfigurationQueryResultSet);
                        break;
                    case DeviceFamily.CX500:
                    case DeviceFamily.CX600:
                    case DeviceFamily.CX700:
                        // Skipping Default & Disabled System Profiles
                        if (IsDefaultProfile(_deviceConfigurationQueryResultSet))
                        {
                            if (!IsActiveProfile(_deviceConfigurationQueryResultSet))
                            {
                                _listOfDisabledSystemProfiles.Add(profileName);
                            }
                            continue;
                        }
                        configProfileRecord = MigrateDeviceConfigurationProfilesForCX500AndCX600AndCX700(isItcUser,
                            _deviceConfigurationQueryResultSet, deviceFamily);
                        break;
                }

                if (configProfileRecord != null)
                {
                    listOfDeviceConfiguration.Add(configProfileRecord);
                }
            }

            _deviceConfigurationQueryResultSet.Close();

            ApplicationLogger._LogInfo(this,
                $"{deviceFamily} Device Configurations Profiles Count: {listOfDeviceConfiguration.Count}, Database Version: {versionNumber}",
                nameof(MigrateDeviceConfigurationProfilesByDeviceFamily));

            return listOfDeviceConfiguration;
        }

        /// <summary>
        /// A row counts as a default profile only when EDITABLE is false and NAME exactly matches a
        /// case in GetDefaultProfileName. An editable row named Freezer is not a default, and
        /// neither is a non-editable row named Custom.
        /// </summary>
        private bool IsDefaultProfile(IResultSet loggerConfiguration)
        {
            var profileName = loggerConfiguration.GetString("NAME");
            var isUserDefined = loggerConfiguration.GetBoolean("EDITABLE");

            if (isUserDefined)
            {
                return false;
            }
            return !String.IsNullOrEmpty(GetDefaultProfileName(profileName));
        }

        private bool IsActiveProfile(IResultSet loggerConfiguration)
        {
            var isProfileActive = loggerConfiguration.GetBoolean("ENABLED");
            return isProfileActive;
        }

        /// <summary>
        /// Maps a CX400 row to a profile with one temperature alarm config. NUM_DAILY_CHECKS and ID
        /// are read only for ITC rows; non-ITC rows get 0 daily checks and a null WebConfigId.
        /// </summary>
        private DeviceConfigurationProfile MigrateDeviceConfigurationProfilesForCX400(int versionNumber, bool isItcUser,
            IResultSet loggerConfiguration)
        {
            var deviceConfigurationProfile = new DeviceConfigurationProfile
            {
                DelayStartSeconds = loggerConfiguration.GetLong("START_DELAY"),
                DeviceFamily = (int)DeviceFamily.CX400,
                IsActive = loggerConfiguration.GetBoolean("ENABLED"),
                IsUserDefinedConfig = loggerConfiguration.GetBoolean("EDITABLE"),
                IsWebConfig = isItcUser,
                LoggingIntervalSeconds = loggerConfiguration.GetLong("LOGGING_INTERVAL"),
                NumberOfDailyChecks = isItcUser ? loggerConfiguration.GetInt("NUM_DAILY_CHECKS") : 0,
                SortIndex = 0,
                StartLoggingOption = GetStartLoggingOption(loggerConfiguration.GetInt("START_OPTION")),
                IsStopWithButtonPush = false,
                WebConfigId = isItcUser ? loggerConfiguration.GetInt("ID") : (long?)null,
                WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ConfigurationName = loggerConfiguration.GetString("NAME"),
                AlarmConfigurations = new List<DeviceAlarmConfig>()
            };

            // The INCLUDE_LOCATION column exists only in schemas above version 36, so older rows
            // default to false.
            if (versionNumber > 36)
            {
                deviceConfigurationProfile.IncludeLocationInEvents =
                    loggerConfiguration.GetBoolean("INCLUDE_LOCATION");
            }
            else
            {
                deviceConfigurationProfile.IncludeLocationInEvents = false;
            }

            // The single alarm has one shared trip action and one sample count, both set only when
            // the high or low alarm is enabled; each limit is set only when its own alarm is
            // enabled. For example, with high on and low off, HighAlarmLimit is set, LowAlarmLimit
            // is null, and the sample count comes from TRIP_ALARM_AFTER_VALUE.
            var isHighAlarmEnabled = loggerConfiguration.GetBoolean("HIGH_ALARM_ENABLED");
            var isLowAlarmEnabled = loggerConfiguration.GetBoolean("LOW_ALARM_ENABLED");

            deviceConfigurationProfile.AlarmConfigurations.Add(new DeviceAlarmConfig
            {
                AlarmTripAction = (isHighAlarmEnabled || isLowAlarmEnabled)
                    ? loggerConfiguration.GetInt("TRIP_ALARM_ACTION")
                    : (int?)null,
                HighAlarmTripAction = default(int?),
                LowAlarmTripAction = default(int?),
                IsAudibleAlarmEnabled = loggerConfiguration.GetBoolean("AUDIBLE_ALARMS_ENABLED"),
                IsActive = true,
                NumberOfSamplesBeforeAlarmTrip = (isHighAlarmEnabled || isLowAlarmEnabled)
                    ? GetNumberOfSamples(loggerConfiguration.GetLong("TRIP_ALARM_AFTER_VALUE"),
                        loggerConfiguration.GetLong("LOGGING_INTERVAL"))
                    : (long?)null,
                NumberOfSamplesBeforeHighAlarmTrip = default(long?),
                NumberOfSamplesBeforeLowAlarmTrip = default(long?),
                HighAlarmLimit = isHighAlarmEnabled
                    ? loggerConfiguration.GetDouble("HIGH_ALARM_VALUE")
                    : (double?)null,
                LowAlarmLimit = isLowAlarmEnabled
                    ? loggerConfiguration.GetDouble("LOW_ALARM_VALUE")
                    : (double?)null,
                MeasurementType = MeasurementType.Temperature.ToString()
            });

            return deviceConfigurationProfile;
        }

        /// <summary>
        /// Maps a CX450 row to a profile with two alarm configs, temperature first and RH second.
        /// Every CX450 profile is marked user-defined, and its START_OPTION is read as text through
        /// GetStartLoggingOptionValue, unlike the integer codes used for the other families.
        /// </summary>
        private DeviceConfigurationProfile MigrateDeviceConfigurationProfilesForCX450(bool isItcUser,
            IResultSet loggerConfiguration)
        {
            var deviceConfigurationProfile = new DeviceConfigurationProfile
            {
                DelayStartSeconds = loggerConfiguration.GetLong("START_DELAY"),
                DeviceFamily = (int)DeviceFamily.CX450,
                IncludeLocationInEvents = loggerConfiguration.GetBoolean("INCLUDE_LOCATION"),
                IsActive = loggerConfiguration.GetBoolean("ENABLED"),
                IsUserDefinedConfig = true,
                IsWebConfig = isItcUser,
                LoggingIntervalSeconds = loggerConfiguration.GetLong("LOGGING_INTERVAL"),
                SortIndex = 0,
                StartLoggingOption =
                    GetStartLoggingOptionValue(loggerConfiguration.GetString("START_OPTION")),
                IsStopWithButtonPush = false,
                WebConfigId = isItcUser ? loggerConfiguration.GetInt("ID") : (long?)null,
                WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ConfigurationName = loggerConfiguration.GetString("NAME"),
                AlarmConfigurations = new List<DeviceAlarmConfig>()
            };

            // The temperature and RH enable flags are read separately, because each alarm config
            // decides its limits, actions and sample counts from its own pair.
            var isTemperatureHighAlarmEnabled = loggerConfiguration.GetBoolean("TEMP_HIGH_ALARM_ENABLED");
            var isTemperatureLowAlarmEnabled = loggerConfiguration.GetBoolean("TEMP_LOW_ALARM_ENABLED");
            var isHumidityHighAlarmEnabled = loggerConfiguration.GetBoolean("RH_HIGH_ALARM_ENABLED");
            var isHumidityLowAlarmEnabled = loggerConfiguration.GetBoolean("RH_LOW_ALARM_ENABLED");

            // The temperature trip actions are stored as text and parsed case-insensitively into
            // AlarmTripAction. Text that names no member makes Enum.Parse throw, which ends the
            // whole migration through MigrateFromVersion's catch.
            deviceConfigurationProfile.AlarmConfigurations.Add(new DeviceAlarmConfig
            {
                AlarmTripAction = default(int?),
                HighAlarmTripAction = (isTemperatureHighAlarmEnabled)
                    ? (int)Enum.Parse(typeof(AlarmTripAction), loggerConfiguration.GetString("TEMP_TRIP_HIGH_ALARM_ACTION"), true)
                    : (int?)null,
                LowAlarmTripAction =
                    (isTemperatureLowAlarmEnabled)
                        ? (int)Enum.Parse(typeof(AlarmTripAction), loggerConfiguration.GetString("TEMP_TRIP_LOW_ALARM_ACTION"), true)
                        : (int?)null,
                IsAudibleAlarmEnabled = loggerConfiguration.GetBoolean("TEMP_AUDIBLE_ALARM_ENABLED"),
                IsActive = true,
                NumberOfSamplesBeforeAlarmTrip = default(long?),
                NumberOfSamplesBeforeHighAlarmTrip = (isTemperatureHighAlarmEnabled)
                    ? GetNumberOfSamples(loggerConfiguration.GetLong("TEMP_TRIP_HIGH_ALARM_AFTER_VALUE"),
                        loggerConfiguration.GetLong("LOGGING_INTERVAL"))
                    : (long?)null,
                NumberOfSamplesBeforeLowAlarmTrip = (isTemperatureLowAlarmEnabled)
                    ? GetNumberOfSamples(loggerConfiguration.GetLong("TEMP_TRIP_LOW_ALARM_AFTER_VALUE"),
                        loggerConfiguration.GetLong("LOGGING_INTERVAL"))
                    : (long?)null,
                HighAlarmLimit = (isTemperatureHighAlarmEnabled)
                    ? loggerConfiguration.GetDouble("TEMP_HIGH_ALARM_VALUE")
                    : (double?)null,
                LowAlarmLimit = (isTemperatureLowAlarmEnabled)
                    ? loggerConfiguration.GetDouble("TEMP_LOW_ALARM_VALUE")
                    : (double?)null,
                MeasurementType = MeasurementType.Temperature.ToString()
            });

            // The RH alarm always uses trip action 1. When either RH limit is enabled it uses a
            // fixed count of one sample rather than a value computed from the row.
            deviceConfigurationProfile.AlarmConfigurations.Add(new DeviceAlarmConfig
            {
                AlarmTripAction = 1,
                HighAlarmTripAction = default(int?),
                LowAlarmTripAction = default(int?),
                IsAudibleAlarmEnabled = loggerConfiguration.GetBoolean("RH_AUDIBLE_ALARM_ENABLED"),
                IsActive = true,
                NumberOfSamplesBeforeAlarmTrip =
                    (isHumidityHighAlarmEnabled || isHumidityLowAlarmEnabled) ? 1 : (long?)null,
                NumberOfSamplesBeforeHighAlarmTrip = default(long?),
                NumberOfSamplesBeforeLowAlarmTrip = default(long?),
                HighAlarmLimit = isHumidityHighAlarmEnabled
                    ? loggerConfiguration.GetDouble("RH_HIGH_ALARM_VALUE")
                    : (double?)null,
                LowAlarmLimit = isHumidityLowAlarmEnabled
                    ? loggerConfiguration.GetDouble("RH_LOW_ALARM_VALUE")
                    : (double?)null,
                MeasurementType = MeasurementType.RH.ToString()
            });
            return deviceConfigurationProfile;
        }

        /// <summary>
        /// One converter serves CX500, CX600 and CX700 rows, and the family passed in is stored as
        /// DeviceFamily. It reads STOP_ON_BUTTON_PUSH and INCLUDE_LOCATION directly and always sets
        /// audible alarms off. The single temperature alarm uses separate high and low trip actions
        /// and sample counts, each present only when that side is enabled.
        /// </summary>
        private DeviceConfigurationProfile MigrateDeviceConfigurationProfilesForCX500AndCX600AndCX700(bool isItcUser,
            IResultSet loggerConfiguration, DeviceFamily deviceFamily)
        {
            var deviceConfigurationProfile = new DeviceConfigurationProfile
            {
                DelayStartSeconds = loggerConfiguration.GetLong("START_DELAY"),
                DeviceFamily = (int)deviceFamily,
                IncludeLocationInEvents = loggerConfiguration.GetBoolean("INCLUDE_LOCATION"),
                IsActive = loggerConfiguration.GetBoolean("ENABLED"),
                IsUserDefinedConfig = loggerConfiguration.GetBoolean("EDITABLE"),
                IsWebConfig = isItcUser,
                LoggingIntervalSeconds = loggerConfiguration.GetLong("LOGGING_INTERVAL"),
                SortIndex = 0,
                StartLoggingOption =
                    GetStartLoggingOption(loggerConfiguration.GetInt("START_OPTION")),
                IsStopWithButtonPush = loggerConfiguration.GetBoolean("STOP_ON_BUTTON_PUSH"),
                WebConfigId = isItcUser ? loggerConfiguration.GetInt("ID") : (long?)null,
                WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ConfigurationName = loggerConfiguration.GetString("NAME"),
                AlarmConfigurations = new List<DeviceAlarmConfig>()
            };

            var isHighAlarmEnabled = loggerConfiguration.GetBoolean("HIGH_ALARM_ENABLED");
            var isLowAlarmEnabled = loggerConfiguration.GetBoolean("LOW_ALARM_ENABLED");

            deviceConfigurationProfile.AlarmConfigurations.Add(new DeviceAlarmConfig
            {
                HighAlarmTripAction = (isHighAlarmEnabled)
                    ? (int)Enum.Parse(typeof(AlarmTripAction), loggerConfiguration.GetString("TRIP_HIGH_ALARM_ACTION"), true)
                    : (int?)null,
                LowAlarmTripAction =
                    (isLowAlarmEnabled)
                        ? (int)Enum.Parse(typeof(AlarmTripAction), loggerConfiguration.GetString("TRIP_LOW_ALARM_ACTION"), true)
                        : (int?)null,
                IsAudibleAlarmEnabled = false,
                IsActive = true,
                NumberOfSamplesBeforeAlarmTrip = default(long?),
                NumberOfSamplesBeforeHighAlarmTrip = (isHighAlarmEnabled)
                    ? GetNumberOfSamples(loggerConfiguration.GetLong("TRIP_HIGH_ALARM_AFTER_VALUE"),
                        loggerConfiguration.GetLong("LOGGING_INTERVAL"))
                    : (long?)null,
                NumberOfSamplesBeforeLowAlarmTrip = (isLowAlarmEnabled)
                    ? GetNumberOfSamples(loggerConfiguration.GetLong("TRIP_LOW_ALARM_AFTER_VALUE"),
                        loggerConfiguration.GetLong("LOGGING_INTERVAL"))
                    : (long?)null,
                HighAlarmLimit = (isHighAlarmEnabled) ? loggerConfiguration.GetDouble("HIGH_ALARM_VALUE") : (double?)null,
                LowAlarmLimit = (isLowAlarmEnabled) ? loggerConfiguration.GetDouble("LOW_ALARM_VALUE") : (double?)null,
                MeasurementType = MeasurementType.Temperature.ToString()
            });

            return deviceConfigurationProfile;
        }

        /// <summary>
        /// One DeviceInfo is created per DEVICES row, shown on the UI, locked as stored, and with
        /// no connection, last-seen or calibration times. Only devices from a non-empty read are
        /// saved and added to _listOfAllDevices for the download stage.
        /// </summary>
        private async Task<List<DeviceInfo>> MigratingDeviceInformation(string deviceInformationQuery)
        {
            IResultSet _deviceInformationQueryResultSet = _h2DatabaseRepository.ExecuteQuery(deviceInformationQuery);

            var listOfAllDevices = new List<DeviceInfo>();
            while (_deviceInformationQueryResultSet.Next())
            {
                listOfAllDevices.Add(new DeviceInfo
                {
                    IsFavorite = false,
                    SerialNumber = _deviceInformationQueryResultSet.GetString("SERIAL"),
                    Passkey = _deviceInformationQueryResultSet.GetString("PASSKEY"),
                    IsLocked = _deviceInformationQueryResultSet.GetBoolean("LOCKED"),
                    IsShownOnUI = true,
                    ManufacturerCode = AppConstants.ManufacturerCode,
                    LastConnectionTime = default(long?),
                    LastTimeSeen = default(long?),
                    SensorCalibrationDate = default(long?),
                    BackUpHeader = null
                });

            }

            _deviceInformationQueryResultSet.Close();

            ApplicationLogger._LogInfo(this, $"Device Count: {listOfAllDevices.Count}",
                nameof(MigratingDeviceInformation));

            if (listOfAllDevices.Count != 0)
            {
                await _deviceInfoRepository.AddRecords(listOfAllDevices);
                _listOfAllDevices.AddRange(listOfAllDevices);
            }

            return listOfAllDevices;
        }

        /// <summary>
        /// Turns each download row into a DataFile, keeping only rows whose EMAIL matches a
        /// migrated user and whose SERIAL matches a migrated device. Each kept row's file is read
        /// from the app data directory and parsed. If the row is not flagged corrupt and parsing
        /// returns a result, the DataFile gets a deployment built from the parsed header; otherwise
        /// it is stored without one and with the local time zone. All DataFiles are saved in one
        /// call.
        /// </summary>
        private async Task<List<DataFile>> MigratingDownloadInformation(string downloadInformationQuery)
        {
            IResultSet _downloadResultSet = _h2DatabaseRepository.ExecuteQuery(downloadInformationQuery);

            List<DataFile> listOfDataFiles = new List<DataFile>();

            // A single parser instance is reused for every row.
            var parser = new HOBOBufferParser(null);

            while (_downloadResultSet.Next())
            {
                var emailAddress = _downloadResultSet.GetString("EMAIL");
                var serialNumber = _downloadResultSet.GetString("SERIAL");

                var migratedUserInfo = _listOfMigratedUsers.FirstOrDefault(c => c.EmailAddress == emailAddress);
                var deviceInfo = _listOfAllDevices.FirstOrDefault(c => c.SerialNumber == serialNumber);

                // Rows that fail either lookup are skipped without being counted or logged.
                if (migratedUserInfo != null && deviceInfo != null)
                {
                    long intempConnectedUserId = _downloadResultSet.GetLong("ACCOUNT");
                    // Only ITC users get an account: the ACCOUNT column must equal the AccountId
                    // of one of the user's accounts, otherwise accountId stays null. Stand-alone
                    // users always get null.
                    long? accountId = (migratedUserInfo.IsInTempConnectUser)
                        ? migratedUserInfo.Accounts.FirstOrDefault(c => c.AccountId == intempConnectedUserId)?.AccountId
                        : (long?)null;

                    var fileName = _downloadResultSet.GetString("FILE_NAME");

                    var filePath = Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, fileName);

                    // The file is read for every kept row, whether or not it is flagged corrupt; a
                    // missing file throws and stops the migration.
                    var fileData = File.ReadAllBytes(filePath);

                    var isCorruptFile = _downloadResultSet.GetBoolean("CORRUPT");

                    // Parsing happens even when CORRUPT is set; in that case the check below
                    // discards the result.
                    var parsedFile =
                        await parser.Parse(fileData, Preferences.Units, null);

                    if (!isCorruptFile && parsedFile != null)
                    {
                        // Data Log File & Deployment
                        var deviceTimeZone = parsedFile.Device.GetProperty("StartTZString").GetPropertyValue()
                            .AsString;

                        var deploymentStartDate = parsedFile.Device.GetProperty("StartTime").GetPropertyValue()
                            .AsDateTime;

                        var convertedDeploymentStartDate = new DateTimeOffset(deploymentStartDate).ToUnixTimeSeconds();

                        // A deployment already built for the same device id and start second is
                        // reused, so several downloads from one launch share a single Deployment.
                        var deployment = _listOfDeployments.FirstOrDefault(c =>
                            c.Device.Id == deviceInfo.Id && c.DeploymentStartDate == convertedDeploymentStartDate);

                        // Times in the row are milliseconds and are truncated to seconds.
                        // UploadState codes are remapped by GetUploadState, while
                        // UPLOAD_RESULT_CODE is copied unchanged.
                        var dataFile = new DataFile
                        {
                            AccountId = accountId,
                            CurrentUnit = Preferences.Units,
                            ReportType = (int)ReportType.FullReport,
                            IsAlarmTripped = _downloadResultSet.GetBoolean("ALARM_TRIPPED"),
                            IsStopEventCreatedDueToPowerReset =
                                _downloadResultSet.GetBoolean("CREATE_STOP_EVENT"),
                            IsFavorite = false,
                            IsHeaderCorrupt = _downloadResultSet.GetBoolean("CORRUPT"),
                            IgnoreDataPush = false,
                            IsPushEnabled = false,
                            UploadState = GetUploadState(_downloadResultSet.GetInt("UPLOADSTATE")),
                            UploadStatus = _downloadResultSet.GetInt("UPLOAD_RESULT_CODE"),
                            UploadRetryCount = 0,
                            GroupId = 0,
                            DownloadUserId = migratedUserInfo.Id,
                            EndDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("END_TIME")),
                            ReadoutDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("DOWNLOAD_TIME")),
                            StartDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("START_TIME")),
                            UploadDateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            CurrentTimeZone = TimeZoneInfo.Local.Id,
                            ReadOutTimeZone = deviceTimeZone,
                            SerialNumber = serialNumber,
                            DataFileBinary = new DataFileBinary
                            {
                                ParsedFilePath = filePath,
                                DataFileBytes = fileData
                            }
                        };

                        if (deployment != null)
                        {
                            dataFile.Deployment = deployment;
                        }
                        else
                        {
                            // A new deployment is marked current, with zero location and upload
                            // fields. Its number and description come from the parsed LaunchCount
                            // and Description, and the raw header is kept in DeploymentHeader.
                            var deploymentRecord = new Deployment
                            {
                                DeploymentNumber = parsedFile.Device.GetProperty("LaunchCount").GetPropertyValue()
                                    .AsInteger32,
                                DeploymentDescription = parsedFile.Device.GetProperty("Description").GetPropertyValue()
                                    .AsString,
                                IsCurrentDeployment = true,
                                IsIgnoredDataPush = false,
                                UploadState = 0,
                                UploadStatus = 0,
                                UploadTryCount = 0,
                                DeploymentHeaderId = 0,
                                StartedByUser = migratedUserInfo.Id,
                                DeploymentStartDate = new DateTimeOffset(deploymentStartDate).ToUnixTimeSeconds(),
                                Latitude = 0,
                                Longitude = 0,
                                StartedByEmail = migratedUserInfo.EmailAddress,
                                UploadTime = 0,
                                PhotoPath = String.Empty,
                                UserNotes = String.Empty,
                                Device = deviceInfo,
                                DeploymentHeader = new DeploymentHeader
                                {
                                    Header = parsedFile.Device.DeviceMemory.GetHeaderData()
                                }
                            };

                            dataFile.Deployment = deploymentRecord;

                            // The new deployment is added to the shared list so later rows and the
                            // user-event stage can find it.
                            _listOfDeployments.Add(deploymentRecord);
                        }

                        listOfDataFiles.Add(dataFile);
                    }
                    else
                    {
                        // This is the fallback for corrupt or unparsed files. It sets the same
                        // fields as above but has no Deployment, and ReadOutTimeZone is the local
                        // zone because no device time zone is available.
                        listOfDataFiles.Add(new DataFile
                        {
                            AccountId = accountId,
                            CurrentUnit = Preferences.Units,
                            ReportType = (int)ReportType.FullReport,
                            IsAlarmTripped = _downloadResultSet.GetBoolean("ALARM_TRIPPED"),
                            IsStopEventCreatedDueToPowerReset =
                                _downloadResultSet.GetBoolean("CREATE_STOP_EVENT"),
                            IsFavorite = false,
                            IsHeaderCorrupt = _downloadResultSet.GetBoolean("CORRUPT"),
                            IgnoreDataPush = false,
                            IsPushEnabled = false,
                            UploadState = GetUploadState(_downloadResultSet.GetInt("UPLOADSTATE")),
                            UploadStatus = _downloadResultSet.GetInt("UPLOAD_RESULT_CODE"),
                            UploadRetryCount = 0,
                            GroupId = 0,
                            DownloadUserId = migratedUserInfo.Id,
                            EndDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("END_TIME")),
                            ReadoutDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("DOWNLOAD_TIME")),
                            StartDateTime = GetUnixTimeInSeconds(_downloadResultSet.GetLong("START_TIME")),
                            UploadDateTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            CurrentTimeZone = TimeZoneInfo.Local.Id,
                            ReadOutTimeZone = TimeZoneInfo.Local.Id,
                            SerialNumber = serialNumber,
                            DataFileBinary = new DataFileBinary
                            {
                                ParsedFilePath = filePath,
                                DataFileBytes = fileData
                            }
                        });
                    }
                }
            }

            _downloadResultSet.Close();

            ApplicationLogger._LogInfo(this, $"Data Files Count: {listOfDataFiles.Count}",
                nameof(MigratingDownloadInformation));

            if (listOfDataFiles.Count != 0)
            {
                await _dataFileRepository.AddOrUpdateRecordsWithChildren(listOfDataFiles, true);
            }

            return listOfDataFiles;
        }

        /// <summary>
        /// Attaches each event row to a deployment with the same device serial and drops rows that
        /// have no such deployment. Events are saved in one call when any exist.
        /// </summary>
        private async Task<List<UserEvent>> MigratingUserEventInformation(string userEventsQuery)
        {
            IResultSet _eventsQueryResultSet = _h2DatabaseRepository.ExecuteQuery(userEventsQuery);

            List<UserEvent> listOfEvents = new List<UserEvent>();

            while (_eventsQueryResultSet.Next())
            {
                // The event time is converted from milliseconds to seconds before it is compared
                // with DeploymentStartDate, which is stored in seconds.
                var eventTime = GetUnixTimeInSeconds(_eventsQueryResultSet.GetLong("EVENT_TIME"));
                var serialNumber = _eventsQueryResultSet.GetString("SERIAL");

                // Deployments are sorted newest first, so FirstOrDefault below picks the latest
                // deployment that started strictly before the event. For example, with deployments
                // starting at 100 and 200, an event at 250 goes to 200 and one at 150 goes to 100,
                // while events at 100 or 50 are dropped.
                var deployments = _listOfDeployments.Where(c => c.Device.SerialNumber == serialNumber)
                    .OrderByDescending(c => c.DeploymentStartDate).ToList();

                var deploymentRecord = deployments.FirstOrDefault(c => eventTime > c.DeploymentStartDate);

                if (deploymentRecord != null)
                {
                    listOfEvents.Add(new UserEvent
                    {
                        EventType = _eventsQueryResultSet.GetInt("EVENT_TYPE"),
                        Deployment = deploymentRecord,
                        EventTime = GetUnixTimeInSeconds(_eventsQueryResultSet.GetLong("EVENT_TIME")),
                        Latitude = _eventsQueryResultSet.GetDouble("LATITUDE"),
                        Longitude = _eventsQueryResultSet.GetDouble("LONGITUDE"),
                        Username = _eventsQueryResultSet.GetString("USER_EMAIL")
                    });
                }
            }

            _eventsQueryResultSet.Close();

            ApplicationLogger._LogInfo(this, $"User Events Count: {listOfEvents.Count}",
                nameof(MigratingUserEventInformation));

            if (listOfEvents.Count != 0)
            {
                await _userEventRepository.AddOrUpdateRecordsWithChildren(listOfEvents, false);
            }

            return listOfEvents;
        }

        /// <summary>
        /// Integer division truncates: 1,999 ms becomes 1 s, and negative inputs round toward zero.
        /// </summary>
        private long GetUnixTimeInSeconds(long milliseconds)
        {
            return milliseconds / 1000;
        }

        /// <summary>
        /// Converts an alarm delay in seconds into a sample count that includes the sample which
        /// trips the alarm. For example, 600 s at a 300 s interval gives 600/300 + 1 = 3, 500 s
        /// gives 2 because the division truncates, and 0 s gives 1. A logging interval of 0 throws
        /// DivideByZeroException.
        /// </summary>
        private long GetNumberOfSamples(long seconds, long loggingInterval)
        {
            return seconds / loggingInterval + 1;
        }

        /// <summary>
        /// Removes the underscores from the stored text and parses the result case-insensitively
        /// into StartLoggingOption, so an input such as "A_B" is parsed as "AB". Text that names no
        /// member throws ArgumentException, and a null input throws at the Contains call.
        /// </summary>
        private int GetStartLoggingOptionValue(string startLoggingOption)
        {
            var logOption = startLoggingOption;

            if (startLoggingOption.Contains("_"))
            {
                logOption = string.Join(string.Empty, logOption.Split("_".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            }

            return (int)Enum.Parse(typeof(StartLoggingOption), logOption, true);
        }

        /// <summary>
        /// Translates the older integer start codes: 0 and 1 pass through unchanged, 2 to 5 become
        /// the named enum values, and any other code, negatives included, becomes 0.
        /// </summary>
        private int GetStartLoggingOption(int startLoggingOption)
        {
            switch (startLoggingOption)
            {
                // Button Push Or App Start
                case 0:
                    // RTC
                case 1:
                    return startLoggingOption;
                // Recording After Delay
                case 2:
                    return (int)StartLoggingOption.START_AFTER_DELAY;
                // Immediately
                case 3:
                    return (int)StartLoggingOption.START_NOW;
                // At Specific Time
                case 4:
                    return (int)StartLoggingOption.START_AT_DATE;
                // Above Threshold
                case 5:
                    return (int)StartLoggingOption.START_ON_BUTTON;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The same message object is reused for every publication, and its fields are overwritten
        /// each time. isCollectingData true sets IsCollectingData, false sets IsMigratingData, and
        /// null (used for SUCCESS, FAILED and CLOSING) leaves both false. Percentage and count
        /// default to 0.
        /// </summary>
        private void PublishDatabaseMigrationStatusMessage(string key, bool? isCollectingData = null,
            float percentage = 0, int numberOfRecords = 0)
        {
            _databaseMigrationStatusMessage.DatabseMigrationStatus =
                GetDatabaseMigrationStatus(key, numberOfRecords, isCollectingData.HasValue && isCollectingData.Value);
            _databaseMigrationStatusMessage.IsCollectingData = isCollectingData.HasValue && isCollectingData.Value;
            _databaseMigrationStatusMessage.IsMigratingData = isCollectingData.HasValue && !isCollectingData.Value;
            _databaseMigrationStatusMessage.Percentage = percentage;
            _databaseMigrationStatusMessage.NumberOfRecords = numberOfRecords;
            OnsetApplication.AppMessenger.Publish(_databaseMigrationStatusMessage);
        }

        /// <summary>
        /// After a stage, a record count of zero or less reports NO_RECORDS_FOUND instead of MIGRATED. Keys
        /// outside the known constants map to UNKNOWN.
        /// </summary>
        private DATABASE_MIGRATION_STATUS GetDatabaseMigrationStatus(string key, int numberOfRecords,
            bool isCollectingData)
        {
            switch (key)
            {
                case STAND_ALONE_USER_INFORMATION:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_STANDALONE_USER_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_STAND_ALONE_USERS;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_STANDALONE_USER_INFORMATION;
                case STAND_ALONE_USER_LOGGER_PROFILE:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_STANDALONE_USER_LOGGER_PROFILE_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_STANDALONE_USER_LOGGER_PROFILE_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_STANDALONE_USER_LOGGER_PROFILE_INFORMATION;
                case ITC_USER_INFORMATION:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_ITC_USER_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_ITC_USER_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_ITC_USER_INFORMATION;
                case DEVICE_NAMES:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_DEVICE_NAMES_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_DEVICE_NAMES_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_DEVICE_NAMES_INFORMATION;
                case DEVICE_INFORMATION:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_DEVICES_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_DEVICE_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_DEVICE_INFORMATION;
                case DOWNLOAD_INFORMATION:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_DOWNLOADS_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_DOWNLOADS_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_DOWNLOADS_INFORMATION;
                case USER_EVENT_INFORMATION:
                    if (isCollectingData)
                    {
                        return DATABASE_MIGRATION_STATUS.COLLECTING_USEREVENTS_INFORMATION;
                    }

                    if (numberOfRecords <= 0)
                    {
                        return DATABASE_MIGRATION_STATUS.NO_RECORDS_FOUND_FOR_USEREVENTS_INFORMATION;
                    }

                    return DATABASE_MIGRATION_STATUS.MIGRATED_USEREVENTS_INFORMATION;
                case SUCCESS:
                    return DATABASE_MIGRATION_STATUS.MIGRATION_COMPLETED;
                case FAILED:
                    return DATABASE_MIGRATION_STATUS.MIGRATION_FAILED;
                case CLOSING:
                    return DATABASE_MIGRATION_STATUS.CLOSING_DATABASE_CONNECTION;
                default:
                    return DATABASE_MIGRATION_STATUS.UNKNOWN;
            }
        }

        /// <summary>
        /// IsDefaultProfile only checks whether the result is empty. Matching is exact and
        /// case-sensitive, and the returned text can differ from the key: the first case returns a
        /// longer name, and the Dry Ice case returns an en dash where the key has a hyphen.
        /// </summary>
        private string GetDefaultProfileName(string profileName)
        {
            switch (profileName)
            {
                case "Clinical Refrigerator":
                    return "CDC/VFC Clinical Refrigerator";
                case "Refrigerator":
                    return "Refrigerator";
                case "Freezer":
                    return "Freezer";
                case "Ambient Storage":
                    return "Ambient Storage";
                case "CRT":
                    return "CRT";
                case "Cold Chain":
                    return "Cold Chain";
                case "Frozen":
                    return "Frozen";
                case "Dry Ice - Transit":
                    return "Dry Ice – Transit";
                case "Liquid Nitrogen (-198C)":
                    return "Liquid Nitrogen (-198C)";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Remaps the stored upload-state codes: 0 and 1 become 0, 2 becomes 1, 3 becomes 5, 4
        /// becomes 3 and 5 becomes 4. Any other code falls through and returns the initial 0.
        /// </summary>
        private int GetUploadState(int currentUploadState)
        {
            int uploadState = 0;

            switch (currentUploadState)
            {
                case 0:
                case 1:
                    uploadState = 0;
                    break;
                case 2:
                    uploadState = 1;
                    break;
                case 3:
                    uploadState = 5;
                    break;
                case 4:
                    uploadState = 3;
                    break;
                case 5:
                    uploadState = 4;
                    break;
            }

            return uploadState;
        } 
        #endregion
    }
}

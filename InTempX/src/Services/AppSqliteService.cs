/*
 * Creates and seeds the app's local SQLite database, and can delete its file. CreateTables creates
 * every entity table through the connection provider's async connection and then calls SeedData.
 * SeedData adds the product list, the built-in logger profiles with their alarm settings, an
 * environment update for stored users on iOS, and sort-order rows for local profiles. The product,
 * profile and sort-order steps check what is already stored before inserting, so repeat runs add
 * only rows that are absent. The connection provider is shared by table creation and deletion, and
 * DeleteDatabase closes that connection before it removes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Common;
using LorraVex.Platform;
using Xamarin.Forms.Internals;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using DeviceInfo = InTempX.Models.DatabaseEntities.DeviceInfo;
using User = InTempX.Models.DatabaseEntities.User;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.Services
{
    /// <summary>
    /// Implements IAppSqliteService and keeps no data of its own beyond the services it is given or
    /// resolves, so each call reads the database afresh.
    /// </summary>
    public class AppSqliteService : IAppSqliteService
    {
        /// <summary>
        /// Supplies the async connection used for table creation and closing, and the DatabasePath
        /// exposed below.
        /// </summary>
        private readonly ISqliteConnectionProvider _sqliteConnectionProvider;

        /// <summary>
        /// Holds logger profiles: the default-profile seeding writes here, and the sort-order step
        /// reads local profiles back from here.
        /// </summary>
        private readonly ISqliteRepository<DeviceConfigurationProfile>  _deviceConfigurationProfileRepository;

        /// <summary>
        /// Receives the alarm rows of each seeded profile after the profile itself is stored; see
        /// SaveDeviceConfigurationProfile.
        /// </summary>
        private readonly ISqliteRepository<DeviceAlarmConfig>  _deviceAlarmConfigRepository;

        /// <summary>
        /// Holds one row per local profile, keyed by ProfileId; InsertProfileSortOrder reads it so
        /// that it does not add a second row for the same profile.
        /// </summary>
        private readonly ISqliteRepository<ProfileSortOrder>  _profileSortOrderRepository;

        /// <summary>
        /// Read and rewritten by UpdateEnvironmentForExistingUsers, which SeedData calls only on
        /// iOS.
        /// </summary>
        private readonly ISqliteRepository<User>  _userRepository;

        /// <summary>
        /// Passes through whatever path the connection provider reports; DeleteDatabase builds its
        /// own path and does not read this property.
        /// </summary>
        public string DatabasePath => _sqliteConnectionProvider.DatabasePath;

        /// <summary>
        /// Gives the folder that DeleteDatabase combines with the database file name.
        /// </summary>
        private readonly IPlatformService _platformService;

        /// <summary>
        /// Read in SeedData to decide whether the user environment update runs.
        /// </summary>
        private readonly IPlatformInfo _platformInfo;


        /// <summary>
        /// Constructor will store the injected connection provider, repositories and platform service.
        /// </summary>
        public AppSqliteService(
            ISqliteConnectionProvider sqliteConnectionProvider,
            ISqliteRepository<DeviceConfigurationProfile>  deviceConfigurationProfileRepository,
            ISqliteRepository<DeviceAlarmConfig>  deviceAlarmConfigRepository,
            ISqliteRepository<ProfileSortOrder> profileSortOrderRepository,
            ISqliteRepository<User>  userRepository,
            IPlatformService platformService)
        {
            _sqliteConnectionProvider = sqliteConnectionProvider;
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
            _deviceAlarmConfigRepository = deviceAlarmConfigRepository;
            _profileSortOrderRepository = profileSortOrderRepository;
            _userRepository = userRepository;
            _platformService = platformService;
            // Unlike the other dependencies, this one is not a constructor argument; it is
            // resolved from AppSession.Current, so that session must be available when the service
            // is constructed.
            _platformInfo = AppSession.Current.GetSdkServiceInstance<IPlatformInfo>();
        }

        /// <summary>
        /// Creates tables if they are not already created
        /// and seeds the default data.
        /// </summary>
        public async Task<bool> CreateTables()
        {
            // Stays false unless every table is created and SeedData returns without throwing; any
            // exception in between leaves it false.
            var result = false;
            try
            {
                ApplicationLogger._LogInfo(this, $"Initializing Database", nameof(CreateTables));
                // The same connection object from the provider is used for every table below.
                var connection = _sqliteConnectionProvider.SqliteAsyncConnection;
                // In sqlite-net, CreateTableAsync creates a missing table and adds columns for
                // newly mapped properties to an existing one, so repeating these calls on every
                // start does not drop stored rows.
                await connection.CreateTableAsync<User>();
                await connection.CreateTableAsync<Account>();
                await connection.CreateTableAsync<AccountRole>();
                await connection.CreateTableAsync<AccountUser>();
                await connection.CreateTableAsync<AccountUserRole>();
                await connection.CreateTableAsync<Privilege>();
                await connection.CreateTableAsync<AccountRolePrivileges>();
                await connection.CreateTableAsync<DeviceName>();
                await connection.CreateTableAsync<DeviceConfigurationProfile>();
                await connection.CreateTableAsync<DeviceAlarmConfig>();
                await connection.CreateTableAsync<GatewayConfigurationProfile>();
                await connection.CreateTableAsync<GatewayConfigurationDeviceFamilyProfile>();
                await connection.CreateTableAsync<TripInfoFieldDefinition>();
                await connection.CreateTableAsync<TripInfoFieldDefinitionDeviceFamily>();
                await connection.CreateTableAsync<TripInfoFieldList>();
                await connection.CreateTableAsync<TripInfoFieldListValue>();
                await connection.CreateTableAsync<Deployment>();
                await connection.CreateTableAsync<DeploymentHeader>();
                await connection.CreateTableAsync<Group>();
                await connection.CreateTableAsync<DataFile>();
                await connection.CreateTableAsync<DataFileBinary>();
                await connection.CreateTableAsync<Product>();
                await connection.CreateTableAsync<DeviceInfo>();
                await connection.CreateTableAsync<FridgeCheckUserEvent>();
                await connection.CreateTableAsync<Gateway>();
                await connection.CreateTableAsync<DeploymentTripInformation>();
                // ProfileSortOrder must exist before SeedData runs, because InsertProfileSortOrder
                // reads and writes it; every seeding step needs its tables, which is why seeding
                // comes last.
                await connection.CreateTableAsync<ProfileSortOrder>();
                // The bool returned by SeedData is not inspected here, so a seeding step that
                // reports false without throwing still lets this method return true; only
                // exceptions reach the catch below.
                await SeedData();
                ApplicationLogger._LogInfo(this, $"Database Initilization Completed", nameof(CreateTables));
                result = true;
            }
            catch (Exception exception)
            {
                // Exceptions from table creation, product seeding, the environment update, the
                // sort-order step or the profile query land here. The per-family profile methods
                // catch errors from their own saves and do not reach this catch.
                ApplicationLogger._LogError(this, $"Error occured while Local Db Initialization: {exception.Message}", "", nameof(CreateTables));
            }
            // False if an exception was logged above, true otherwise.
            return result;
        }

        /// <summary>
        /// This method will seed the product information and default profiles,
        /// update existing users' environment and insert the profile sort order.
        /// </summary>
        public async Task<bool> SeedData()
        {
            // Each step is awaited in turn and its result kept. The results are combined only at
            // the end, so a step returning false does not stop the later steps, though an
            // exception thrown by one does.
            var seedProductInfoResult = await SeedProductInformation();
            // Profiles are seeded before InsertProfileSortOrder runs, so the built-in profiles
            // added on this run also receive sort-order rows in the same call.
            var seedDefaultProfileResult = await SeedDefaultProfileInformation();
            // On any platform other than iOS the user update is skipped and counted as successful,
            // with no user query made.
            var updateExistingUserEnvironmentResult = _platformInfo.CurrentPlatform==Platform.iOS? await UpdateEnvironmentForExistingUsers() :true;
            var insertProfileSortOrderInfo = await InsertProfileSortOrder();
            // True only when all four steps report true.
            return seedProductInfoResult && seedDefaultProfileResult && updateExistingUserEnvironmentResult && insertProfileSortOrderInfo;
        }

        /**
        * This method is to promote the existing user to current environment.
        */
        private async Task<bool> UpdateEnvironmentForExistingUsers()
        {
            // Loads every stored user, whatever environment each one currently has.
            var allUsers = await _userRepository.GetAllRecords();

            // A null or empty result means there is nothing to update, and that counts as success
            // without a write.
            if(allUsers != null && allUsers.Any())
            {
                // Every user gets the same value from Preferences.CurrentEnvironment, so after
                // this call all stored users carry the currently selected environment and any
                // previous per-user value is overwritten.
                allUsers.ForEach(c =>  c.Environment = Preferences.CurrentEnvironment);
                // Writes all users back in a single UpdateRecords call, whose result becomes this
                // step's result.
                return await _userRepository.UpdateRecords(allUsers);
            }
            return true;
        }

        /*
        * Inserts profiles list with IsActive value into profilesortorder table
        */
        private async Task<bool> InsertProfileSortOrder()
        {
            // Selects profiles that are not web configurations and have no WebConfigId, so only
            // locally defined profiles, whether built-in or user-created, can receive sort-order
            // rows here.
            var allLoggerProfilesForLocalUser = await _deviceConfigurationProfileRepository.FindRecords(c => c.IsWebConfig == false && c.WebConfigId == null);

            // No local profiles means there is nothing to order, and that counts as success.
            if (allLoggerProfilesForLocalUser == null || !allLoggerProfilesForLocalUser.Any())
            {
                return true;
            }

            // Collects only the new rows so they can be written in one AddRecords call.
            var profileSortOrderList = new List<ProfileSortOrder>();
            // Read once before the loop; the rows being built in this call are not part of it.
            var existingProfileSortOrderList = await _profileSortOrderRepository.GetAllRecords();

            // Walks profiles by DeviceFamily value and then by name, so new rows are listed in
            // that order. For example, profiles named Freezer and Ambient Storage in the same
            // family are visited as Ambient Storage, then Freezer.
            foreach (DeviceConfigurationProfile profile in allLoggerProfilesForLocalUser.OrderBy(c => c.DeviceFamily).ThenBy(x => x.ConfigurationName))
            {
                // A profile that already has a row keeps that row untouched. Example: with rows
                // for profile ids 1 and 2 and local profiles 1, 2 and 3, only profile 3 gets a new
                // row.
                if(existingProfileSortOrderList.Any(c =>  c.ProfileId == profile.Id))
                {
                    continue;
                }
                // New rows take Int32.MaxValue as SortIndex, which puts them after every row with
                // a smaller index when sorted ascending, and they are flagged IsNewProfile.
                // IsActive and IsUserDefinedProfile are copied from the profile at this moment and
                // are not refreshed for rows that already exist.
                profileSortOrderList.Add(new ProfileSortOrder()
                {
                    SortIndex = Int32.MaxValue,
                    ProfileId = profile.Id,
                    IsGatewayProfile = false,
                    IsActive = profile.IsActive,
                    IsUserDefinedProfile = profile.IsUserDefinedConfig,
                    IsNewProfile = true
                });
            }

            // Skips the write when every local profile already had a row.
            if (profileSortOrderList.Count > 0)
            {
                return await _profileSortOrderRepository.AddRecords(profileSortOrderList);
            }
            // Reached when no new row was needed.
            return true;
        }

        /// <summary>
        /// This method is to seed all products data to local sqlite db.
        /// If products are already seeded, then doesn't perform any operation.
        /// </summary>
        private async Task<bool> SeedProductInformation()
        {
            // Logged on every call, including when products already exist and nothing is added.
            ApplicationLogger._LogInfo(this, $"Adding Product Information", nameof(SeedProductInformation));
            // Resolved from Bootstrapper.Container at call time rather than injected like the
            // other repositories.
            var productRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Product>>();
            var products = await productRepository.GetAllRecords();
            // All or nothing: if the table holds even one product, no entries are added, so an
            // entry missing from a partly filled table is not restored here.
            if (products.Any())
            {
                return true;
            }

            // Every entry below uses this same image file name.
            string imageName = "mx1101.png";
            // Thirteen entries, each with a fixed ProductId and one model string used as both
            // Description and Model.
            List<Product> listOfProducts = new List<Product>
            {
                new Product() { ProductId=9233, Description="CX402", Image = imageName, Model="CX402"},
                new Product() { ProductId=9235, Description="CX403", Image = imageName, Model="CX403"},
                new Product() { ProductId=9239, Description="CX405", Image = imageName, Model="CX405"},
                new Product() { ProductId=9238, Description="CX450", Image = imageName, Model="CX450"},

                new Product() { ProductId=9473, Description="CX501", Image = imageName, Model="CX501"},
                new Product() { ProductId=9474, Description="CX502", Image = imageName, Model="CX502"},
                new Product() { ProductId=9475, Description="CX503", Image = imageName, Model="CX503"},

                new Product() { ProductId=9730, Description="CX602", Image = imageName, Model="CX602"},
                new Product() { ProductId=9731, Description="CX603", Image = imageName, Model="CX603"},

                new Product() { ProductId=9986, Description="CX702", Image = imageName, Model="CX702"},
                new Product() { ProductId=9987, Description="CX703", Image = imageName, Model="CX703"},

                new Product() { ProductId=20480, Description="CX5000", Image = imageName, Model="CX5000"},
                new Product() { ProductId=20482, Description="CX5001", Image = imageName, Model="CX5001"}
            };

            // The result of AddRecords is not checked; this step reports true once the call
            // returns without throwing.
            await productRepository.AddRecords(listOfProducts);
            return true;
        }

        /// <summary>
        /// Loads non-web profiles once, then lets each family method add its built-in profiles
        /// whose names are missing. All four family methods run before their results are combined,
        /// so one failing family does not block the others.
        /// </summary>
        private async Task<bool> SeedDefaultProfileInformation()
        {
            // This snapshot is shared by all four family methods and is not refreshed as they add
            // profiles; the built-in names differ across families, so no name is inserted twice in
            // one run. The name match ignores DeviceFamily, so any non-web profile with one of
            // these names, in any family, stops that built-in profile from being added.
            var deviceConfigurationProfiles = await _deviceConfigurationProfileRepository.FindRecords(c => c.IsWebConfig == false);
            var cx400Result = await Cx400DefaultLoggerProfiles(deviceConfigurationProfiles);
            var cx500Result = await Cx500DefaultLoggerProfiles(deviceConfigurationProfiles);
            var cx600Result = await Cx600DefaultLoggerProfiles(deviceConfigurationProfiles);
            var cx700Result = await Cx700DefaultLoggerProfiles(deviceConfigurationProfiles);

            // True only when every family method finished without an exception.
            return cx400Result && cx500Result && cx600Result && cx700Result;
        }

        /// <summary>
        /// Adds up to four built-in profiles for the DeviceFamily.CX400 value, each with one
        /// temperature alarm. That alarm uses a single sample count and one trip action shared by
        /// both limits, leaving the separate high and low fields null.
        /// </summary>
        private async Task<bool> Cx400DefaultLoggerProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles)
        {
            // Becomes true only after all four checks and any needed saves finish. An exception
            // from a save returns false, and the profiles saved before it stay in place.
            var result = false;
            try
            {
                // Presence is judged by ConfigurationName alone; a matching name in the snapshot
                // skips the whole profile, alarms included.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "CDC/VFC Clinical Refrigerator"))
                {
                    // Logs every 900 seconds (15 minutes) and starts on a button press after a
                    // delay of 30 × 60 = 1800 seconds. WebConfigLastUpdated is stamped with the
                    // current Unix time in seconds when the object is built.
                    var cx400ClinicalRefrigeratorProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "CDC/VFC Clinical Refrigerator",
                        LoggingIntervalSeconds = 900,
                        StartLoggingOption = (int)StartLoggingOption.START_ON_BUTTON,
                        DelayStartSeconds = 30 * 60,
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX400,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // One sample outside the limits is enough here, against 7 in the
                                // other profiles of this family, and the audible alarm is off. The
                                // limit values are Celsius: (2.22222 × 9/5) + 32 gives 36.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = 1,
                                NumberOfSamplesBeforeHighAlarmTrip = null,
                                NumberOfSamplesBeforeLowAlarmTrip = null,
                                HighAlarmTripAction = null,
                                LowAlarmTripAction = null,
                                LowAlarmLimit = 2.22222, //36°F
                                HighAlarmLimit = 7.77778, //46°F
                                AlarmTripAction = (int)AlarmTripAction.Cumulative,
                                IsAudibleAlarmEnabled=false
                            },
                        }
                    };
                    // Stored through SaveDeviceConfigurationProfile so that the alarm row is
                    // linked to the new profile's id.
                    await SaveDeviceConfigurationProfile(cx400ClinicalRefrigeratorProfile);
                }
                // Same pattern as above: the profile is checked by name, then built and saved with
                // its alarm.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Refrigerator"))
                {
                    var cx400RefrigeratorProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Refrigerator",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_ON_BUTTON,
                        DelayStartSeconds = 30 * 60,
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX400,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Logs every 300 seconds, so 7 samples span 2100 seconds (35
                                // minutes) of readings. Limits run from 2 to 8, and the audible
                                // alarm is on.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = 7,
                                NumberOfSamplesBeforeHighAlarmTrip = null,
                                NumberOfSamplesBeforeLowAlarmTrip = null,
                                HighAlarmTripAction = null,
                                LowAlarmTripAction = null,
                                LowAlarmLimit = 2,
                                HighAlarmLimit = 8,
                                AlarmTripAction = (int)AlarmTripAction.Cumulative,
                                IsAudibleAlarmEnabled = true,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx400RefrigeratorProfile);
                }
                // Keeps the 300-second interval and the 1800-second button-start delay, but uses
                // freezer limits.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Freezer"))
                {
                    var cx400FreezerProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Freezer",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_ON_BUTTON,
                        DelayStartSeconds = 30 * 60, //30 Minutes
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX400,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Both limits are below zero, and the low limit is still the
                                // smaller value, as in every profile here that sets both limits.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = 7,
                                NumberOfSamplesBeforeHighAlarmTrip = null,
                                NumberOfSamplesBeforeLowAlarmTrip = null,
                                HighAlarmTripAction = null,
                                LowAlarmTripAction = null,
                                LowAlarmLimit = -25,
                                HighAlarmLimit = -15,
                                AlarmTripAction = (int)AlarmTripAction.Cumulative,
                                IsAudibleAlarmEnabled = true,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx400FreezerProfile);
                }
                // Last profile for this family; apart from the name and limits, its settings match
                // the freezer profile.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Ambient Storage"))
                {
                    var cx400AmbientStorageProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Ambient Storage",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_ON_BUTTON,
                        DelayStartSeconds = 30 * 60, //30 Minutes
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX400,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Cumulative trip action with 7 samples and the audible alarm on,
                                // the same as the previous two profiles.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = 7,
                                NumberOfSamplesBeforeHighAlarmTrip = null,
                                NumberOfSamplesBeforeLowAlarmTrip = null,
                                HighAlarmTripAction = null,
                                LowAlarmTripAction = null,
                                LowAlarmLimit = 15, //59°F
                                HighAlarmLimit = 25, //77°F
                                AlarmTripAction = (int)AlarmTripAction.Cumulative,
                                IsAudibleAlarmEnabled = true,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx400AmbientStorageProfile);
                }
                // Reached only when no check or save threw.
                result = true;
            }
            catch (Exception exception)
            {
                // The error is logged and swallowed, so SeedDefaultProfileInformation receives
                // false rather than an exception.
                ApplicationLogger._LogError(this, $"Error Occured While Saving Default Profiles For Cx400 Series : {exception.Message}", "", nameof(Cx400DefaultLoggerProfiles));
            }
            return result;
        }

        /// <summary>
        /// Adds up to three built-in profiles for the DeviceFamily.CX500 value. These start logging
        /// immediately with no delay, and their alarms use separate high and low trip settings
        /// instead of the shared ones.
        /// </summary>
        private async Task<bool> Cx500DefaultLoggerProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles)
        {
            var result = false;
            try
            {
                // Name-only check against the shared snapshot, as in the other family methods.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "CRT"))
                {
                    var cx500CrtProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "CRT",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_NOW,
                        DelayStartSeconds = null,
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX500,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // The shared NumberOfSamplesBeforeAlarmTrip and AlarmTripAction
                                // stay null. Each limit has its own sample count of 1 and a
                                // Consecutive trip action, and the audible alarm is off.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = null,
                                NumberOfSamplesBeforeHighAlarmTrip = 1,
                                NumberOfSamplesBeforeLowAlarmTrip =1,
                                HighAlarmTripAction = (int)AlarmTripAction.Consecutive,
                                LowAlarmTripAction = (int)AlarmTripAction.Consecutive,
                                LowAlarmLimit = 15, //15°C
                                HighAlarmLimit = 25, //25°C
                                AlarmTripAction = null,
                                IsAudibleAlarmEnabled = false,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx500CrtProfile);
                }
                // Same settings as the previous profile except for the name and limits.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Cold Chain"))
                {
                    var cx500ColdChainProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Cold Chain",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_NOW,
                        DelayStartSeconds = null,
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX500,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Uses the limits 2 and 8, the same numbers as the refrigerator
                                // profile of the previous family, but each limit trips separately
                                // after one consecutive sample.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = null,
                                NumberOfSamplesBeforeHighAlarmTrip = 1,
                                NumberOfSamplesBeforeLowAlarmTrip = 1,
                                HighAlarmTripAction =(int)AlarmTripAction.Consecutive,
                                LowAlarmTripAction =(int)AlarmTripAction.Consecutive,
                                LowAlarmLimit = 2, //2°C
                                HighAlarmLimit = 8, //8°C
                                AlarmTripAction = null,
                                IsAudibleAlarmEnabled = false,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx500ColdChainProfile);
                }
                // Last profile for this family.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Frozen"))
                {
                    var cx500FrozenProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Frozen",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_NOW,
                        DelayStartSeconds = null,
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX500,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Limits -25 and -15 match the freezer profile of the previous
                                // family; the trip settings match the two profiles above.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = null,
                                NumberOfSamplesBeforeHighAlarmTrip = 1,
                                NumberOfSamplesBeforeLowAlarmTrip = 1,
                                HighAlarmTripAction =(int)AlarmTripAction.Consecutive,
                                LowAlarmTripAction =(int)AlarmTripAction.Consecutive,
                                LowAlarmLimit = -25, //-25°C
                                HighAlarmLimit = -15, //-15°C
                                AlarmTripAction = null,
                                IsAudibleAlarmEnabled = false,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx500FrozenProfile);
                }
                // Set only after all three checks and any saves finish.
                result = true;
            }
            catch (Exception exception)
            {
                ApplicationLogger._LogError(this, $"Error Occured While Saving Default Profiles For CX500 Series : {exception.Message}", "", nameof(Cx500DefaultLoggerProfiles));
            }
            return result;
        }

        /// <summary>
        /// Adds the single built-in profile for the DeviceFamily.CX600 value when its name is
        /// absent; its alarm watches only a high limit.
        /// </summary>
        private async Task<bool> Cx600DefaultLoggerProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles)
        {
            var result = false;
            try
            {
                // The name contains a non-ASCII dash character, so the comparison matches only a
                // stored name with that exact character; a name written with a plain hyphen counts
                // as different, and this profile is then added.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Dry Ice – Transit"))
                {
                    var cx600DryIceTransitProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Dry Ice – Transit",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_NOW,
                        DelayStartSeconds = 15 * 60,//15 Minutes
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX600,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Only the high side is set, and the low limit, low sample count
                                // and low trip action are null. The high alarm trips cumulatively
                                // after 4 samples, which at the 300-second interval is 1200
                                // seconds (20 minutes) of readings.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = null,
                                NumberOfSamplesBeforeHighAlarmTrip = 4,
                                NumberOfSamplesBeforeLowAlarmTrip =null,
                                HighAlarmTripAction =(int)AlarmTripAction.Cumulative,
                                LowAlarmTripAction =null,
                                LowAlarmLimit = null,
                                HighAlarmLimit = -60, //-60°C
                                AlarmTripAction = null,
                                IsAudibleAlarmEnabled = false,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx600DryIceTransitProfile);
                }
                // Reached when the profile already existed or was saved without an exception.
                result = true;
            }
            catch (Exception exception)
            {
                ApplicationLogger._LogError(this, $"Error Occured While Saving Default Profiles For CX600 Series : {exception.Message}", "", nameof(Cx600DefaultLoggerProfiles));
            }
            return result;
        }

        /// <summary>
        /// Adds the single built-in profile for the DeviceFamily.CX700 value, built like the
        /// previous family's profile but with a lower high limit.
        /// </summary>
        private async Task<bool> Cx700DefaultLoggerProfiles(IEnumerable<DeviceConfigurationProfile> deviceConfigurationProfiles)
        {
            var result = false;
            try
            {
                // Exact-name check; the parentheses and text are part of the name, so changing
                // them here changes what counts as already present.
                if (!deviceConfigurationProfiles.Any(c => c.ConfigurationName == "Liquid Nitrogen (-198C)"))
                {
                    var cx700LiquidNitrogenProfile = new DeviceConfigurationProfile()
                    {
                        ConfigurationName = "Liquid Nitrogen (-198C)",
                        LoggingIntervalSeconds = 300,
                        StartLoggingOption = (int)StartLoggingOption.START_NOW,
                        DelayStartSeconds = 15 * 60,//15 Minutes
                        IsActive = true,
                        IsUserDefinedConfig = false,
                        SortIndex = null,
                        IsWebConfig = false,
                        DeviceFamily = (int)DeviceFamily.CX700,
                        IncludeLocationInEvents = true,
                        IsStopWithButtonPush = false,
                        NumberOfDailyChecks = null,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        AlarmConfigurations = new List<DeviceAlarmConfig>
                        {
                            new DeviceAlarmConfig
                            {
                                // Another alarm with only a high limit: 4 cumulative samples, no
                                // low limit, and the audible alarm off.
                                IsActive = true,
                                MeasurementType = MeasurementType.Temperature.ToString(),
                                NumberOfSamplesBeforeAlarmTrip = null,
                                NumberOfSamplesBeforeHighAlarmTrip = 4,
                                NumberOfSamplesBeforeLowAlarmTrip =null,
                                HighAlarmTripAction =(int)AlarmTripAction.Cumulative,
                                LowAlarmTripAction =null,
                                LowAlarmLimit = null,
                                HighAlarmLimit = -100, //-100°C
                                AlarmTripAction = null,
                                IsAudibleAlarmEnabled = false,
                            },
                        }
                    };
                    await SaveDeviceConfigurationProfile(cx700LiquidNitrogenProfile);
                }
                // Reached when the profile already existed or was saved without an exception.
                result = true;
            }
            catch (Exception exception)
            {
                ApplicationLogger._LogError(this, $"Error Occured While Saving Default Profiles For CX700 Series : {exception.Message}", "", nameof(Cx700DefaultLoggerProfiles));
            }
            return result;
        }

        /// <summary>
        /// Writes a profile and then its alarm rows; every caller in this class passes a newly
        /// built profile with a non-empty alarm list.
        /// </summary>
        private async Task SaveDeviceConfigurationProfile(DeviceConfigurationProfile deviceConfigurationProfile)
        {
            // The profile is written first because the loop below reads its Id; the code relies on
            // AddRecord filling in that Id on the object it is given.
            await _deviceConfigurationProfileRepository.AddRecord(deviceConfigurationProfile);
            // Links each alarm row to the stored profile through DeviceConfigProfileId.
            deviceConfigurationProfile.AlarmConfigurations.ForEach(c =>
            {
                c.DeviceConfigProfileId = deviceConfigurationProfile.Id;
            });
            // All alarm rows are written in one call after they are linked; if this call throws,
            // the profile row written above stays in the table.
            await _deviceAlarmConfigRepository.AddRecords(deviceConfigurationProfile.AlarmConfigurations);
        }

        /// <summary>
        /// Closes the shared connection and removes the database file. Returns true when the file
        /// was deleted or was not there, and false when anything throws.
        /// </summary>
        public async Task<bool> DeleteDatabase()
        {
            try
            {
                var connection = _sqliteConnectionProvider.SqliteAsyncConnection;
                // Closed first so that the open connection no longer holds the file when it is
                // deleted; nothing here reopens it.
                await connection.CloseAsync();

                // Resolved from NorsaFen.Current at call time; only its LocalDatabaseName is used.
                var onsetService = NorsaFen.Current.GetInstance<ITelnotroAppService>();
                
                // The path is rebuilt from the platform storage folder and the service's database
                // name rather than taken from DatabasePath.
                var dbPath = Path.Combine(_platformService.GetPathForStoringDatabase(), onsetService.LocalDatabaseName);
                // A missing file is not treated as an error.
                if (File.Exists(dbPath))
                {
                    ApplicationLogger._LogInfo(this, $"Database file exists", nameof(DeleteDatabase));
                    File.Delete(dbPath);
                    ApplicationLogger._LogInfo(this, $"Database file deleted", nameof(DeleteDatabase));
                }
                // Also reached when there was no file to delete.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the caller gets false.
                ApplicationLogger._LogError(this, ex.Message, "", nameof(DeleteDatabase));
            }
            return false;
            
        }
    }
}

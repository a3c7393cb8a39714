/*
 * Keeps the local SQLite copy of users, accounts, roles, privileges, logger and gateway
 * configuration profiles and trip-info fields in step with a cloud authentication response, and
 * answers local user lookups and credential checks. SaveUserAuthenticationInfo is the main path:
 * it finds or creates the user, then for each cloud account either deletes the local account (when
 * the account has no roles) or adds or updates it together with the user link. It then passes the
 * account to four private sync methods in a fixed order: roles and privileges, logger profiles,
 * gateway profiles, trip fields. Each sync method matches cloud items to local rows by their cloud
 * ids, inserts missing active ones, updates existing ones and adds new rows to the account's
 * in-memory collections so that later steps see them. Only three repositories are injected; the
 * rest are resolved from the LightInject container when a method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using Account = InTempX.Models.DatabaseEntities.Account;
using Privilege = InTempX.Models.DatabaseEntities.Privilege;
using DeviceAlarmConfig = InTempX.Models.DatabaseEntities.DeviceAlarmConfig;
using User = InTempX.Models.DatabaseEntities.User;

namespace InTempX.Services
{
    /// <summary>
    ///     A service class created to talk to InTempX database to perform all the user related activities.
    /// </summary>
    public class UserAccountService : IUserAccountService
    {
        /// <summary>
        /// Repository for User rows; most lookups and updates in this class go through it, though
        /// new users are inserted through a repository resolved from the container.
        /// </summary>
        private readonly ISqliteRepository<User> _userRepository;
        /// <summary>
        /// Used only by ValidateUserCredentials to load locally defined (non-web) logger profiles
        /// for users who are not InTempConnect users.
        /// </summary>
        private readonly ISqliteRepository<DeviceConfigurationProfile> _deviceConfigurationProfileRepository;
        /// <summary>
        /// Supplies trip-info list lookups and profile sort-order reads and batch writes for the
        /// sync methods.
        /// </summary>
        private readonly IDeviceInfoService _deviceInfoService;

        /// <summary>
        ///     Class constructor
        /// </summary>
        /// <param name="userRepository"></param>
        /// <param name="deviceConfigurationProfileRepository"></param>
        /// <param name="deviceInfoService"></param>

        public UserAccountService(ISqliteRepository<User> userRepository, ISqliteRepository<DeviceConfigurationProfile> deviceConfigurationProfileRepository, IDeviceInfoService deviceInfoService)
        {
            // The injected dependencies are stored as given; no null checks are made here.
            _userRepository = userRepository;
            _deviceConfigurationProfileRepository = deviceConfigurationProfileRepository;
            _deviceInfoService = deviceInfoService;
        }

        /// <summary>
        ///     Method to update environment value when a user switches from dev or qa to prod environment
        /// </summary>
        /// <param name="email"></param>
        /// <param name="inTempConnectUserId"></param>
        /// <returns></returns>
        public async Task<User> UpdateEnvironmentForInTempConnectUser(string email, long inTempConnectUserId)
        {
            // Only the environment change matters: SaveUserAuthenticationInfo awaits this method
            // and discards its result, which is null on both paths below.
            try
            {
                // The filter uses email and cloud user id but not environment, so a row saved
                // while another environment was selected is still found here and re-tagged.
                var user = await _userRepository.GetRecord(c => c.EmailAddress == email && c.InTempConnectUserId == inTempConnectUserId);
                // Stamps the row with the currently selected environment so that later
                // environment-filtered lookups, such as
                // GetInTempConnectUserByEmailAndInTempConnectUserId, can find it.
                user.Environment = Preferences.CurrentEnvironment;
                await _userRepository.UpdateRecord(user);
            }
            catch (InvalidOperationException ex)
            {
                // A lookup failure that surfaces as InvalidOperationException is logged and
                // swallowed; the log text carries the GetUserByEmail prefix, while the method name
                // argument identifies this method.
                ApplicationLogger._LogError(this, $"GetUserByEmail: User with email id {email} not found in local database: {ex.Message}", string.Empty, nameof(UpdateEnvironmentForInTempConnectUser));
            }
            return null;
        }

        /// <summary>
        ///     Method to check if user logged in is InTempConnect User and also from currently selected environment
        /// </summary>
        /// <param name="email"></param>
        /// <param name="inTempConnectUserId"></param>
        /// <returns></returns>
        public async Task<User> GetInTempConnectUserByEmailAndInTempConnectUserId(string email, long inTempConnectUserId)
        {
            // Returns null when the lookup fails with InvalidOperationException, which
            // SaveUserAuthenticationInfo treats as "no local user yet" and answers by creating
            // one.
            try
            {
                // Unlike the update above, this filter includes the current environment, so it
                // matches only after the row's Environment equals Preferences.CurrentEnvironment;
                // SaveUserAuthenticationInfo therefore calls the update first.
                var user = await _userRepository.GetRecord(c => c.EmailAddress == email && c.Environment == Preferences.CurrentEnvironment && c.InTempConnectUserId == inTempConnectUserId);
                // The first lookup only supplies the row's Id; the entity returned to callers
                // comes from this second fetch by that Id.
                return await _userRepository.GetRecordWithChildren(user.Id, true);
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"GetUserByEmail: User with email id {email} not found in local database: {ex.Message}", string.Empty, nameof(GetInTempConnectUserByEmailAndInTempConnectUserId));
            }
            return null;
        }

        #region private methods

        /// <summary>
        /// For each cloud trip-info field, matches a local definition by FieldId, creates it only
        /// if it is new and active, otherwise overwrites it, then syncs its device-family links and
        /// its value list. Results are kept on existingAccount.TripInformation and the database;
        /// the returned list is created empty and the caller discards it.
        /// </summary>
        private async Task<List<TripInfoFieldDefinition>> GetTripInformation(LorraVex.Cloud.InTemp.Account account, InTempX.Models.DatabaseEntities.Account existingAccount)
        {
            // The log text says saving because every branch below writes rows, despite the
            // method's name.
            ApplicationLogger._LogInfo(this, "Saving Trip Information", "GetTripInformation");
            var listOfTripInfoFieldDefinition = new List<TripInfoFieldDefinition>();
            // Repositories are resolved from the container on each call rather than injected into
            // the class.
            var tripInfoFieldDefinitionRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<TripInfoFieldDefinition>>();
            var tripInfoFieldDefinitionDeviceFamilyRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<TripInfoFieldDefinitionDeviceFamily>>();
            var tripInfoFieldListValueRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<TripInfoFieldListValue>>();
            var tripInfoFieldListRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<TripInfoFieldList>>();
            // These holders are declared once and reused across loop iterations; each branch
            // assigns the one it uses before reading it.
            TripInfoFieldDefinition tripInfoDefinition = null;
            TripInfoFieldDefinitionDeviceFamily tripInfoDefinitionDeviceFamilyEntity = null;
            TripInfoFieldListValue tripInfoFieldListValueEntity = null;
            TripInfoFieldList tripInfoFieldListEntity = null;
            foreach (var tripInfoField in account.TripInfoFields)
            {
                // Lookup is by the cloud FieldId within the account's loaded definitions; null
                // means this field has no local row yet.
                var tripDefinitionEntity = existingAccount?.TripInformation?.FirstOrDefault(c => c.FieldId == tripInfoField.FieldId);
                // When the cloud field names no device families, every name in the DeviceFamily
                // enum is used instead; for example a field with an empty DeviceFamilies array
                // gets a link row for each family except the two skipped below.
                var tripFieldDeviceFamilies = tripInfoField.DeviceFamilies != null && tripInfoField.DeviceFamilies.Any() ? tripInfoField.DeviceFamilies : Enum.GetNames(typeof(DeviceFamily));
                // A new field that is inactive is never stored; an existing field that turned
                // inactive still takes the update branch, so its IsActive becomes false locally.
                if (tripDefinitionEntity == null && tripInfoField.IsActive)
                {
                    tripInfoDefinition = new TripInfoFieldDefinition
                    {
                        FieldId = tripInfoField.FieldId,
                        FieldNumber = tripInfoField.FieldNum,
                        IsActive = tripInfoField.IsActive,
                        IsRequired = tripInfoField.IsRequired,
                        StringFieldMaxLength = tripInfoField.StringValueMaxLength,
                        LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        FieldName = tripInfoField.FieldName,
                        ValueType = tripInfoField.ValueType,
                        AccountId = existingAccount.Id
                    };
                    // The device-family and list rows created below take their foreign key from
                    // this entity's Id.
                    await tripInfoFieldDefinitionRepository.AddRecord(tripInfoDefinition);
                    // From here on tripDefinitionEntity refers to the new row, so the shared code
                    // after the if/else handles new and existing definitions alike.
                    tripDefinitionEntity = tripInfoDefinition;

                    // Adding the row to the account's in-memory list means a second cloud field
                    // with the same FieldId later in this loop is matched and updated rather than
                    // inserted twice.
                    if (existingAccount.TripInformation == null)
                    {
                        existingAccount.TripInformation = new List<TripInfoFieldDefinition>
                        {
                            tripInfoDefinition
                        };
                    }
                    else
                    {
                        existingAccount.TripInformation.Add(tripInfoDefinition);
                    }
                }
                else if (tripDefinitionEntity != null)
                {
                    // Every cloud-provided column is overwritten; AccountId is left as stored.
                    tripDefinitionEntity.FieldId = tripInfoField.FieldId;
                    tripDefinitionEntity.FieldNumber = tripInfoField.FieldNum;
                    tripDefinitionEntity.IsActive = tripInfoField.IsActive;
                    tripDefinitionEntity.IsRequired = tripInfoField.IsRequired;
                    tripDefinitionEntity.StringFieldMaxLength = tripInfoField.StringValueMaxLength;
                    tripDefinitionEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    tripDefinitionEntity.FieldName = tripInfoField.FieldName;
                    tripDefinitionEntity.ValueType = tripInfoField.ValueType;
                    // Saved before the child rows are synced, so the definition row is up to date
                    // even if a later step throws.
                    await tripInfoFieldDefinitionRepository.UpdateRecord(tripDefinitionEntity);
                }

                // Null only for a new field that is inactive, in which case no links or lists are
                // written for it.
                if (tripDefinitionEntity != null)
                {
                    // Family names come either from the cloud field or from the enum fallback
                    // chosen above.
                    foreach (var deviceFamily in tripFieldDeviceFamilies)
                    {
                        // Enum.Parse throws ArgumentException for a name that is not a
                        // DeviceFamily member, which would end the whole trip-info sync for this
                        // account.
                        var deviceFamilyEnum = (DeviceFamily)Enum.Parse(typeof(DeviceFamily), deviceFamily);
                        // These two families never get link rows here; links already stored for
                        // them are neither updated nor removed.
                        if (deviceFamilyEnum == DeviceFamily.TidbitV2 || deviceFamilyEnum == DeviceFamily.CX605) continue;
                        // Links store the family as its integer enum value, which is what the
                        // match below compares against.
                        var deviceFamilyIntValue = (int)deviceFamilyEnum;                        
                        // Finds an existing link for this family on the definition; a definition
                        // with no loaded links yields null and a new link is inserted.
                        var tripDefinitionDeviceFamilyEntity = tripDefinitionEntity?.DeviceFamilyInfo != null && tripDefinitionEntity.DeviceFamilyInfo.Any() ? tripDefinitionEntity.DeviceFamilyInfo.FirstOrDefault(c => c.DeviceFamily == deviceFamilyIntValue) : null;
                        if (tripDefinitionDeviceFamilyEntity == null)
                        {
                            tripInfoDefinitionDeviceFamilyEntity = new TripInfoFieldDefinitionDeviceFamily
                            {
                                DeviceFamily = deviceFamilyIntValue,
                                TripInfoFieldDefinitionId = tripDefinitionEntity.Id
                            };
                            // The new link points at the definition through
                            // tripDefinitionEntity.Id set above.
                            await tripInfoFieldDefinitionDeviceFamilyRepository.AddRecord(tripInfoDefinitionDeviceFamilyEntity);
                            // The link is also added to the definition's in-memory collection so a
                            // repeated family name in the same list matches it instead of
                            // inserting a duplicate.
                            if (tripDefinitionEntity.DeviceFamilyInfo == null)
                            {
                                tripDefinitionEntity.DeviceFamilyInfo = new List<TripInfoFieldDefinitionDeviceFamily>
                                {
                                    tripInfoDefinitionDeviceFamilyEntity
                                };
                            }
                            else
                            {
                                tripDefinitionEntity.DeviceFamilyInfo.Add(tripInfoDefinitionDeviceFamilyEntity);
                            }
                        }
                        else
                        {
                            tripDefinitionDeviceFamilyEntity.DeviceFamily = deviceFamilyIntValue;
                            await tripInfoFieldDefinitionDeviceFamilyRepository.UpdateRecord(tripDefinitionDeviceFamilyEntity);
                        }
                    }

                    // A field with no List keeps whatever FieldListId it already has; the list
                    // link is only set or changed when the cloud sends a list.
                    if (tripInfoField.List != null)
                    {
                        // The stored FieldListId, if any, is resolved through the device info
                        // service; with no stored id or no row returned, a new list row is
                        // created.
                        var tripInfoFieldListByIdEntity = tripDefinitionEntity.FieldListId != null ? await _deviceInfoService.GetTripInfoFieldListById(tripDefinitionEntity.FieldListId.Value) : null;
                        if (tripInfoFieldListByIdEntity == null)
                        {
                            tripInfoFieldListEntity = new TripInfoFieldList
                            {
                                IsActive = tripInfoField.List.IsActive,
                                ListId = tripInfoField.List.ListId,
                                LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                                ListName = tripInfoField.List.ListName
                            };
                            // The new list's Id becomes the TripInfoListId of the values added
                            // below and the definition's FieldListId.
                            await tripInfoFieldListRepository.AddRecord(tripInfoFieldListEntity);
                        }
                        else
                        {
                            // The existing list is updated in place, keeping its Id so existing
                            // value rows stay attached.
                            tripInfoFieldListEntity = tripInfoFieldListByIdEntity;
                            tripInfoFieldListEntity.IsActive = tripInfoField.List.IsActive;
                            tripInfoFieldListEntity.ListId = tripInfoField.List.ListId;
                            tripInfoFieldListEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                            tripInfoFieldListEntity.ListName = tripInfoField.List.ListName;
                            await tripInfoFieldListRepository.UpdateRecord(tripInfoFieldListEntity);
                        }

                        // A list sent with no values leaves its stored values untouched.
                        if (tripInfoField.List.ListValues != null && tripInfoField.List.ListValues.Any())
                        {
                            foreach (var listValue in tripInfoField.List.ListValues)
                            {
                                // Values are matched by the cloud ValueId among the list's loaded
                                // ListValues.
                                var tripInfoFieldListValue = tripInfoFieldListEntity?.ListValues?.FirstOrDefault(c => c.ValueId == listValue.ValueId);
                                if (tripInfoFieldListValue == null)
                                {
                                    tripInfoFieldListValueEntity = new TripInfoFieldListValue
                                    {
                                        IsActive = listValue.IsActive,
                                        ValueId = listValue.ValueId,
                                        StringValue = listValue.Value,
                                        TripInfoListId = tripInfoFieldListEntity.Id
                                    };
                                    // The value row is tied to its list through
                                    // tripInfoFieldListEntity.Id.
                                    await tripInfoFieldListValueRepository.AddRecord(tripInfoFieldListValueEntity);
                                    // Added in memory too, so a duplicate ValueId later in the
                                    // same list matches this row.
                                    tripInfoFieldListEntity.ListValues.Add(tripInfoFieldListValueEntity);
                                }
                                else
                                {
                                    // For an existing value only IsActive is refreshed; its
                                    // StringValue keeps the stored text.
                                    tripInfoFieldListValue.IsActive = listValue.IsActive;
                                    await tripInfoFieldListValueRepository.UpdateRecord(tripInfoFieldListValue);
                                }
                            }
                        }
                        // Links the definition to the list; for a definition created in this call
                        // this is its second write, after the AddRecord above.
                        tripDefinitionEntity.FieldListId = tripInfoFieldListEntity.Id;
                        tripDefinitionEntity.TripInfoFieldList = tripInfoFieldListEntity;
                        await tripInfoFieldDefinitionRepository.UpdateRecord(tripDefinitionEntity);
                    }
                }

            }
            return listOfTripInfoFieldDefinition;
        }

        /// <summary>
        /// For each cloud role, finds or creates the local AccountRole by RoleId, ensures the
        /// user's AccountUserRole link, then reconciles each privilege and its role link. It
        /// requires existingAccount.AccountUserMapping to already hold a link for userId, since
        /// that link's Id is stored on every AccountUserRole; SaveUserAuthenticationInfo creates or
        /// loads that link before calling.
        /// </summary>
        private async Task GetRolesAndPrivileges(LorraVex.Cloud.InTemp.Account account, InTempX.Models.DatabaseEntities.Account existingAccount, long userId)
        {
            ApplicationLogger._LogInfo(this, "Saving roles and privileges", "GetRolesAndPrivileges");
            var accountRoleRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<AccountRole>>();
            var privilegeRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Privilege>>();
            var accountRolePrivilegeRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<AccountRolePrivileges>>();
            var accountUserRoleRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<AccountUserRole>>();
            // Collects only roles present in the cloud response; it replaces existingAccount.Roles
            // at the end, so local roles missing from the response drop out of the in-memory
            // account without being deleted here.
            var listOfAccountRole = new List<AccountRole>();
            foreach (var role in account.Roles)
            {
                ApplicationLogger._LogInfo(this, $"Role name: {role.RoleName}", "GetRolesAndPrivileges");
                ApplicationLogger._LogInfo(this, $"Account Name: {account.AccountName}", "GetRolesAndPrivileges");
                // The link between this account and this user, used as AccountUserId for the role
                // links below.
                var accountUserMapping = existingAccount?.AccountUserMapping?.FirstOrDefault(c => c.AccountId == existingAccount.Id && c.UserId == userId);
                // Roles are matched by the cloud RoleId among the account's loaded roles.
                var roleEntity = existingAccount?.Roles?.FirstOrDefault(c => c.RoleId == role.RoleId);
                if (roleEntity == null)
                {
                    AccountRole accountRoleEntity = new AccountRole
                    {
                        IsActive = role.RoleIsActive,
                        RoleId = role.RoleId,
                        Role = role.RoleName,
                        AccountId = existingAccount.Id,
                        LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                    };
                    // The role must be stored first because the user-role link below takes its
                    // AccountRoleId from this entity's Id.
                    await accountRoleRepository.AddRecord(accountRoleEntity);
                    var accountUserRole = new AccountUserRole
                    {
                        IsActive = role.UserRoleIsActive,
                        AccountRoleId = accountRoleEntity.Id,
                        AccountUserId = accountUserMapping.Id,
                        LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                    };
                    await accountUserRoleRepository.AddRecord(accountUserRole);
                    // Added in memory so the role's collection reflects the link without a reload.
                    accountRoleEntity.UserRoleMapping.Add(accountUserRole);

                    // Keeps existingAccount.Roles consistent during the loop, so a repeated RoleId
                    // in the same response finds this row; the list is replaced at the end anyway.
                    if (existingAccount.Roles == null)
                    {
                        existingAccount.Roles = new List<AccountRole>
                        {
                            accountRoleEntity
                        };
                    }
                    else
                    {
                        existingAccount.Roles.Add(accountRoleEntity);
                    }

                    // From here roleEntity refers to the new row, so the privilege code below
                    // handles new and existing roles alike.
                    roleEntity = accountRoleEntity;
                }
                else
                {
                    // Looks for this user's link on the existing role; a role shared with other
                    // users can exist without a link for this one.
                    var accountUserRoleEntity = roleEntity.UserRoleMapping.FirstOrDefault(x => x.AccountUserId == accountUserMapping.Id && x.AccountRoleId == roleEntity.Id);
                    if (accountUserRoleEntity == null)
                    {
                        AccountUserRole accountUserRole = new AccountUserRole
                        {
                            IsActive = role.UserRoleIsActive,
                            AccountRoleId = roleEntity.Id,
                            AccountUserId = accountUserMapping.Id,
                            LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                        };
                        await accountUserRoleRepository.AddRecord(accountUserRole);
                        roleEntity.UserRoleMapping.Add(accountUserRole);
                    }
                    else
                    {
                        // Only the link's active flag comes from the cloud; its ids are left as
                        // stored.
                        accountUserRoleEntity.IsActive = role.UserRoleIsActive;
                        await accountUserRoleRepository.UpdateRecord(accountUserRoleEntity);
                    }
                    // Role columns are refreshed after the link is handled, then the role row is
                    // saved.
                    roleEntity.IsActive = role.RoleIsActive;
                    roleEntity.Role = role.RoleName;
                    roleEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    await accountRoleRepository.UpdateRecord(roleEntity);
                }
                // Only privileges whose role mapping is active are collected here; this list
                // becomes the role's Privileges.
                var privilegeList = new List<Privilege>();
                // Ordering by a bool puts false before true, so inactive mappings are handled
                // first; for example cloud items [P1 active, P2 inactive] are processed as P2 then
                // P1, deleting P2's link before adding P1's.
                foreach (var privilege in role.Privileges.OrderBy(c => c.RolePrivilegeIsActive).ToList())
                {
                    // The lookup searches only this role's current privileges, so a privilege
                    // stored locally under another role is not found here and a new Privilege row
                    // is inserted for it.
                    var privilegeEntity = roleEntity?.Privileges != null && roleEntity.Privileges.Any() ? roleEntity.Privileges.FirstOrDefault(c => c.PrivilegeId == privilege.PrivilegeId)
: null;
                    if (privilegeEntity == null)
                    {
                        Privilege privilegeNewEntity = new Privilege
                        {
                            IsActive = privilege.PrivilegeIsActive,
                            Description = privilege.PrivilegeDescription,
                            Key = privilege.PrivilegeKey,
                            PrivilegeId = privilege.PrivilegeId,
                            LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
                        };
                        // The new Privilege row must exist before its Id can be used in the
                        // role-privilege link.
                        await privilegeRepository.AddRecord(privilegeNewEntity);
                        privilegeEntity = privilegeNewEntity;
                        // A link is inserted only when the cloud marks the privilege active for
                        // this role; otherwise nothing is written.
                        await AddOrDeleteAccountRolePrivilegeMapping(roleEntity.Id, privilegeEntity.Id, privilege.RolePrivilegeIsActive);

                        // Inactive privileges are stored as rows but left out of the role's
                        // in-memory list.
                        if (privilege.RolePrivilegeIsActive)
                            privilegeList.Add(privilegeNewEntity);
                    }
                    else
                    {
                        ApplicationLogger._LogInfo(this, $"Role Name: {roleEntity.Role}", "GetRolesAndPrivileges");
                        ApplicationLogger._LogInfo(this, $"Privilege Name: {privilege.PrivilegeKey}", "GetRolesAndPrivileges");
                        ApplicationLogger._LogInfo(this, $"Is Privilege Active: {privilege.PrivilegeIsActive}", "GetRolesAndPrivileges");
                        ApplicationLogger._LogInfo(this, $"Is Privilege Active For User: {privilege.RolePrivilegeIsActive}", "GetRolesAndPrivileges");
                        // For an existing privilege only IsActive and LastUpdated are refreshed;
                        // Description and Key keep their stored values.
                        privilegeEntity.IsActive = privilege.PrivilegeIsActive;
                        privilegeEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                        // The role-privilege link is reconciled before the privilege row itself is
                        // saved.
                        await AddOrDeleteAccountRolePrivilegeMapping(roleEntity.Id, privilegeEntity.Id, privilege.RolePrivilegeIsActive);

                        await privilegeRepository.UpdateRecord(privilegeEntity);
                        // Only privileges active for this role stay in the role's in-memory list.
                        if (privilege.RolePrivilegeIsActive)
                            privilegeList.Add(privilegeEntity);
                    }
                }
                // Replaces the role's privileges with the active ones collected above, dropping
                // any the cloud no longer marks active.
                roleEntity.Privileges = privilegeList;
                listOfAccountRole.Add(roleEntity);
            }
            // The account's roles become exactly the roles in the cloud response, in response
            // order.
            existingAccount.Roles = listOfAccountRole;
        }

        /// <summary>
        /// Three outcomes: a stored link with the cloud flag off is deleted; no stored link with
        /// the flag on is inserted; every other combination writes nothing. For example a link that
        /// exists and stays active is left untouched.
        /// </summary>
        private async Task AddOrDeleteAccountRolePrivilegeMapping(long roleId, long privilegeId, bool isMappingActive)
        {
            var _accountRolePrivilegeRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<AccountRolePrivileges>>();
            // A lookup failure comes back as null and so counts as "no link", which leads to an
            // insert when the flag is on.
            var mapping = await GetAccountRolePrivilege(
                _accountRolePrivilegeRepository,
                roleId,
                privilegeId);
            if (mapping != null && !isMappingActive)
            {
                // Raw SQL removes the link; the two placeholders are bound in order to roleId and
                // then privilegeId.
                var query = "DELETE FROM Z_2PRIVILEGES WHERE Z_2ACCOUNTROLES = ? AND Z_20PRIVILEGES= ?";
                await _accountRolePrivilegeRepository.ExecuteQuery(query, roleId, privilegeId);
            }
            else if (mapping == null & isMappingActive)
            {
                // New link joining the role and privilege by their local Ids.
                var accountRolePrivilegeMapping = new AccountRolePrivileges
                {
                    AccountRoleId = roleId,
                    PrivilegeId = privilegeId
                };
                await _accountRolePrivilegeRepository.AddRecord(accountRolePrivilegeMapping);
            }
        }
        /// <summary>
        /// Returns the stored link for a role and privilege pair, or null when none is found.
        /// </summary>
        private async Task<AccountRolePrivileges> GetAccountRolePrivilege(
            ISqliteRepository<AccountRolePrivileges> accountRolePrivilegeRepository,
            long roleId,
            long privilegeId)
        {
            try
            {
                // The match uses both local ids, so the same privilege on another role is a
                // different link.
                return await accountRolePrivilegeRepository.GetRecord(
                    c =>
                    c.AccountRoleId ==
                    roleId
                                        && c.PrivilegeId == privilegeId);
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed here rather than passed to the caller.
                ApplicationLogger._LogError(this, ex.Message, string.Empty, nameof(GetAccountRolePrivilege));
            }

            return null;
        }

        /// <summary>
        /// The local account is found through the cloud AccountId, not the local primary key.
        /// </summary>
        private async Task<Account> GetExistingUserAccount(ISqliteRepository<Account> accountRepository, LorraVex.Cloud.InTemp.Account account)
        {
            return await GetAccountById(accountRepository, account.AccountId);
        }

        /// <summary>
        /// Any exception in either fetch, including one raised for a missing row, yields null,
        /// which SaveUserAuthenticationInfo reads as "the account is new".
        /// </summary>
        private async Task<Account> GetAccountById(ISqliteRepository<Account> accountRepository, long accountId)
        {
            try
            {
                // The first fetch only resolves the local Id for the cloud account id.
                var account = await accountRepository.GetRecord(c => c.AccountId == accountId);
                // The second fetch by that Id gives the entity whose collections the sync methods
                // read and extend.
                return await accountRepository.GetRecordWithChildren(account.Id, true);
            }
            catch (Exception ex)
            {
                // The message names the cloud account id so a missing account can be traced in the
                // log.
                ApplicationLogger._LogError(this, $"Account with account id: {accountId} not found in database. {ex.Message}", string.Empty, nameof(GetAccountById));
            }
            return null;
        }

        /// <summary>
        /// For each cloud logger profile, matches the local profile by WebConfigId, inserts it if
        /// it is new and active, otherwise overwrites it, then syncs its alarm configs by
        /// measurement type. Sort-order records are collected in two lists and written by two batch
        /// calls after the loop, so none of them is saved if an exception occurs earlier in the
        /// loop.
        /// </summary>
        private async Task GetLoggerConfigurationProfiles(long userId, LorraVex.Cloud.InTemp.Account account, Account existingAccount, bool isNewUser)
        {
            ApplicationLogger._LogInfo(this, "Saving Logger Configuration Profiles", "GetLoggerConfigurationProfiles");
            var _deviceConfigurationProfileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DeviceConfigurationProfile>>();
            var deviceAlarmConfigRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<DeviceAlarmConfig>>();
            // Sort-order records with no stored row yet, added in one batch at the end.
            var newProfileSortOrderList = new List<ProfileSortOrder>();
            // Stored sort-order records whose flags changed, updated in one batch at the end.
            var updateProfileSortOrderList = new List<ProfileSortOrder>();
            DeviceConfigurationProfile newDeviceConfigurationProfileEntity;
            DeviceAlarmConfig newDeviceAlarmConfig;
            ProfileSortOrder profileSortOrderEntity;



            // order by so that the device family profiles are grouped together
            foreach (var configProfile in account.ConfigProfiles.OrderBy(c => c.DeviceFamily).ThenBy(x => x.ConfigName))
            {
                var deviceConfigurationProfileEntity =
                    (existingAccount?.LoggerConfigurationProfiles != null &&
                    existingAccount.LoggerConfigurationProfiles.Any())
                    ? existingAccount.LoggerConfigurationProfiles.FirstOrDefault(c => c.WebConfigId == configProfile.ConfigProfileId)
                    : null;
                // getting the profile sort order
                profileSortOrderEntity = await _deviceInfoService.GetProfileSortOrderByWebConfigId(configProfile.ConfigProfileId);
                // A new profile that is inactive is skipped entirely, alarms included, through the
                // null check further down.
                if (deviceConfigurationProfileEntity == null && configProfile.IsActive)
                {
                    // there is no local config profile for this web config profile, it is new, so we need to insert a new record
                    newDeviceConfigurationProfileEntity = new DeviceConfigurationProfile
                    {
                        DelayStartSeconds = configProfile.DelayStartSeconds ?? default(long?),
                        DeviceFamily = (int)configProfile.DeviceFamily,
                        IncludeLocationInEvents = configProfile.IncludeLocationInEvents,
                        IsActive = configProfile.IsActive,
                        IsUserDefinedConfig = configProfile.IsUserDefinedConfig,
                        IsWebConfig = true,
                        LoggingIntervalSeconds = configProfile.LoggingIntervalSeconds,
                        NumberOfDailyChecks = (int?)configProfile.NumDailyChecks,
                        SortIndex = 0,
                        StartLoggingOption = (int)configProfile.StartLoggingOption,
                        IsStopWithButtonPush = configProfile.IsStopWithButton,
                        WebConfigId = configProfile.ConfigProfileId,
                        WebConfigLastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        ConfigurationName = configProfile.ConfigName,
                        IsLowBatteryAudibleAlarmEnabled = configProfile.IsLowBatteryAudibleAlarmEnabled,
                        AccountId = existingAccount.Id
                    };

                    // IsNewProfile is the inverse of isNewUser: on a user's first sign-in every
                    // profile gets false, while a profile that appears later for a returning user
                    // gets true. SortIndex starts at int.MaxValue, the largest int value.
                    profileSortOrderEntity = new ProfileSortOrder
                    {
                        SortIndex = int.MaxValue,
                        UserId = userId,
                        AccountId = existingAccount.Id,
                        WebConfigId = configProfile.ConfigProfileId,
                        IsUserDefinedProfile = configProfile.IsUserDefinedConfig,
                        IsGatewayProfile = false,
                        IsActive = configProfile.IsActive,
                        IsNewProfile = !isNewUser
                    };
                    // The sort-order record refers to the profile by WebConfigId, so it can be
                    // queued before the profile row is inserted.
                    newProfileSortOrderList.Add(profileSortOrderEntity);

                    // The alarm configs below take DeviceConfigProfileId from this entity's Id.
                    await _deviceConfigurationProfileRepository.AddRecord(newDeviceConfigurationProfileEntity);
                    deviceConfigurationProfileEntity = newDeviceConfigurationProfileEntity;
                    // Adding the new profile in memory lets a repeated WebConfigId later in the
                    // response update it instead of inserting a duplicate.
                    if (existingAccount.LoggerConfigurationProfiles == null)
                    {
                        existingAccount.LoggerConfigurationProfiles = new List<DeviceConfigurationProfile>
                        {
                            newDeviceConfigurationProfileEntity
                        };
                    }
                    else
                    {
                        existingAccount.LoggerConfigurationProfiles.Add(newDeviceConfigurationProfileEntity);
                    }
                }
                else if (deviceConfigurationProfileEntity != null)
                {
                    // sort order entity might be null if account was created after 1.4 before ITC
                    if (profileSortOrderEntity == null)
                    {
                        // An existing profile with no sort-order record gets one with the same
                        // defaults as a new profile.
                        profileSortOrderEntity = new ProfileSortOrder
                        {
                            SortIndex = int.MaxValue,
                            UserId = userId,
                            AccountId = existingAccount.Id,
                            WebConfigId = configProfile.ConfigProfileId,
                            IsUserDefinedProfile = configProfile.IsUserDefinedConfig,
                            IsGatewayProfile = false,
                            IsActive = configProfile.IsActive,
                            IsNewProfile = !isNewUser
                        };
                        newProfileSortOrderList.Add(profileSortOrderEntity);
                    }
                    else
                    {
                        // Compares the stored IsActive before it is overwritten below; for example
                        // a local profile with IsActive false coming back with IsActive true and
                        // IsUserDefinedConfig true gets IsNewProfile true, while a reactivated
                        // profile that is not user-defined keeps its flag.
                        if (!deviceConfigurationProfileEntity.IsActive && configProfile.IsActive
                            && configProfile.IsUserDefinedConfig)
                            profileSortOrderEntity.IsNewProfile = true;
                        // The sort-order record's active flag follows the cloud profile even when
                        // IsNewProfile is unchanged.
                        profileSortOrderEntity.IsActive = configProfile.IsActive;
                        updateProfileSortOrderList.Add(profileSortOrderEntity);
                    }

                    // Every cloud-provided column is overwritten on the local row.
                    deviceConfigurationProfileEntity.DelayStartSeconds = configProfile.DelayStartSeconds ??
                                                                         default(long?);
                    deviceConfigurationProfileEntity.DeviceFamily = (int)configProfile.DeviceFamily;
                    deviceConfigurationProfileEntity.IncludeLocationInEvents =
                        configProfile.IncludeLocationInEvents;
                    deviceConfigurationProfileEntity.IsActive = configProfile.IsActive;
                    deviceConfigurationProfileEntity.IsUserDefinedConfig = configProfile.IsUserDefinedConfig;
                    deviceConfigurationProfileEntity.IsWebConfig = true;
                    deviceConfigurationProfileEntity.LoggingIntervalSeconds = configProfile.LoggingIntervalSeconds;
                    deviceConfigurationProfileEntity.NumberOfDailyChecks = (int?)configProfile.NumDailyChecks;
                    // The profile row's SortIndex is reset to 0 on every sync, matching the value
                    // given to new rows.
                    deviceConfigurationProfileEntity.SortIndex = 0;
                    deviceConfigurationProfileEntity.StartLoggingOption = (int)configProfile.StartLoggingOption;
                    deviceConfigurationProfileEntity.IsStopWithButtonPush = configProfile.IsStopWithButton;
                    deviceConfigurationProfileEntity.WebConfigId = configProfile.ConfigProfileId;
                    deviceConfigurationProfileEntity.WebConfigLastUpdated =
                        DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    deviceConfigurationProfileEntity.ConfigurationName = configProfile.ConfigName;
                    deviceConfigurationProfileEntity.IsLowBatteryAudibleAlarmEnabled =
                        configProfile.IsLowBatteryAudibleAlarmEnabled;
                    // The profile is saved before its alarm configs, which reference it by Id.
                    await _deviceConfigurationProfileRepository.UpdateRecord(deviceConfigurationProfileEntity);
                }

                // Null only when the cloud profile was new and inactive, so no alarms are stored
                // for it.
                if (deviceConfigurationProfileEntity == null)
                {
                    continue;
                }

                // Alarm configs the cloud no longer sends are left in place; only those it sends
                // are added or updated.
                foreach (var alarmConfig in configProfile.DeviceAlarmConfigs)
                {
                    // Alarm configs are matched by the string form of MeasurementType, the same
                    // form stored on insert below.
                    var deviceAlarmConfigEntity =
                    (deviceConfigurationProfileEntity != null &&
                    deviceConfigurationProfileEntity.AlarmConfigurations != null &&
                    deviceConfigurationProfileEntity.AlarmConfigurations.Any())
                    ? deviceConfigurationProfileEntity.AlarmConfigurations.FirstOrDefault(c => c.MeasurementType == alarmConfig.MeasurementType.ToString())
                    : null;
                    if (deviceAlarmConfigEntity == null)
                    {
                        // there is no local alarm config for this web alarm config, it is new, so we need to insert a new record
                        newDeviceAlarmConfig = new DeviceAlarmConfig
                        {
                            HighAlarmTripAction = alarmConfig.AlarmHighTripAction != null
                            ? (int?)alarmConfig.AlarmHighTripAction
                            : default(int?),
                            LowAlarmTripAction = alarmConfig.AlarmLowTripAction != null
                            ? (int?)alarmConfig.AlarmLowTripAction
                            : default(int?),
                            AlarmTripAction = alarmConfig.AlarmTripAction != null
                             ? (int?)alarmConfig.AlarmTripAction
                             : default(int?),
                            IsAudibleAlarmEnabled = alarmConfig.IsAudibleAlarmEnabled,
                            IsActive = configProfile.IsActive,
                            NumberOfSamplesBeforeAlarmTrip = alarmConfig.NumSamplesBeforeAlarmTrip ??
                                                             default(long?),
                            NumberOfSamplesBeforeHighAlarmTrip =
                                alarmConfig.NumSamplesBeforeHighAlarmTrip ?? default(long?),
                            NumberOfSamplesBeforeLowAlarmTrip =
                                alarmConfig.NumSamplesBeforeLowAlarmTrip ?? default(long?),
                            HighAlarmLimit = alarmConfig.HighAlarmLimitSi ?? default(double?),
                            LowAlarmLimit = alarmConfig.LowAlarmLimitSi ?? default(double?),
                            MeasurementType = alarmConfig.MeasurementType.ToString(),
                            DeviceConfigProfileId = deviceConfigurationProfileEntity.Id
                        };
                        // The new alarm links to its profile through DeviceConfigProfileId set
                        // above.
                        await deviceAlarmConfigRepository.AddRecord(newDeviceAlarmConfig);
                        // Added in memory so a repeated measurement type in the same profile
                        // updates this row instead of inserting another.
                        deviceConfigurationProfileEntity.AlarmConfigurations.Add(newDeviceAlarmConfig);
                    }
                    else
                    {
                        // Every cloud-provided column is overwritten, mirroring the insert branch.
                        deviceAlarmConfigEntity.HighAlarmTripAction = alarmConfig.AlarmHighTripAction != null
                            ? (int?)alarmConfig.AlarmHighTripAction
                            : default(int?);
                        deviceAlarmConfigEntity.LowAlarmTripAction = alarmConfig.AlarmLowTripAction != null
                            ? (int?)alarmConfig.AlarmLowTripAction
                            : default(int?);
                        deviceAlarmConfigEntity.AlarmTripAction = alarmConfig.AlarmTripAction != null
                         ? (int?)alarmConfig.AlarmTripAction
                         : default(int?);
                        deviceAlarmConfigEntity.IsAudibleAlarmEnabled = alarmConfig.IsAudibleAlarmEnabled;
                        // An alarm's active flag follows its profile's IsActive, so deactivating a
                        // profile also marks its alarms inactive.
                        deviceAlarmConfigEntity.IsActive = configProfile.IsActive;
                        deviceAlarmConfigEntity.NumberOfSamplesBeforeAlarmTrip = alarmConfig.NumSamplesBeforeAlarmTrip ??
                                                                                 default(long?);
                        deviceAlarmConfigEntity.NumberOfSamplesBeforeHighAlarmTrip = alarmConfig.NumSamplesBeforeHighAlarmTrip ?? default(long?);
                        deviceAlarmConfigEntity.NumberOfSamplesBeforeLowAlarmTrip = alarmConfig.NumSamplesBeforeLowAlarmTrip ?? default(long?);
                        deviceAlarmConfigEntity.HighAlarmLimit = alarmConfig.HighAlarmLimitSi ?? default(double?);
                        deviceAlarmConfigEntity.LowAlarmLimit = alarmConfig.LowAlarmLimitSi ?? default(double?);
                        deviceAlarmConfigEntity.MeasurementType = alarmConfig.MeasurementType.ToString();
                        await deviceAlarmConfigRepository.UpdateRecord(deviceAlarmConfigEntity);
                    }

                }
            }
            // Each batch call is skipped when its list is empty.
            if (newProfileSortOrderList.Count > 0)
                await _deviceInfoService.AddProfileSortOrders(newProfileSortOrderList);
            if (updateProfileSortOrderList.Count > 0)
                await _deviceInfoService.UpdateProfileSortOrders(updateProfileSortOrderList);
        }

        /// <summary>
        /// Same pattern as the logger profiles: match by WebConfigId, insert if new and active,
        /// otherwise overwrite, then sync child family profiles and batch the sort-order writes.
        /// Here profiles are ordered by name only, every sort-order record is marked user-defined
        /// and gateway, and the sort-order lookup passes true as its second argument.
        /// </summary>
        private async Task GetGatewayConfigurationProfileInfo(long userId, LorraVex.Cloud.InTemp.Account account, InTempX.Models.DatabaseEntities.Account existingAccount, bool isNewUser)
        {
            ApplicationLogger._LogInfo(this, "Saving Gateway Configuration Profiles", "GetGatewayConfigurationProfileInfo");
            var gatewayConfigurationProfileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<GatewayConfigurationProfile>>();
            var gatewayConfigurationDeviceFamilyProfileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<GatewayConfigurationDeviceFamilyProfile>>();
            var newProfileSortOrderList = new List<ProfileSortOrder>();
            var updateProfileSortOrderList = new List<ProfileSortOrder>();
            GatewayConfigurationProfile newGatewayConfigurationProfile;
            GatewayConfigurationDeviceFamilyProfile newGatewayConfigurationDeviceFamilyProfile;
            ProfileSortOrder profileSortOrderEntity;

            // Ordering by name decides the order in which new sort-order records are queued and
            // written.
            foreach (var gatewayConfig in account.GatewayConfigProfiles.OrderBy(x => x.ConfigName))
            {
                // A null result means no local gateway profile exists for this cloud id.
                var gatewayConfigurationProfileEntity =
                    (existingAccount?.GatewayConfigurationProfiles != null &&
                    existingAccount.GatewayConfigurationProfiles.Any())
                    ? existingAccount.GatewayConfigurationProfiles.FirstOrDefault(c => c.WebConfigId == gatewayConfig.ConfigProfileId)
                    : null;
                profileSortOrderEntity = await _deviceInfoService.GetProfileSortOrderByWebConfigId(gatewayConfig.ConfigProfileId, true);
                // A new gateway profile that is inactive is skipped along with its family
                // profiles.
                if (gatewayConfigurationProfileEntity == null && gatewayConfig.IsActive)
                {
                    // there is no local config profile for this web config profile, it is new, so we need to insert a new record
                    newGatewayConfigurationProfile = new GatewayConfigurationProfile
                    {
                        IsActive = gatewayConfig.IsActive,
                        SortIndex = 0,
                        WebConfigId = gatewayConfig.ConfigProfileId,
                        LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                        Name = gatewayConfig.ConfigName,
                        AccountId = existingAccount.Id
                    };
                    // As for logger profiles, IsNewProfile is false on a user's first sign-in and
                    // true for a profile new to a returning user.
                    profileSortOrderEntity = new ProfileSortOrder
                    {
                        SortIndex = int.MaxValue,
                        UserId = userId,
                        AccountId = existingAccount.Id,
                        WebConfigId = gatewayConfig.ConfigProfileId,
                        IsUserDefinedProfile = true,
                        IsGatewayProfile = true,
                        IsActive = gatewayConfig.IsActive,
                        IsNewProfile = !isNewUser
                    };
                    newProfileSortOrderList.Add(profileSortOrderEntity);

                    // The family profiles below take GatewayConfigurationProfileId from this
                    // entity's Id.
                    await gatewayConfigurationProfileRepository.AddRecord(newGatewayConfigurationProfile);
                    gatewayConfigurationProfileEntity = newGatewayConfigurationProfile;
                    // Adding the new profile in memory lets a repeated cloud id in this response
                    // update it instead of inserting a duplicate.
                    if (existingAccount.GatewayConfigurationProfiles == null)
                    {
                        existingAccount.GatewayConfigurationProfiles = new List<GatewayConfigurationProfile>
                        {
                            newGatewayConfigurationProfile
                        };
                    }
                    else
                    {
                        existingAccount.GatewayConfigurationProfiles.Add(newGatewayConfigurationProfile);
                    }
                }
                else if (gatewayConfigurationProfileEntity != null)
                {
                    // sort order entity might be null if account was created after 1.4 before ITC
                    if (profileSortOrderEntity == null)
                    {
                        // An existing gateway profile with no sort-order record gets one with the
                        // same defaults as a new profile.
                        profileSortOrderEntity = new ProfileSortOrder
                        {
                            SortIndex = int.MaxValue,
                            UserId = userId,
                            AccountId = existingAccount.Id,
                            WebConfigId = gatewayConfig.ConfigProfileId,
                            IsUserDefinedProfile = true,
                            IsGatewayProfile = true,
                            IsActive = gatewayConfig.IsActive,
                            IsNewProfile = !isNewUser
                        };
                        newProfileSortOrderList.Add(profileSortOrderEntity);
                    }
                    else
                    {
                        // Unlike logger profiles there is no user-defined condition: any
                        // stored-inactive gateway profile that turns active is flagged as new. The
                        // check must run before IsActive is overwritten below.
                        if (!gatewayConfigurationProfileEntity.IsActive && gatewayConfig.IsActive)
                            profileSortOrderEntity.IsNewProfile = true;
                        profileSortOrderEntity.IsActive = gatewayConfig.IsActive;
                        updateProfileSortOrderList.Add(profileSortOrderEntity);
                    }

                    // Only active flag, cloud id, timestamp and name are stored on the gateway
                    // profile row.
                    gatewayConfigurationProfileEntity.IsActive = gatewayConfig.IsActive;
                    gatewayConfigurationProfileEntity.WebConfigId = gatewayConfig.ConfigProfileId;
                    gatewayConfigurationProfileEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    gatewayConfigurationProfileEntity.Name = gatewayConfig.ConfigName;
                    await gatewayConfigurationProfileRepository.UpdateRecord(gatewayConfigurationProfileEntity);
                }

                // Null only for a new gateway profile that is inactive.
                if (gatewayConfigurationProfileEntity == null)
                {
                    continue;
                }

                // Family profiles missing from the response are left as stored.
                foreach (var deviceFamilyProfile in gatewayConfig.ConfigFamilyProfiles)
                {
                    // Family profiles are matched by their own cloud id, ConfigFamilyProfileId.
                    var gatewayConfigurationDeviceFamilyProfileEntity = (gatewayConfigurationProfileEntity != null && gatewayConfigurationProfileEntity.FamilyProfiles != null && gatewayConfigurationProfileEntity.FamilyProfiles.Any()) ? gatewayConfigurationProfileEntity.FamilyProfiles.FirstOrDefault(c => c.WebConfigId == deviceFamilyProfile.ConfigFamilyProfileId) : null;
                    // The insert and update branches write the same columns, with the enum values
                    // stored as their string names.
                    if (gatewayConfigurationDeviceFamilyProfileEntity == null)
                    {
                        //there is no local config profile for this web config profile, it is new, so we need to insert a new record
                        newGatewayConfigurationDeviceFamilyProfile = new GatewayConfigurationDeviceFamilyProfile
                        {
                            DeviceFamily = (int)deviceFamilyProfile.DeviceFamily,
                            ImmediateNotSeen = deviceFamilyProfile.ImmediateNotSeen,
                            ImmediateSensorAlarm = deviceFamilyProfile.ImmediateSensorAlarm,
                            ImmediateStopped = deviceFamilyProfile.ImmediateStopped,
                            IsActive = deviceFamilyProfile.IsActive,
                            WebConfigId = deviceFamilyProfile.ConfigFamilyProfileId,
                            LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            ConnectionAction = deviceFamilyProfile.ConnectionAction.ToString(),
                            SeenIncrement = deviceFamilyProfile.SeenIncrement.ToString(),
                            GatewayConfigurationProfileId = gatewayConfigurationProfileEntity.Id,
                            ImmediateLowBatteryAlarm = deviceFamilyProfile.ImmediateLowBatteryAlarm
                        };
                        // Added in memory as well, so a repeated family-profile id in the same
                        // response matches this row.
                        await gatewayConfigurationDeviceFamilyProfileRepository.AddRecord(newGatewayConfigurationDeviceFamilyProfile);
                        gatewayConfigurationProfileEntity.FamilyProfiles.Add(newGatewayConfigurationDeviceFamilyProfile);
                    }
                    else
                    {
                        gatewayConfigurationDeviceFamilyProfileEntity.DeviceFamily = (int)deviceFamilyProfile.DeviceFamily;
                        gatewayConfigurationDeviceFamilyProfileEntity.ImmediateNotSeen = deviceFamilyProfile.ImmediateNotSeen;
                        gatewayConfigurationDeviceFamilyProfileEntity.ImmediateSensorAlarm = deviceFamilyProfile.ImmediateSensorAlarm;
                        gatewayConfigurationDeviceFamilyProfileEntity.ImmediateStopped = deviceFamilyProfile.ImmediateStopped;
                        gatewayConfigurationDeviceFamilyProfileEntity.IsActive = deviceFamilyProfile.IsActive;
                        gatewayConfigurationDeviceFamilyProfileEntity.WebConfigId = deviceFamilyProfile.ConfigFamilyProfileId;
                        gatewayConfigurationDeviceFamilyProfileEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                        gatewayConfigurationDeviceFamilyProfileEntity.ConnectionAction = deviceFamilyProfile.ConnectionAction.ToString();
                        gatewayConfigurationDeviceFamilyProfileEntity.SeenIncrement = deviceFamilyProfile.SeenIncrement.ToString();
                        gatewayConfigurationDeviceFamilyProfileEntity.ImmediateLowBatteryAlarm = deviceFamilyProfile.ImmediateLowBatteryAlarm;
                        // Saved row by row; no batching for family profiles.
                        await gatewayConfigurationDeviceFamilyProfileRepository.UpdateRecord(gatewayConfigurationDeviceFamilyProfileEntity);
                    }
                }
            }
            // Sort-order writes are batched after all gateway profiles are handled.
            if (newProfileSortOrderList.Count > 0)
                await _deviceInfoService.AddProfileSortOrders(newProfileSortOrderList);
            if (updateProfileSortOrderList.Count > 0)
                await _deviceInfoService.UpdateProfileSortOrders(updateProfileSortOrderList);
        }
        #endregion
        /// <summary>
        ///     A method to add user information to database
        /// </summary>
        /// <param name="userAccount"></param>
        /// <returns></returns>
        public async Task<bool> AddUser(User userAccount)
        {
            // The repository's result is passed through unchanged.
            return await _userRepository.AddRecord(userAccount);
        }

        /// <summary>
        ///     A method to update user information to database
        /// </summary>
        /// <param name="userAccount"></param>
        /// <returns></returns>
        public async Task<bool> UpdateUser(User userAccount)
        {
            // The update stamp is set here so every caller's save records the time in Unix seconds
            // (UTC).
            userAccount.LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return await _userRepository.UpdateRecord(userAccount);
        }

        /// <summary>
        ///     A service method to get complete user information based on email id.
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public async Task<User> GetUserByEmail(string email)
        {
            try
            {
                User user;
                // With the InTempConnect preference on, only the row for the current environment
                // matches; otherwise the email alone decides, whatever environment the row holds.
                if (AppPreferences.IsInTempConnectUser)
                    //check if it is itc user and fetch data from environment
                    user = await _userRepository.GetRecord(c => c.EmailAddress == email && c.Environment == Preferences.CurrentEnvironment);
                else
                    user = await _userRepository.GetRecord(c => c.EmailAddress == email);
                // The first lookup only resolves the Id; the row is fetched again by that Id for
                // the result.
                return await _userRepository.GetRecordWithChildren(user.Id, true);
            }
            catch (InvalidOperationException ex)
            {
                // Lookup failures surfacing as InvalidOperationException are logged and turned
                // into a null result.
                ApplicationLogger._LogError(this, $"GetUserByEmail: User with email id {email} not found in local database: {ex.Message}", string.Empty, nameof(GetUserByEmail));
            }
            return null;
        }

        /// <summary>
        ///     Method to check whether the user is already present  or not 
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public async Task<bool> IsUserAlreadyPresent(string email)
        {
            try
            {
                // The check ignores environment and InTempConnect status, so a row from any
                // environment counts as present.
                var user = await _userRepository.GetRecord(c => c.EmailAddress == email);
                return user != null;
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"IsUserAlreadyPresent: User with email id {email} not found in local database: {ex.Message}", string.Empty, nameof(IsUserAlreadyPresent));
                // A lookup failure surfacing as InvalidOperationException is treated as "not
                // present".
                return false;
            }
        }

        /// <summary>
        ///     A method used by itc service classes to store or update information related to user table and it's children completely
        /// </summary>
        /// <param name="userAccount"></param>
        /// <returns></returns>
        public async Task<bool> AddOrUpdateUserWithChildren(User userAccount)
        {
            try
            {
                // The user and its related rows are written in one repository call; true means no
                // exception was thrown.
                await _userRepository.AddOrUpdateRecordWithChildren(userAccount, true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported to the caller as false.
                ApplicationLogger._LogError(this, $"AddUserWithChildren: Error occured while saving user information: {ex.Message}", string.Empty, nameof(AddOrUpdateUserWithChildren));
                return false;
            }
        }
        /// <summary>
        ///     A method to add a list of users, currently used for test cases only 
        /// </summary>
        /// <param name="users"></param>
        /// <returns></returns>
        public async Task<bool> AddUsers(IEnumerable<User> users)
        {
            // The repository's result is passed through unchanged.
            return await _userRepository.AddRecords(users);
        }

        /// <summary>
        ///     A method used to add a list of users and its children, currently only used for test cases
        /// </summary>
        /// <param name="users"></param>
        /// <returns></returns>
        public async Task AddUsersWithChildren(IEnumerable<User> users)
        {
            // Inserts users together with their related rows in one repository call.
            await _userRepository.AddRecordsWithChildren(users, true);
        }

        /// <summary>
        ///     A method used to validate email id and password to allowed sign in
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public async Task<User> ValidateUserCredentials(string email, string password)
        {
            try
            {
                // Matches the email and password exactly as stored and requires IsActive, so a
                // deactivated user fails validation the same way as wrong credentials.
                var user = await _userRepository.GetRecord(c => c.EmailAddress == email && c.Password == password && c.IsActive);
                if (user.IsInTempConnectUser)
                {
                    // InTempConnect users are reloaded by Id so their accounts and those accounts'
                    // roles and profiles can be checked below.
                    var itcUser = await _userRepository.GetRecordWithChildren(user.Id, true);
                    //If the itc user and account to which the user is mapped has zero roles and zero logger config profile then return null
                    var accountNameWithZeroRoles = new List<string>();
                    // Counts the accounts that have neither roles nor logger profiles.
                    foreach (var item in itcUser.Accounts)
                    {
                        if (item.Roles.Count == 0 && item.LoggerConfigurationProfiles.Count == 0)
                            accountNameWithZeroRoles.Add(item.Name);
                    }
                    // Null is returned when every account is empty, which includes a user with no
                    // accounts since 0 equals 0; for example with two accounts where one has a
                    // role the counts are 1 and 2 and the user is returned.
                    if (accountNameWithZeroRoles.Count == itcUser.Accounts.Count)
                        return null;

                    return itcUser;
                }
                else
                {
                    // Loads every locally defined logger profile (IsWebConfig false); the filter
                    // has no user term.
                    var deviceConfigurationProfiles = await _deviceConfigurationProfileRepository.FindRecordsWithChildren(c => !c.IsWebConfig, true);
                    // With no local profiles the user is returned as loaded.
                    if (deviceConfigurationProfiles == null || !deviceConfigurationProfiles.Any())
                        return user;

                    // The user's accounts are replaced by a single unsaved Account that only
                    // carries the local profiles; its Id and other columns keep their defaults.
                    user.Accounts = new List<Account> { new Account { LoggerConfigurationProfiles = deviceConfigurationProfiles.ToList() } };
                    return user;
                }
            }
            catch (InvalidOperationException ex)
            {
                ApplicationLogger._LogError(this, $"ValidateUserCredentials: User with email id {email} not found in local database: {ex.Message}", string.Empty, nameof(ValidateUserCredentials));
            }
            return null;
        }

        /// <summary>
        ///     A method to return total numbers of user in database
        /// </summary>
        /// <returns></returns>
        public async Task<int> GetNumberOfUsers()
        {
            // Counts user rows across all environments.
            return await _userRepository.GetNumberOfRecords();
        }

        /// <summary>
        ///     A method used to save data after authenticating user against InTempX WebAPI 
        /// </summary>
        /// <param name="parsedObject"></param>
        /// <param name="emailAddress"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public async Task<User> SaveUserAuthenticationInfo(AuthenticationResponseModel parsedObject, string emailAddress, string password)
        {
            // The environment update must run before the lookup below, because the InTempConnect
            // lookup filters by the current environment; without it a user saved under another
            // environment would not be found and a second user row would be created.
            if (AppPreferences.IsInTempConnectUser)
                await UpdateEnvironmentForInTempConnectUser(emailAddress, parsedObject.UserId);

            User userEntity;
            // InTempConnect users are found by email plus cloud user id; other users by email
            // through GetUserByEmail.
            if (AppPreferences.IsInTempConnectUser)
                userEntity = await GetInTempConnectUserByEmailAndInTempConnectUserId(emailAddress, parsedObject.UserId);
            else
                userEntity = await GetUserByEmail(emailAddress);
            // Used for AccountUser link rows in both the new-account and existing-account
            // branches.
            var accountUserRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<AccountUser>>();
            // Stays false for a returning user; the profile syncs use it to set IsNewProfile.
            bool isNewUser = false;
            // Null means no matching local row was found, so a new user is created from the cloud
            // response.
            if (userEntity == null)
            {
                // inserts user data
                ApplicationLogger._LogInfo(this, $"Saving New User: {emailAddress}", "SaveUserAuthenticationInfo");
                var userRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<User>>();
                // Every user created here is marked as an InTempConnect user, is stored with
                // KeepMeLoggedIn false and is tagged with the current environment.
                var newUserEntity = new User
                {
                    EmailAddress = emailAddress,
                    Password = password,
                    FirstName = parsedObject.FirstName,
                    LastName = parsedObject.LastName,
                    InTempConnectUserId = parsedObject.UserId,
                    IsInTempConnectUser = true,
                    IsActive = parsedObject.UserActivated,
                    LastLoginDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    KeepMeLoggedIn = false,
                    NeedPasswordChange = parsedObject.NeedsPasswordChange,
                    LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    Environment = Preferences.CurrentEnvironment
                };
                // The new user's Id is needed below for the AccountUser links.
                await userRepository.AddRecord(newUserEntity);
                userEntity = newUserEntity;
                isNewUser = true;
                // Records an app event only when a new cloud user is stored locally.
                AppUtilityMethods.RecordEvent("New_Cloud_User_Created");
            }
            else
            {
                // updates user data
                userEntity.Password = password;
                // The stored password is replaced with the one just used to sign in, and the
                // profile fields are refreshed from the cloud response.
                userEntity.FirstName = parsedObject.FirstName;
                userEntity.LastName = parsedObject.LastName;
                userEntity.IsActive = parsedObject.UserActivated;
                userEntity.LastLoginDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                userEntity.LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                userEntity.NeedPasswordChange = parsedObject.NeedsPasswordChange;
                userEntity.Environment = Preferences.CurrentEnvironment;
                // Saved before accounts are processed, so the user row is current even if an
                // account step throws.
                await _userRepository.UpdateRecord(userEntity);
            }

            var _accountRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<Account>>();
            // Collects only accounts that survive this sync; it becomes the user's account list at
            // the end.
            var listOfAllAccounts = new List<InTempX.Models.DatabaseEntities.Account>();
            // Each cloud account is handled independently; an exception in one stops the remaining
            // accounts.
            foreach (var account in parsedObject.Accounts)
            {
                // Null when the account is not stored locally or its lookup failed.
                var accountEntity = await GetExistingUserAccount(_accountRepository, account);
                // A cloud account without roles is removed locally if present and skipped, so it
                // does not appear in the returned user's accounts.
                if (account.Roles.Length == 0)
                {
                    if (accountEntity != null)
                        await _accountRepository.DeleteRecord(accountEntity);
                }
                else
                {
                    // inserts account data
                    if (accountEntity == null)
                    {
                        // Columns copied from the cloud account; the local Id is filled in by the
                        // insert.
                        var newAccount = new Account
                        {
                            AccountId = account.AccountId,
                            IsActive = account.AccountIsActive,
                            Passkey = account.Passkey,
                            LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            Name = account.AccountName
                        };
                        // The account must be stored before the link below can use newAccount.Id.
                        await _accountRepository.AddRecord(newAccount);
                        // The account-user link is created before GetRolesAndPrivileges, which
                        // reads it from AccountUserMapping to set AccountUserId on role links.
                        var accountUserMapping = new AccountUser
                        {
                            AccountId = newAccount.Id,
                            UserId = userEntity.Id,
                            IsActive = account.UserIsActive
                        };
                        await accountUserRepository.AddRecord(accountUserMapping);
                        // Added in memory because GetRolesAndPrivileges searches this collection,
                        // not the database.
                        newAccount.AccountUserMapping.Add(accountUserMapping);
                        accountEntity = newAccount;
                        // Also added to the user's in-memory accounts; that list is replaced at
                        // the end by the collected accounts.
                        userEntity.Accounts.Add(accountEntity);
                    }
                    // updates account data
                    else
                    {
                        // Looks for this user's link on an account that may be shared with other
                        // users.
                        var accountUserMappingExisting = accountEntity.AccountUserMapping.FirstOrDefault(c => c.AccountId == accountEntity.Id && c.UserId == userEntity.Id);
                        // An existing account without a link for this user gets a new one, again
                        // added in memory for GetRolesAndPrivileges.
                        if (accountUserMappingExisting == null)
                        {
                            var accountUserMapping = new AccountUser
                            {
                                AccountId = accountEntity.Id,
                                UserId = userEntity.Id,
                                IsActive = account.UserIsActive
                            };
                            await accountUserRepository.AddRecord(accountUserMapping);
                            accountEntity.AccountUserMapping.Add(accountUserMapping);
                        }
                        else
                        {
                            // Only the link's active flag comes from the cloud.
                            accountUserMappingExisting.IsActive = account.UserIsActive;
                            await accountUserRepository.UpdateRecord(accountUserMappingExisting);
                        }
                        // Every cloud-provided account column is overwritten before saving.
                        accountEntity.AccountId = account.AccountId;
                        accountEntity.IsActive = account.AccountIsActive;
                        accountEntity.Passkey = account.Passkey;
                        accountEntity.LastUpdated = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                        accountEntity.Name = account.AccountName;
                        await _accountRepository.UpdateRecord(accountEntity);
                    }

                    // Roles go first because they depend only on the account-user link set up
                    // above; the profile and trip steps follow in this order for each account.
                    await GetRolesAndPrivileges(account, accountEntity, userEntity.Id);
                    // isNewUser decides the IsNewProfile flag on any sort-order records created.
                    await GetLoggerConfigurationProfiles(userEntity.Id, account, accountEntity, isNewUser);
                    // Gateway profiles are synced with the same user id and isNewUser as logger
                    // profiles.
                    await GetGatewayConfigurationProfileInfo(userEntity.Id, account, accountEntity, isNewUser);
                    // Results are kept on the account entity and in the database; the returned
                    // list is discarded.
                    await GetTripInformation(account, accountEntity);
                    // Only accounts that had roles reach this point.
                    listOfAllAccounts.Add(accountEntity);
                }
            }

            // The user's accounts become exactly the accounts synced above, leaving out deleted
            // and role-less ones.
            userEntity.Accounts = listOfAllAccounts;
            return userEntity;
        }

        /// <summary>
        ///     Method to fetch users which are standalone users(non-itc)
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<User>> GetStandAloneUsersAsync()
        {
            // Non-InTempConnect users are returned from every environment; there is no environment
            // filter.
            return await _userRepository.FindRecords(u => !u.IsInTempConnectUser);
        }

        /// <summary>
        ///     Method to fetch users which are itc
        /// </summary>
        /// <returns></returns>
        public async Task<IEnumerable<User>> GetITCUsersAsync()
        {
            // InTempConnect users are limited to the currently selected environment.
            return await _userRepository.FindRecords(u => u.IsInTempConnectUser && u.Environment == Preferences.CurrentEnvironment);
        }
    }
}

using System.Collections.Generic;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// A cloud account (an organization) as one user sees it at sign-in: the user's roles in it,
    /// and the logger and gateway configuration profiles and trip-information fields it defines.
    /// </summary>
    public class Account
    {
        public long AccountId { get; set; }
        public string AccountName { get; set; }
        public bool AccountIsActive { get; set; }
        public long Passkey { get; set; }
        /// <summary>Whether the user's membership of this account is active.</summary>
        public bool UserIsActive { get; set; }
        public Role[] Roles { get; set; } = new Role[0];
        public List<ConfigProfile> ConfigProfiles { get; set; } = new List<ConfigProfile>();
        public List<GatewayConfigProfile> GatewayConfigProfiles { get; set; } = new List<GatewayConfigProfile>();
        public List<TripInfoField> TripInfoFields { get; set; } = new List<TripInfoField>();
    }

    public class Role
    {
        public long RoleId { get; set; }
        public string RoleName { get; set; }
        public bool RoleIsActive { get; set; }
        /// <summary>Whether the role is active for this user.</summary>
        public bool UserRoleIsActive { get; set; }
        public List<RolePrivilege> Privileges { get; set; } = new List<RolePrivilege>();
    }

    public class RolePrivilege
    {
        public long PrivilegeId { get; set; }
        public string PrivilegeKey { get; set; }
        public string PrivilegeDescription { get; set; }
        public bool PrivilegeIsActive { get; set; }
        /// <summary>Whether the role grants the privilege.</summary>
        public bool RolePrivilegeIsActive { get; set; }
    }

    /// <summary>A logger configuration profile defined in the cloud.</summary>
    public class ConfigProfile
    {
        public long ConfigProfileId { get; set; }
        public string ConfigName { get; set; }
        public DeviceFamily DeviceFamily { get; set; }
        public bool IsActive { get; set; }
        public bool IsUserDefinedConfig { get; set; }
        public long LoggingIntervalSeconds { get; set; }
        public StartLoggingOption StartLoggingOption { get; set; }
        public long? DelayStartSeconds { get; set; }
        public bool IsStopWithButton { get; set; }
        public bool IncludeLocationInEvents { get; set; }
        public long? NumDailyChecks { get; set; }
        public bool IsLowBatteryAudibleAlarmEnabled { get; set; }
        public List<AlarmConfig> DeviceAlarmConfigs { get; set; } = new List<AlarmConfig>();
    }

    /// <summary>The alarm of one measurement in a configuration profile (limits in SI units).</summary>
    public class AlarmConfig
    {
        public MeasurementType MeasurementType { get; set; }
        public double? HighAlarmLimitSi { get; set; }
        public double? LowAlarmLimitSi { get; set; }
        public AlarmTripAction? AlarmTripAction { get; set; }
        public AlarmTripAction? AlarmHighTripAction { get; set; }
        public AlarmTripAction? AlarmLowTripAction { get; set; }
        public long? NumSamplesBeforeAlarmTrip { get; set; }
        public long? NumSamplesBeforeHighAlarmTrip { get; set; }
        public long? NumSamplesBeforeLowAlarmTrip { get; set; }
        public bool IsAudibleAlarmEnabled { get; set; }
    }

    /// <summary>A gateway configuration profile: what the gateway does per logger family.</summary>
    public class GatewayConfigProfile
    {
        public long ConfigProfileId { get; set; }
        public string ConfigName { get; set; }
        public bool IsActive { get; set; }
        public List<ConfigFamilyProfile> ConfigFamilyProfiles { get; set; } = new List<ConfigFamilyProfile>();
    }

    public class ConfigFamilyProfile
    {
        public long ConfigFamilyProfileId { get; set; }
        public DeviceFamily DeviceFamily { get; set; }
        public bool IsActive { get; set; }
        /// <summary>NONE, STOP or RESTART.</summary>
        public string ConnectionAction { get; set; }
        /// <summary>HALFDAY, DAILY, WEEKLY or MONTHLY.</summary>
        public string SeenIncrement { get; set; }
        public bool ImmediateNotSeen { get; set; }
        public bool ImmediateSensorAlarm { get; set; }
        public bool ImmediateStopped { get; set; }
        public bool ImmediateLowBatteryAlarm { get; set; }
    }

    /// <summary>
    /// A trip-information field asked for when a logger is configured. DeviceFamilies names the
    /// families it applies to (all when empty); List holds the choices of a list field.
    /// </summary>
    public class TripInfoField
    {
        public long FieldId { get; set; }
        public long FieldNum { get; set; }
        public string FieldName { get; set; }
        public string ValueType { get; set; }
        public bool IsActive { get; set; }
        public bool IsRequired { get; set; }
        public long StringValueMaxLength { get; set; }
        public string[] DeviceFamilies { get; set; }
        public TripInfoList List { get; set; }
    }

    public class TripInfoList
    {
        public long ListId { get; set; }
        public string ListName { get; set; }
        public bool IsActive { get; set; }
        public List<TripInfoListValue> ListValues { get; set; } = new List<TripInfoListValue>();
    }

    public class TripInfoListValue
    {
        public long ValueId { get; set; }
        public string Value { get; set; }
        public bool IsActive { get; set; }
    }
}

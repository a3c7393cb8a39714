/*
 * Collects the constants for the Android local database: the existing database file names, two
 * version numbers, and column, table and profile-name text. Nothing here runs.
 * DatabaseMigrationService reads ANDROID_DB_VERSION to decide whether an older database must be
 * upgraded. Because these are const fields, C# copies each value into every assembly that
 * references it, so a changed value only takes effect in code that is rebuilt.
 */
namespace InTempX.Droid.Constants
{
    /// <summary>
    /// A static class with only const members, so it cannot be instantiated and has no state to set
    /// up or share.
    /// </summary>
    public static class DatabaseConstants
    {
        /// <summary>
        /// The base database name with no storage suffix; the full on-disk name below extends it.
        /// </summary>
        public const string ANDROID_EXISTING_DATABASE_NAME = "hobovax.db";
        /// <summary>
        /// The base name plus the ".mv.db" suffix that H2 gives its MVStore data file, so this is
        /// the name of the file actually present on disk.
        /// </summary>
        public const string ANDROID_EXISTING_DATABASE_FULL_NAME = "hobovax.db.mv.db";
        /// <summary>
        /// Kept separate from ANDROID_DB_VERSION. The two numbers differ (43 against 45), so one
        /// must not be used in place of the other.
        /// </summary>
        public const int H2_DATABASE_CURRENT_VERSION = 43;
        /// <summary>
        /// The target for migration. DatabaseMigrationService reports a migration as needed when
        /// the scanned version is below this value. For example, a scanned 43 gives 43 &lt; 45 and
        /// migrates, while 45 or higher does not.
        /// </summary>
        public const int ANDROID_DB_VERSION = 45;

        /// <summary>
        /// Column names, written in upper case like the database identifiers. Each constant is a
        /// bare column name with no table prefix, so one constant can stand for the same-named
        /// column in any table.
        /// </summary>
        public const string COL_COMPANY = "COMPANY";
        public const string COL_NOTES = "NOTES";
        public const string COL_USER_ID = "USER_ID";
        public const string COL_ACCOUNT_ID = "ACCOUNT_ID";
        public const string COL_ID = "ID";
        public const string COL_EMAIL = "EMAIL";
        public const string COL_ENABLED = "ENABLED";
        public const string COL_FIRST_NAME = "FIRST_NAME";
        public const string COL_LAST_NAME = "LAST_NAME";
        public const string COL_LOCAL = "LOCAL";
        public const string COL_PASSWORD = "PASSWORD";
        public const string COL_ISACTIVE = "IS_ACTIVE";
        public const string COL_NAME = "NAME";
        public const string COL_SERIAL = "SERIAL";
        public const string COL_PASSKEY = "PASSKEY";
        public const string COL_START_DELAY = "START_DELAY";
        public const string COL_INCLUDE_LOCATION = "INCLUDE_LOCATION";
        public const string COL_EDITABLE = "EDITABLE";
        public const string COL_LOGGING_INTERVAL = "LOGGING_INTERVAL";
        public const string COL_NUM_DAILY_CHECKS = "NUM_DAILY_CHECKS";
        public const string COL_START_OPTION = "START_OPTION";
        public const string COL_TRIP_ALARM_ACTION = "TRIP_ALARM_ACTION";
        public const string COL_AUDIBLE_ALARMS_ENABLED = "AUDIBLE_ALARMS_ENABLED";
        public const string COL_HIGH_ALARM_VALUE = "HIGH_ALARM_VALUE";
        public const string COL_HIGH_ALARM_ENABLED = "HIGH_ALARM_ENABLED";
        public const string COL_LOW_ALARM_VALUE = "LOW_ALARM_VALUE";
        public const string COL_LOW_ALARM_ENABLED = "LOW_ALARM_ENABLED";
        /// <summary>
        /// The columns prefixed TEMP_ and RH_ mirror the unprefixed alarm columns above. The TEMP_
        /// set has value, enabled, trip-action, trip-after-value and audible columns. The RH_ set
        /// has only value, enabled and audible columns.
        /// </summary>
        public const string COL_TEMP_HIGH_ALARM_VALUE = "TEMP_HIGH_ALARM_VALUE";
        public const string COL_TEMP_LOW_ALARM_VALUE = "TEMP_LOW_ALARM_VALUE";
        public const string COL_TEMP_TRIP_HIGH_ALARM_ACTION = "TEMP_TRIP_HIGH_ALARM_ACTION";
        public const string COL_TEMP_TRIP_LOW_ALARM_ACTION = "TEMP_TRIP_LOW_ALARM_ACTION";
        public const string COL_TEMP_AUDIBLE_ALARM_ENABLED = "TEMP_AUDIBLE_ALARM_ENABLED";
        public const string COL_RH_HIGH_ALARM_VALUE = "RH_HIGH_ALARM_VALUE";
        public const string COL_RH_LOW_ALARM_VALUE = "RH_LOW_ALARM_VALUE";
        public const string COL_RH_AUDIBLE_ALARM_ENABLED = "RH_AUDIBLE_ALARM_ENABLED";
        public const string COL_LASTUPDATED = "LASTUPDATED";
        public const string COL_NEEDS_PASSWORD_CHANGE = "NEEDS_PASSWORD_CHANGE";
        public const string COL_USER_ACTIVATED = "USER_ACTIVATED";
        public const string COL_STOP_ON_BUTTON_PUSH = "STOP_ON_BUTTON_PUSH";
        public const string COL_TRIP_HIGH_ALARM_ACTION = "TRIP_HIGH_ALARM_ACTION";
        public const string COL_TRIP_LOW_ALARM_ACTION = "TRIP_LOW_ALARM_ACTION";
        public const string COL_TRIP_ALARM_AFTER_VALUE = "TRIP_ALARM_AFTER_VALUE";
        public const string COL_TEMP_TRIP_HIGH_ALARM_AFTER_VALUE = "TEMP_TRIP_HIGH_ALARM_AFTER_VALUE";
        public const string COL_TEMP_TRIP_LOW_ALARM_AFTER_VALUE = "TEMP_TRIP_LOW_ALARM_AFTER_VALUE";
        public const string COL_TRIP_HIGH_ALARM_AFTER_VALUE = "TRIP_HIGH_ALARM_AFTER_VALUE";
        public const string COL_TRIP_LOW_ALARM_AFTER_VALUE = "TRIP_LOW_ALARM_AFTER_VALUE";
        public const string COL_TEMP_HIGH_ALARM_ENABLED = "TEMP_HIGH_ALARM_ENABLED";
        public const string COL_TEMP_LOW_ALARM_ENABLED = "TEMP_LOW_ALARM_ENABLED";
        public const string COL_RH_HIGH_ALARM_ENABLED = "RH_HIGH_ALARM_ENABLED";
        public const string COL_RH_LOW_ALARM_ENABLED = "RH_LOW_ALARM_ENABLED";
        public const string COL_TABLE_NAME = "TABLE_NAME";
        public const string COL_COLUMN_NAME = "COLUMN_NAME";
        public const string COL_CHAN_TWO_LAST_READING_PRESENT = "CHAN_TWO_LAST_READING_PRESENT";
        public const string COL_CHAN_TWO_LAST_READING = "CHAN_TWO_LAST_READING";
        public const string COL_LAST_READING_PRESENT = "LAST_READING_PRESENT";
        public const string COL_LAST_READING = "LAST_READING";
        public const string COL_CONFIGURE_TIME = "CONFIGURE_TIME";
        public const string COL_CREATE_STOP_EVENT = "CREATE_STOP_EVENT";
        public const string COL_USER = "USER";
        public const string COL_ACCOUNT = "ACCOUNT";
        public const string COL_FILE_NAME = "FILE_NAME";
        public const string COL_ALARM_TRIPPED = "ALARM_TRIPPED";
        public const string COL_CORRUPT = "CORRUPT";
        public const string COL_UPLOADSTATE = "UPLOADSTATE";
        public const string COL_UPLOAD_RESULT_CODE = "UPLOAD_RESULT_CODE";
        public const string COL_END_TIME = "END_TIME";
        public const string COL_DOWNLOAD_TIME = "DOWNLOAD_TIME";
        public const string COL_START_TIME = "START_TIME";
        public const string COL_LOCKED = "LOCKED";
        public const string COL_EVENT_TIME = "EVENT_TIME";
        public const string COL_EVENT_TYPE = "EVENT_TYPE";
        public const string COL_USER_EMAIL = "USER_EMAIL";
        public const string COL_LATITUDE = "LATITUDE";
        public const string COL_LONGITUDE = "LONGITUDE";

        /// <summary>
        /// Table names, also in upper case. The three shipment tables are grouped apart from the
        /// device-configuration tables that follow.
        /// </summary>
        public const string TBL_SHIPMENT_LOCATIONS = "SHIPMENT_LOCATIONS";
        public const string TBL_SHIPMENT_CLOUD_CONFIGS = "SHIPMENT_CLOUD_CONFIGS";
        public const string TBL_SHIPMENTS_CLOUD_TRIP_INFO = "SHIPMENTS_CLOUD_TRIP_INFO";

        /// <summary>
        /// Each CX family name has a configuration table and an ITC configuration table, and there
        /// is also the generic CONFIGURATIONS table. CX400 appears only with an ITC table.
        /// </summary>
        public const string TBL_CX450_CONFIGURATIONS = "CX450_CONFIGURATIONS";
        public const string TBL_CX450_ITC_CONFIGURATIONS = "CX450_ITC_CONFIGURATIONS";
        public const string TBL_DEVICES = "DEVICES";
        public const string TBL_EXTERNAL_USERS = "EXTERNAL_USERS";
        public const string TBL_CX400_ITC_CONFIGURATIONS = "CX400_ITC_CONFIGURATIONS";
        public const string TBL_CX500_ITC_CONFIGURATIONS = "CX500_ITC_CONFIGURATIONS";
        public const string TBL_CX600_ITC_CONFIGURATIONS = "CX600_ITC_CONFIGURATIONS";
        public const string TBL_CX700_ITC_CONFIGURATIONS = "CX700_ITC_CONFIGURATIONS";
        public const string TBL_CONFIGURATIONS = "CONFIGURATIONS";
        public const string TBL_CX500_CONFIGURATIONS = "CX500_CONFIGURATIONS";
        public const string TBL_CX600_CONFIGURATIONS = "CX600_CONFIGURATIONS";
        public const string TBL_CX700_CONFIGURATIONS = "CX700_CONFIGURATIONS";
        public const string TBL_TRIP_FIELDS_DEVICE_FAMILIES = "TRIP_FIELDS_DEVICE_FAMILIES";
        public const string TBL_DEVICE_NAMES = "DEVICE_NAMES";
        public const string TBL_GATEWAY_CONFIG_PROFILE = "GATEWAY_CONFIG_PROFILE";
        public const string TBL_GATEWAY_CONFIG_FAMILY_PROFILE = "GATEWAY_CONFIG_FAMILY_PROFILE";
        public const string TBL_DOWNLOADS = "DOWNLOADS";
        public const string TBL_USEREVENTS = "USEREVENTS";


        /// <summary>
        /// Profile names are display text with spaces, hyphens and parentheses rather than
        /// identifiers, so any comparison against them depends on this exact spelling and case.
        /// </summary>
        public const string PROFILE_AMBIENTSTORAGE = "Ambient Storage";
        public const string PROFILE_CLINICALREFRIGERATOR = "Clinical Refrigerator";
        public const string PROFILE_FREEZER = "Freezer";
        public const string PROFILE_REFRIGERATOR = "Refrigerator";
        public const string PROFILE_COLDCHAIN = "Cold Chain";
        public const string PROFILE_CRT = "CRT";
        public const string PROFILE_FROZEN = "Frozen";
        public const string PROFILE_DRYICETRANSIT = "Dry Ice - Transit";
        public const string PROFILE_LIQUIDNITROGEN = "Liquid Nitrogen (-198C)";
    }
}

/*
 * Works out the schema version of the app's H2 database by testing for the marker tables and
 * columns of known versions, from newest (43) down to oldest (32). Each check asks the repository
 * for the table list, the columns of one table, or table/column pairs across several tables. The
 * first check that passes returns its version, and 0 means no marker matched. Because the checks
 * run from the highest version down, the highest matching version wins when markers of several
 * versions are present. The repository opens its connection lazily on the first query, and the
 * scanner never closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace InTempX.Droid.Services.DatabaseMigration
{
    public class DatabaseScanner
    {
        private readonly H2DatabaseRepository _h2DatabaseRepository;

        public DatabaseScanner(H2DatabaseRepository h2DatabaseRepository)
        {
            _h2DatabaseRepository = h2DatabaseRepository;
        }

        public int ScanDatabaseAndGetCurrentDatabaseVersion()
        {
            // Stays 0 unless a check returns a version, so an unrecognised database reports 0.
            int dbVersion = 0;

            var databaseTables = _h2DatabaseRepository.ReadDatabaseTables();
            // Reused by the column checks for DEVICES, EXTERNAL_USERS and DOWNLOADS.
            IEnumerable<string> tableSchema = null;

            //DB - 43
            if (databaseTables.Contains("SHIPMENT_LOCATIONS")
                && databaseTables.Contains("SHIPMENT_CLOUD_CONFIGS")
                && databaseTables.Contains("SHIPMENTS_CLOUD_TRIP_INFO"))
            {
                // Version 43 is decided by the three tables alone, with no column check.
                dbVersion = 43;
                return dbVersion;
            }

            //DB - 42
            if (databaseTables.Contains("CX450_CONFIGURATIONS")
                && databaseTables.Contains("CX450_ITC_CONFIGURATIONS"))
            {
                tableSchema = _h2DatabaseRepository.ReadTableSchema("DEVICES");

                // Both reading columns must exist on DEVICES. If either is missing, the scan falls
                // through to the version 40 check.
                if (tableSchema.Any() && tableSchema.Contains("CHAN_TWO_LAST_READING_PRESENT")
                && tableSchema.Contains("CHAN_TWO_LAST_READING"))
                {
                    dbVersion = 42;
                    return dbVersion;
                }
            }

            //DB - 40
            tableSchema = _h2DatabaseRepository.ReadTableSchema("EXTERNAL_USERS");
            // Unlike the other checks, this one inspects only a column and does not first check
            // the table list for EXTERNAL_USERS.
            if (tableSchema.Contains("NEEDS_PASSWORD_CHANGE"))
            {
                dbVersion = 40;
                return dbVersion;
            }

            //DB - 39
            string[] gatewayConfigFamilyTables = new string[] { "CONFIGURATIONS", "CX400_ITC_CONFIGURATIONS"
                , "CX500_CONFIGURATIONS", "CX500_ITC_CONFIGURATIONS", "CX600_CONFIGURATIONS"
                ,"CX600_ITC_CONFIGURATIONS" , "CX700_CONFIGURATIONS", "CX700_ITC_CONFIGURATIONS" };
            if (databaseTables.Contains("TRIP_FIELDS_DEVICE_FAMILIES") && databaseTables.Contains("DEVICE_NAMES"))
            {
                // One query returns (table, column) pairs for all eight configuration tables at
                // once.
                var allTableSchema = _h2DatabaseRepository.ReadTableSchemaFromMultipleTables(gatewayConfigFamilyTables);
                List<string> tablesContainingNewColumn = allTableSchema.Where(c => c.Item2 == "INCLUDE_LOCATION")
                    .Select(res => res.Item1).ToList();
                // Version 39 needs INCLUDE_LOCATION in every one of the eight tables. A missing
                // table yields no pairs, so for example a database without
                // CX700_ITC_CONFIGURATIONS fails here and goes on to the version 36 check.
                var isNewColumnAvailableAcrossAllRequiredTables = gatewayConfigFamilyTables.All(c => tablesContainingNewColumn.Contains(c));
                if (isNewColumnAvailableAcrossAllRequiredTables)
                {
                    dbVersion = 39;
                    return dbVersion;
                }
            }

            //DB - 36
            if (databaseTables.Contains("CX600_CONFIGURATIONS") && databaseTables.Contains("CX600_ITC_CONFIGURATIONS")
                && databaseTables.Contains("CX700_CONFIGURATIONS") && databaseTables.Contains("CX700_ITC_CONFIGURATIONS"))
            {
                tableSchema = _h2DatabaseRepository.ReadTableSchema("DEVICES");

                if (tableSchema.Any() && tableSchema.Contains("LAST_READING_PRESENT") && tableSchema.Contains("LAST_READING"))
                {
                    dbVersion = 36;
                    return dbVersion;
                }
            }

            //DB - 32
            if (databaseTables.Contains("GATEWAY_CONFIG_PROFILE") && databaseTables.Contains("GATEWAY_CONFIG_FAMILY_PROFILE"))
            {
                tableSchema = _h2DatabaseRepository.ReadTableSchema("DOWNLOADS");

                if (tableSchema.Any() && tableSchema.Contains("CONFIGURE_TIME") && tableSchema.Contains("CREATE_STOP_EVENT"))
                {
                    dbVersion = 32;
                    return dbVersion;
                }
            }

            // Only reached when no check matched, so the result is 0.
            return dbVersion;
        }
    }
}

/*
 * Decides whether the older H2 database on the device needs upgrading, and runs the upgrade. The
 * constructor builds one H2DatabaseRepository and passes it to both the scanner and the migrator,
 * so the two share it. IsDatabaseMigrationNeeded must run before Migrate, because it is the only
 * place that sets _currentDatabaseVersion. If Migrate is called first, it migrates from 0.
 */
using System.Threading.Tasks;
using InTempX.Droid.Services.DatabaseMigration;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Helpers;
using System.IO;

namespace InTempX.Droid.DatabaseMigration.Services
{
    public class DatabaseMigrationService : IDatabaseMigrationService
    {
        private readonly DatabaseScanner _databaseScanner;
        private readonly DatabaseMigrator _databaseMigrator;
        private readonly H2DatabaseRepository _h2DatabaseRepository;
        /// <summary>
        /// Set by IsDatabaseMigrationNeeded. It stays 0 when the old file is missing, because that
        /// path returns before scanning.
        /// </summary>
        private int _currentDatabaseVersion;

        public DatabaseMigrationService()
        {
            _h2DatabaseRepository = new H2DatabaseRepository();
            _databaseScanner = new DatabaseScanner(_h2DatabaseRepository);
            _databaseMigrator = new DatabaseMigrator(_h2DatabaseRepository);
        }

        public int GetCurrentDatabaseVersion()
        {
            return _currentDatabaseVersion;
        }

        public bool IsDatabaseMigrationNeeded()
        {
            var oldDatabaseFile = _h2DatabaseRepository.GetDatabaseFilePath(true);
            if (!File.Exists(oldDatabaseFile))
            {
                ApplicationLogger._LogInfo(this, $"Old database File Does not exist: {oldDatabaseFile}", nameof(IsDatabaseMigrationNeeded));
                return false;
            }

            // Scanning happens only after the file check, so a missing file never reaches the
            // scanner.
            _currentDatabaseVersion = _databaseScanner.ScanDatabaseAndGetCurrentDatabaseVersion();
            ApplicationLogger._LogInfo(this,$"Current Database Version : {_currentDatabaseVersion}", nameof(IsDatabaseMigrationNeeded));
            return _currentDatabaseVersion < Constants.DatabaseConstants.ANDROID_DB_VERSION;
        }

        public async Task Migrate()
        {
            await _databaseMigrator.MigrateFromVersion(_currentDatabaseVersion);
        }
    }
}

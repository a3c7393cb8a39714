/*
 * Contract with a single synchronous call that migrates stored preferences.
 */
namespace InTempX.Services.Interfaces
{
    public interface ISharedPreferenceMigrationService
    {
        void MigratePreferences();
    }
}

/*
 * Contract for reading the database version, checking whether migration is needed, and migrating.
 */
using System.Threading.Tasks;

namespace InTempX.Services.Interfaces
{
    public interface IDatabaseMigrationService
    {
        int GetCurrentDatabaseVersion();
        bool IsDatabaseMigrationNeeded();
        Task Migrate();
    }
}

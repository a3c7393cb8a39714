/*
 * Contract for creating tables, seeding data and deleting the SQLite database at DatabasePath.
 */
using System.Threading.Tasks;
using SQLite;

namespace InTempX.Services.Interfaces
{
    public interface IAppSqliteService
    {
        Task<bool> CreateTables();
        Task<bool> SeedData();
        string DatabasePath { get; }
        Task<bool> DeleteDatabase();
    }
}

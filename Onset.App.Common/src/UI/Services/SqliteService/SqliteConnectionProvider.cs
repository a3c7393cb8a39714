/*
 * Gives repositories one SQLite connection, opened on first use. Its database file is in the app
 * data folder, and the file name comes from the app service's LocalDatabaseName.
 */
using System.IO;
using LorraVex;
using LorraVex.Common;
using SQLite;
using Xamarin.Essentials;

namespace OnsetApp.UI.Services.SqliteService
{
    /// <summary>
    /// Opens the database file named by the app service (LocalDatabaseName) in the app data folder.
    /// </summary>
    public class SqliteConnectionProvider : ISqliteConnectionProvider
    {
        private SQLiteAsyncConnection _connection;

        public string DatabasePath
        {
            get
            {
                // The path is built again on each read.
                var appService = NorsaFen.Current.GetInstance<ITelnotroAppService>("");
                return Path.Combine(FileSystem.AppDataDirectory, appService.LocalDatabaseName);
            }
        }

        public SQLiteAsyncConnection SqliteAsyncConnection
        {
            get
            {
                // The first read creates the folder and the connection. Later reads return that
                // same instance, so the database path is fixed when the connection is first made.
                if (_connection == null)
                {
                    Directory.CreateDirectory(FileSystem.AppDataDirectory);
                    // ReadWrite together with Create opens the file or makes it when it is
                    // missing.
                    _connection = new SQLiteAsyncConnection(DatabasePath,
                        SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache);
                }
                return _connection;
            }
        }
    }
}

using SQLite;

namespace OnsetApp.UI.Services.SqliteService
{
    /// <summary>
    /// The app's one SQLite database: its file and the connection every repository shares.
    /// </summary>
    public interface ISqliteConnectionProvider
    {
        string DatabasePath { get; }

        SQLiteAsyncConnection SqliteAsyncConnection { get; }
    }
}

/*
 * Opens the app's embedded H2 database file in the app data directory through the JDBC bindings,
 * then reads table names and column names from it. The constructor loads the H2 driver. The first
 * query opens a connection and caches it in a field, and every later query reuses that connection
 * until CloseDatabaseConnection is called. ReadDatabaseTables and ReadTableSchema run plain SQL
 * text through ExecuteQuery, while ReadTableSchemaFromMultipleTables uses a prepared statement
 * with one bound parameter per table. The reader methods close their result sets before returning
 * lists. ExecuteQuery hands its open result set to the caller.
 */
using Java.Sql;
using OnsetApp.BL.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xamarin.Essentials;

namespace InTempX.Droid.Services.DatabaseMigration
{
    public class H2DatabaseRepository
    {
        /// <summary>
        /// Null until the first query, then shared by all queries on this instance.
        /// </summary>
        private IConnection _connection;

        public H2DatabaseRepository()
        {
            // Registers the H2 driver so that DriverManager can resolve the jdbc:h2: URL. This
            // must happen before any connection is requested.
            Org.H2.Driver.Load();
        }

        /// <summary>
        /// Get Database file Path
        /// </summary>
        public string GetDatabaseFilePath(bool getFullNamePath = false)
        {
            // H2's MVStore format stores the database in a file named after the URL path with
            // ".mv.db" appended. The full name is that file on disk, and the short name is what
            // goes into the connection URL.
            if(getFullNamePath)
            {
                return Path.Combine(FileSystem.AppDataDirectory, "hobovax.db.mv.db");
            }
            else
            {
                return Path.Combine(FileSystem.AppDataDirectory, "hobovax.db");
            }
        }

        /// <summary>
        /// Get Database Connection
        /// </summary>
        private IConnection GetDatabaseConnection()
        {
            if (_connection == null)
            {
                // The URL uses the path without the ".mv.db" suffix because H2 adds it itself.
                _connection = Java.Sql.DriverManager.GetConnection("jdbc:h2:" + GetDatabaseFilePath(false));
            }

            return _connection;
        }

        /// <summary>
        /// Read Database Tables
        /// </summary>
        public IEnumerable<string> ReadDatabaseTables()
        {
            ApplicationLogger._LogInfo(this, "Reading Database Tables", nameof(ReadDatabaseTables));

            List<string> dbTables = new List<string>();

            // SHOW TABLES returns one row per table, with the name in the TABLE_NAME column.
            IResultSet resultSet = ExecuteQuery("Show Tables");
            while (resultSet.Next())
            {
                var tName = resultSet.GetString("TABLE_NAME");
                dbTables.Add(tName);
            }
            resultSet.Close();

            ApplicationLogger._LogInfo(this, $"Found {dbTables.Count} tables in Android H2 Database", nameof(ReadDatabaseTables));
            return dbTables;
        }

        /// <summary>
        /// Read Table Schema
        /// </summary>
        public IEnumerable<string> ReadTableSchema(string tableName)
        {
            ApplicationLogger._LogInfo(this, $"Reading Table Schema For : {tableName}", nameof(ReadTableSchema));

            List<string> dbTableColumns = new List<string>();

            // The table name is pasted into the SQL text, so only letters, digits, '_' and '.' are
            // accepted. Any other name returns an empty list without a query; for example
            // "DEVICES" is queried, but "A;B" gives no columns.
            if (string.IsNullOrEmpty(tableName) || !tableName.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
            {
                return dbTableColumns;
            }

            IResultSet resultSet = ExecuteQuery($"Show Columns FROM {tableName}");
            while (resultSet.Next())
            {
                var columnName = resultSet.GetString("COLUMN_NAME");
                dbTableColumns.Add(columnName);
            }
            resultSet.Close();

            ApplicationLogger._LogInfo(this, $"Found {dbTableColumns.Count} columns in {tableName}", nameof(ReadTableSchema));

            return dbTableColumns;
        }


        /// <summary>
        /// Read Table Schema From Multiple Tables
        /// </summary>
        public IEnumerable<(string, string)> ReadTableSchemaFromMultipleTables(string[] tableNames)
        {
            List<(string,string)> dbTableColumns = new List<(string, string)>();

            // The quoted, comma-joined names are used only in the log message.
            var convertedTableNames = string.Join(",", tableNames.Select(c => $"'{c}'").ToArray());

            ApplicationLogger._LogInfo(this, $"Reading Table Schema For Multiple Tables : {convertedTableNames}", nameof(ReadTableSchemaFromMultipleTables));

            // Builds one placeholder per name, so three names give "?,?,?". These are bound below
            // at 1-based indexes i + 1.
            var placeholders = string.Join(",", tableNames.Select(c => "?").ToArray());
            var statement = GetDatabaseConnection().PrepareStatement($"SELECT TABLE_NAME, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA='PUBLIC' AND TABLE_NAME IN ({placeholders})");
            for (int i = 0; i < tableNames.Length; i++)
            {
                statement.SetString(i + 1, tableNames[i]);
            }

            IResultSet resultSet = statement.ExecuteQuery();
            while (resultSet.Next())
            {
                // Adds one (table name, column name) pair per column row.
                dbTableColumns.Add((resultSet.GetString("TABLE_NAME"), resultSet.GetString("COLUMN_NAME")));
            }
            resultSet.Close();

            return dbTableColumns;
        }

        /// <summary>
        /// Execute Query
        /// </summary>
        public IResultSet ExecuteQuery(string sqlStatement)
        {
            var connection = GetDatabaseConnection();
            var statement = connection.CreateStatement();
            var resultSet = statement.ExecuteQuery(sqlStatement);

            return resultSet;
        }

        /// <summary>
        /// Close Database Connection
        /// </summary>
        public void CloseDatabaseConnection()
        {
            // Assumes a query has already opened the cached connection.
            _connection.Close();
        }
    }
}

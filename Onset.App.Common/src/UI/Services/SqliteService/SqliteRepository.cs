using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using OnsetApp.BL.Helpers;
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;

namespace OnsetApp.UI.Services.SqliteService
{
    /// <summary>
    /// The table of T on the shared connection. Failed writes are logged and give false.
    /// </summary>
    public class SqliteRepository<T> : ISqliteRepository<T> where T : new()
    {
        private readonly ISqliteConnectionProvider _connectionProvider;

        public SqliteRepository(ISqliteConnectionProvider connectionProvider)
        {
            _connectionProvider = connectionProvider;
        }

        private SQLiteAsyncConnection Connection => _connectionProvider.SqliteAsyncConnection;

        public Task<List<T>> GetAllRecords() => Connection.Table<T>().ToListAsync();

        public Task<int> GetNumberOfRecords() => Connection.Table<T>().CountAsync();

        public Task<T> GetRecordById(object id) => Connection.FindAsync<T>(id);

        public Task<T> GetRecord(Expression<Func<T, bool>> predicate) => Connection.Table<T>().FirstOrDefaultAsync(predicate);

        public Task<List<T>> FindRecords(Expression<Func<T, bool>> predicate) => Connection.Table<T>().Where(predicate).ToListAsync();

        public Task<T> GetRecordWithChildren(object id, bool recursive = false) =>
            Connection.FindWithChildrenAsync<T>(id, recursive);

        public Task<List<T>> FindRecordsWithChildren(Expression<Func<T, bool>> predicate, bool recursive = false) =>
            Connection.GetAllWithChildrenAsync(predicate, recursive);

        public Task<bool> AddRecord(T record) => Run(async c => await c.InsertAsync(record) > 0, nameof(AddRecord));

        public Task<bool> AddRecords(IEnumerable<T> records) =>
            Run(async c => { await c.InsertAllAsync(records); return true; }, nameof(AddRecords));

        public Task<bool> AddRecordWithChildren(T record, bool recursive = false) =>
            Run(async c => { await c.InsertWithChildrenAsync(record, recursive); return true; }, nameof(AddRecordWithChildren));

        public Task<bool> AddRecordsWithChildren(IEnumerable<T> records, bool recursive = false) =>
            Run(async c => { await c.InsertAllWithChildrenAsync(records.ToList(), recursive); return true; }, nameof(AddRecordsWithChildren));

        public Task<bool> AddOrUpdateRecordWithChildren(T record, bool recursive = false) =>
            Run(async c => { await c.InsertOrReplaceWithChildrenAsync(record, recursive); return true; }, nameof(AddOrUpdateRecordWithChildren));

        public Task<bool> AddOrUpdateRecordsWithChildren(IEnumerable<T> records, bool recursive = false) =>
            Run(async c => { await c.InsertOrReplaceAllWithChildrenAsync(records.ToList(), recursive); return true; }, nameof(AddOrUpdateRecordsWithChildren));

        public Task<bool> UpdateRecord(T record) => Run(async c => await c.UpdateAsync(record) > 0, nameof(UpdateRecord));

        public Task<bool> UpdateRecords(IEnumerable<T> records) =>
            Run(async c => { await c.UpdateAllAsync(records); return true; }, nameof(UpdateRecords));

        public Task<bool> DeleteRecord(object id) => Run(async c => await c.DeleteAsync<T>(id) > 0, nameof(DeleteRecord));

        public Task<bool> DeleteRecord(T record) => Run(async c => await c.DeleteAsync(record) > 0, nameof(DeleteRecord));

        public Task<int> ExecuteQuery(string query, params object[] args) => Connection.ExecuteAsync(query, args);

        private async Task<bool> Run(Func<SQLiteAsyncConnection, Task<bool>> write, string operation)
        {
            try
            {
                return await write(Connection);
            }
            catch (Exception ex)
            {
                ApplicationLogger._LogError(this, $"{typeof(T).Name}: {ex.Message}", ex.ToString(), operation);
                return false;
            }
        }
    }
}

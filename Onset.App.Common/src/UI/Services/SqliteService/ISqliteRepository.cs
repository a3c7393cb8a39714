using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace OnsetApp.UI.Services.SqliteService
{
    /// <summary>
    /// Reads and writes the rows of one table. Writes give true when they succeeded; the
    /// WithChildren calls follow the entity's relationships too (recursively when asked).
    /// </summary>
    public interface ISqliteRepository<T> where T : new()
    {
        Task<List<T>> GetAllRecords();

        Task<int> GetNumberOfRecords();

        Task<T> GetRecordById(object id);

        Task<T> GetRecord(Expression<Func<T, bool>> predicate);

        Task<List<T>> FindRecords(Expression<Func<T, bool>> predicate);

        Task<T> GetRecordWithChildren(object id, bool recursive = false);

        Task<List<T>> FindRecordsWithChildren(Expression<Func<T, bool>> predicate, bool recursive = false);

        Task<bool> AddRecord(T record);

        Task<bool> AddRecords(IEnumerable<T> records);

        Task<bool> AddRecordWithChildren(T record, bool recursive = false);

        Task<bool> AddRecordsWithChildren(IEnumerable<T> records, bool recursive = false);

        Task<bool> AddOrUpdateRecordWithChildren(T record, bool recursive = false);

        Task<bool> AddOrUpdateRecordsWithChildren(IEnumerable<T> records, bool recursive = false);

        Task<bool> UpdateRecord(T record);

        Task<bool> UpdateRecords(IEnumerable<T> records);

        Task<bool> DeleteRecord(object id);

        Task<bool> DeleteRecord(T record);

        /// <summary>
        /// Runs a statement with its values as parameters; gives the number of rows it changed.
        /// </summary>
        Task<int> ExecuteQuery(string query, params object[] args);
    }
}

/*
 * Reads and writes the rows of T through the provider's shared connection. Reads go straight to
 * sqlite-net and its extensions, so their exceptions reach the caller. Writes go through Run,
 * which logs any exception with the entity type and operation name and gives false. FindRecords
 * first rewrites its predicate with SpanContains so that array Contains calls can still be turned
 * into SQL.
 */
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

        /// <summary>
        /// The connection is fetched on each call, so the first query opens the database.
        /// </summary>
        private SQLiteAsyncConnection Connection => _connectionProvider.SqliteAsyncConnection;

        public Task<List<T>> GetAllRecords() => Connection.Table<T>().ToListAsync();

        public Task<int> GetNumberOfRecords() => Connection.Table<T>().CountAsync();

        /// <summary>
        /// FindAsync gives the default value when no row has that primary key, where GetRecord
        /// throws instead.
        /// </summary>
        public Task<T> GetRecordById(object id) => Connection.FindAsync<T>(id);

        // No matching row throws InvalidOperationException, which the callers catch as "not found".
        public Task<T> GetRecord(Expression<Func<T, bool>> predicate) => Connection.GetAsync(predicate);

        /// <summary>
        /// Only this method rewrites its predicate. GetRecord and FindRecordsWithChildren pass
        /// theirs on unchanged.
        /// </summary>
        public Task<List<T>> FindRecords(Expression<Func<T, bool>> predicate) => Connection.Table<T>().Where(SpanContains.AsEnumerable(predicate)).ToListAsync();

        public Task<T> GetRecordWithChildren(object id, bool recursive = false) =>
            Connection.FindWithChildrenAsync<T>(id, recursive);

        public Task<List<T>> FindRecordsWithChildren(Expression<Func<T, bool>> predicate, bool recursive = false) =>
            Connection.GetAllWithChildrenAsync(predicate, recursive);

        /// <summary>
        /// True only when the insert reports at least one added row.
        /// </summary>
        public Task<bool> AddRecord(T record) => Run(async c => await c.InsertAsync(record) > 0, nameof(AddRecord));

        /// <summary>
        /// The bulk writes give true whenever no exception occurs, whatever number of rows they
        /// touch, and an empty sequence gives true too.
        /// </summary>
        public Task<bool> AddRecords(IEnumerable<T> records) =>
            Run(async c => { await c.InsertAllAsync(records); return true; }, nameof(AddRecords));

        public Task<bool> AddRecordWithChildren(T record, bool recursive = false) =>
            Run(async c => { await c.InsertWithChildrenAsync(record, recursive); return true; }, nameof(AddRecordWithChildren));

        /// <summary>
        /// The sequence is turned into a list once, before the call.
        /// </summary>
        public Task<bool> AddRecordsWithChildren(IEnumerable<T> records, bool recursive = false) =>
            Run(async c => { await c.InsertAllWithChildrenAsync(records.ToList(), recursive); return true; }, nameof(AddRecordsWithChildren));

        public Task<bool> AddOrUpdateRecordWithChildren(T record, bool recursive = false) =>
            Run(async c => { await c.InsertOrReplaceWithChildrenAsync(record, recursive); return true; }, nameof(AddOrUpdateRecordWithChildren));

        public Task<bool> AddOrUpdateRecordsWithChildren(IEnumerable<T> records, bool recursive = false) =>
            Run(async c => { await c.InsertOrReplaceAllWithChildrenAsync(records.ToList(), recursive); return true; }, nameof(AddOrUpdateRecordsWithChildren));

        /// <summary>
        /// The update matches on the primary key, so a record that was never inserted gives false.
        /// </summary>
        public Task<bool> UpdateRecord(T record) => Run(async c => await c.UpdateAsync(record) > 0, nameof(UpdateRecord));

        public Task<bool> UpdateRecords(IEnumerable<T> records) =>
            Run(async c => { await c.UpdateAllAsync(records); return true; }, nameof(UpdateRecords));

        /// <summary>
        /// False when no row with that key existed.
        /// </summary>
        public Task<bool> DeleteRecord(object id) => Run(async c => await c.DeleteAsync<T>(id) > 0, nameof(DeleteRecord));

        public Task<bool> DeleteRecord(T record) => Run(async c => await c.DeleteAsync(record) > 0, nameof(DeleteRecord));

        /// <summary>
        /// This call is not wrapped in Run, so its exceptions reach the caller.
        /// </summary>
        public Task<int> ExecuteQuery(string query, params object[] args) => Connection.ExecuteAsync(query, args);

        // C# 14 binds array.Contains(x) in a lambda to MemoryExtensions.Contains(ReadOnlySpan<T>, T) over an
        // implicit array-to-span conversion, which sqlite-net can't turn into SQL; it is put back as
        // Enumerable.Contains(array, x), which sqlite-net reads as "IN (...)".
        private sealed class SpanContains : ExpressionVisitor
        {
            /// <summary>
            /// The visitor only replaces calls inside the lambda body, so the rebuilt tree is still
            /// an Expression&lt;Func&lt;T, bool&gt;&gt; and the cast holds.
            /// </summary>
            public static Expression<Func<T, bool>> AsEnumerable(Expression<Func<T, bool>> predicate) =>
                (Expression<Func<T, bool>>)new SpanContains().Visit(predicate);

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                // Example: ids.Contains(x.Id) with ids as an int[] arrives as
                // MemoryExtensions.Contains<int>(op_Implicit(ids), x.Id), and Unwrap gives ids.
                // When Unwrap gives null, the call is left as it is.
                if (node.Method.DeclaringType == typeof(MemoryExtensions) && node.Method.Name == nameof(Enumerable.Contains)
                    && node.Arguments.Count == 2 && Unwrap(node.Arguments[0]) is Expression source)
                {
                    // This takes the two-argument Enumerable.Contains, not the overload that also
                    // takes a comparer. It is closed over the span method's element type, int in
                    // the example.
                    var contains = typeof(Enumerable).GetMethods().First(m => m.Name == nameof(Enumerable.Contains) && m.GetParameters().Length == 2)
                        .MakeGenericMethod(node.Method.GetGenericArguments()[0]);
                    // Both arguments are visited, so nested calls inside them are rewritten too.
                    return Expression.Call(contains, Visit(source), Visit(node.Arguments[1]));
                }
                return base.VisitMethodCall(node);
            }

            /// <summary>
            /// The array-to-span conversion can appear as a call to op_Implicit or as a Convert
            /// node that carries that method. Anything else gives null.
            /// </summary>
            private static Expression Unwrap(Expression span) => span switch
            {
                MethodCallExpression call when call.Method.Name == "op_Implicit" => call.Arguments[0],
                UnaryExpression convert when convert.Method?.Name == "op_Implicit" => convert.Operand,
                _ => null
            };
        }

        /// <summary>
        /// Every write that returns bool funnels through here.
        /// </summary>
        private async Task<bool> Run(Func<SQLiteAsyncConnection, Task<bool>> write, string operation)
        {
            try
            {
                return await write(Connection);
            }
            catch (Exception ex)
            {
                // The message starts with the entity type's name, and the operation name is logged
                // with it.
                ApplicationLogger._LogError(this, $"{typeof(T).Name}: {ex.Message}", ex.ToString(), operation);
                return false;
            }
        }
    }
}

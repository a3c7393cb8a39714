// Stand-in for SQLiteNetExtensions (not served here): the reads and writes on a SQLiteAsyncConnection that
// the app's repository calls, each run on a worker thread holding the connection's lock, as sqlite-net's
// own async calls do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions.Extensions;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// These calls take no CancellationToken, unlike the library's async read and write methods,
    /// which accept one as an optional last argument.
    /// </summary>
    public static class ReadOperations
    {
        public static Task<T> FindWithChildrenAsync<T>(this SQLiteAsyncConnection conn, object pk, bool recursive = false) where T : new() =>
            Locked(conn, c => c.FindWithChildren<T>(pk, recursive));

        public static Task<List<T>> GetAllWithChildrenAsync<T>(this SQLiteAsyncConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new() =>
            Locked(conn, c => c.GetAllWithChildren(filter, recursive));

        internal static Task<TResult> Locked<TResult>(SQLiteAsyncConnection conn, Func<SQLiteConnection, TResult> work) =>
            Task.Run(() =>
            {
                var connection = conn.GetConnection();
                using (connection.Lock())
                    return work(connection);
            });
    }

    public static class WriteOperations
    {
        public static Task InsertWithChildrenAsync(this SQLiteAsyncConnection conn, object element, bool recursive = false) =>
            Run(conn, c => c.InsertWithChildren(element, recursive));

        public static Task InsertOrReplaceWithChildrenAsync(this SQLiteAsyncConnection conn, object element, bool recursive = false) =>
            Run(conn, c => c.InsertOrReplaceWithChildren(element, recursive));

        public static Task InsertAllWithChildrenAsync(this SQLiteAsyncConnection conn, IEnumerable elements, bool recursive = false) =>
            Run(conn, c => c.InsertAllWithChildren(elements, recursive));

        public static Task InsertOrReplaceAllWithChildrenAsync(this SQLiteAsyncConnection conn, IEnumerable elements, bool recursive = false) =>
            Run(conn, c => c.InsertOrReplaceAllWithChildren(elements, recursive));

        static Task Run(SQLiteAsyncConnection conn, Action<SQLiteConnection> work) =>
            ReadOperations.Locked(conn, c => { work(c); return true; });
    }
}

// Stand-in for SQLiteNetExtensions (not served here): reading entities with their related entities. The
// entity asked for gets every relationship filled; with recursive set, the related entities then get
// their CascadeRead relationships filled, and so on. An entity met twice in one read is one object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SQLite;

namespace SQLiteNetExtensions.Extensions
{
    internal static class ReadOperations
    {
        public static T FindWithChildren<T>(this SQLiteConnection conn, object pk, bool recursive = false) where T : new()
        {
            var element = conn.Find<T>(pk);
            if (element != null)
                Fill(conn, element, recursive, false, new Loaded());
            return element;
        }

        public static List<T> GetAllWithChildren<T>(this SQLiteConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new()
        {
            var query = conn.Table<T>();
            var elements = (filter == null ? query : query.Where(filter)).ToList();
            // One Loaded serves every row of the list, so a related entity shared by two results
            // is one object; the library fills each result with a cache of its own, so the same
            // related row can come back there as separate objects.
            var loaded = new Loaded();
            foreach (var element in elements)
                Fill(conn, element, recursive, false, loaded);
            return elements;
        }

        static void Fill(SQLiteConnection conn, object element, bool recursive, bool cascadeOnly, Loaded loaded)
        {
            loaded.Add(conn, element);
            foreach (var relation in Relations.Of(element.GetType()))
            {
                if (cascadeOnly && !relation.Attribute.Cascades(Attributes.CascadeOperation.CascadeRead))
                    continue;
                var fresh = new List<object>();
                var related = Fetch(conn, element, relation, loaded, fresh);
                relation.Property.SetValue(element, relation.IsList
                    ? Relations.MakeCollection(relation.Property.PropertyType, relation.Target, related)
                    : related.FirstOrDefault());
                if (recursive)
                {
                    foreach (var child in fresh)
                        Fill(conn, child, true, true, loaded);
                }
            }
        }

        static List<object> Fetch(SQLiteConnection conn, object element, Relation relation, Loaded loaded, List<object> fresh)
        {
            var target = conn.GetMapping(relation.Target);
            List<object> rows;
            switch (relation.Kind)
            {
                case RelationKind.ManyToOne:
                case RelationKind.OneToOneOwnKey:
                    var key = relation.OwnKey.GetValue(element);
                    var found = key == null ? null : loaded.Get(relation.Target, key) ?? conn.Find(key, target);
                    rows = found == null ? new List<object>() : new List<object> { found };
                    break;
                case RelationKind.OneToOneTargetKey:
                case RelationKind.OneToMany:
                    rows = conn.Query(target,
                        $"select * from \"{target.TableName}\" where \"{conn.Column(relation.Target, relation.TargetKey)}\" = ?",
                        conn.PrimaryKey(element));
                    break;
                default:
                    var intermediate = conn.GetMapping(relation.Intermediate);
                    rows = conn.Query(target,
                        $"select * from \"{target.TableName}\" where \"{target.PK.Name}\" in " +
                        $"(select \"{conn.Column(relation.Intermediate, relation.IntermediateTargetKey)}\" from \"{intermediate.TableName}\" " +
                        $"where \"{conn.Column(relation.Intermediate, relation.IntermediateOwnKey)}\" = ?)",
                        conn.PrimaryKey(element));
                    break;
            }
            return rows.Select(row =>
            {
                var known = loaded.Get(relation.Target, conn.PrimaryKey(row));
                if (known != null)
                    return known;
                loaded.Add(conn, row);
                fresh.Add(row);
                return row;
            }).ToList();
        }

        sealed class Loaded
        {
            readonly Dictionary<(Type, string), object> byKey = new Dictionary<(Type, string), object>();

            public void Add(SQLiteConnection conn, object element) =>
                byKey[(element.GetType(), Relations.KeyText(conn.PrimaryKey(element)))] = element;

            public object Get(Type type, object key) =>
                byKey.TryGetValue((type, Relations.KeyText(key)), out var element) ? element : null;
        }
    }
}

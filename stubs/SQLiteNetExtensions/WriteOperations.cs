// Stand-in for SQLiteNetExtensions (not served here): writing entities with their related entities.
// The entity is written, then (recursive) the entities of its CascadeInsert relationships, then the keys
// that join them are set: the owner's key to a many-to-one target, the target's key back to the owner for
// one-to-many, and an intermediate row for each many-to-many target not yet joined. A relationship left
// null is not touched; joins are added, never taken away (the app marks memberships inactive instead).
// A new entity (auto-increment key still 0) is inserted, never "replaced", so it gets a key of its own.
// All of one call is one transaction.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    internal static class WriteOperations
    {
        public static void InsertWithChildren(this SQLiteConnection conn, object element, bool recursive = false) =>
            conn.RunInTransaction(() => Insert(conn, element, false, recursive, new Written()));

        public static void InsertOrReplaceWithChildren(this SQLiteConnection conn, object element, bool recursive = false) =>
            conn.RunInTransaction(() => Insert(conn, element, true, recursive, new Written()));

        public static void InsertAllWithChildren(this SQLiteConnection conn, IEnumerable elements, bool recursive = false) =>
            conn.RunInTransaction(() => InsertAll(conn, elements, false, recursive));

        public static void InsertOrReplaceAllWithChildren(this SQLiteConnection conn, IEnumerable elements, bool recursive = false) =>
            conn.RunInTransaction(() => InsertAll(conn, elements, true, recursive));

        static void InsertAll(SQLiteConnection conn, IEnumerable elements, bool replace, bool recursive)
        {
            var written = new Written();
            foreach (var element in elements.Cast<object>().ToList())
                Insert(conn, element, replace, recursive, written);
        }

        static void Insert(SQLiteConnection conn, object element, bool replace, bool recursive, Written written)
        {
            if (!written.Add(element))
                return;
            var mapping = conn.GetMapping(element.GetType());
            var isNew = mapping.HasAutoIncPK && System.Convert.ToInt64(mapping.PK.GetValue(element)) == 0;
            if (replace && !isNew)
                conn.InsertOrReplace(element);
            else
                conn.Insert(element);
            if (recursive)
            {
                foreach (var relation in Relations.Of(element.GetType()).Where(r => r.Attribute.Cascades(CascadeOperation.CascadeInsert)))
                {
                    foreach (var child in Relations.Items(relation.Property.GetValue(element)).ToList())
                        Insert(conn, child, replace, true, written);
                }
            }
            Join(conn, element);
        }

        static void Join(SQLiteConnection conn, object element)
        {
            var key = conn.PrimaryKey(element);
            foreach (var relation in Relations.Of(element.GetType()))
            {
                var value = relation.Property.GetValue(element);
                if (value == null)
                    continue;
                switch (relation.Kind)
                {
                    case RelationKind.ManyToOne:
                    case RelationKind.OneToOneOwnKey:
                        Relations.SetKey(relation.OwnKey, element, conn.PrimaryKey(value));
                        break;
                    case RelationKind.OneToOneTargetKey:
                    case RelationKind.OneToMany:
                        foreach (var child in Relations.Items(value))
                        {
                            Relations.SetKey(relation.TargetKey, child, key);
                            conn.Update(child);
                        }
                        break;
                    case RelationKind.ManyToMany:
                        var intermediate = conn.GetMapping(relation.Intermediate);
                        var joined = new HashSet<string>(conn.Query(intermediate,
                                $"select * from \"{intermediate.TableName}\" where \"{conn.Column(relation.Intermediate, relation.IntermediateOwnKey)}\" = ?", key)
                            .Select(row => Relations.KeyText(relation.IntermediateTargetKey.GetValue(row))));
                        foreach (var target in Relations.Items(value))
                        {
                            var targetKey = conn.PrimaryKey(target);
                            if (!joined.Add(Relations.KeyText(targetKey)))
                                continue;
                            var row = System.Activator.CreateInstance(relation.Intermediate);
                            Relations.SetKey(relation.IntermediateOwnKey, row, key);
                            Relations.SetKey(relation.IntermediateTargetKey, row, targetKey);
                            conn.Insert(row);
                        }
                        break;
                }
            }
            conn.Update(element);
        }

        sealed class Written
        {
            readonly HashSet<object> seen = new HashSet<object>(ReferenceEqualityComparer.Instance);

            public bool Add(object element) => seen.Add(element);
        }
    }
}

// Stand-in for SQLiteNetExtensions (not served here): how a relationship property is joined. A
// many-to-one (or one-to-one) key sits on the owner as [ForeignKey(typeof(Target))]; a one-to-many key
// (or the other side of a one-to-one) sits on the target as [ForeignKey(typeof(Owner))]; a many-to-many
// goes through the intermediate type, which holds one key for each side.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    internal enum RelationKind
    {
        ManyToOne,
        OneToOneOwnKey,
        OneToOneTargetKey,
        OneToMany,
        ManyToMany
    }

    internal class Relation
    {
        public PropertyInfo Property;
        public RelationshipAttribute Attribute;
        public RelationKind Kind;
        public Type Target;
        public PropertyInfo OwnKey;
        public PropertyInfo TargetKey;
        public Type Intermediate;
        public PropertyInfo IntermediateOwnKey;
        public PropertyInfo IntermediateTargetKey;

        public bool IsList => Kind == RelationKind.OneToMany || Kind == RelationKind.ManyToMany;
    }

    internal static class Relations
    {
        static readonly ConcurrentDictionary<Type, IReadOnlyList<Relation>> cache = new ConcurrentDictionary<Type, IReadOnlyList<Relation>>();

        public static IReadOnlyList<Relation> Of(Type type) => cache.GetOrAdd(type, Find);

        static IReadOnlyList<Relation> Find(Type type)
        {
            var relations = new List<Relation>();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attribute = property.GetCustomAttribute<RelationshipAttribute>(true);
                if (attribute == null)
                    continue;
                var relation = new Relation { Property = property, Attribute = attribute, Target = ElementType(property.PropertyType) };
                switch (attribute)
                {
                    case ManyToOneAttribute _:
                        relation.Kind = RelationKind.ManyToOne;
                        relation.OwnKey = Required(KeyTo(type, relation.Target), type, relation.Target);
                        break;
                    case OneToOneAttribute _:
                        relation.OwnKey = KeyTo(type, relation.Target);
                        relation.Kind = RelationKind.OneToOneOwnKey;
                        if (relation.OwnKey == null)
                        {
                            relation.Kind = RelationKind.OneToOneTargetKey;
                            relation.TargetKey = Required(KeyTo(relation.Target, type), relation.Target, type);
                        }
                        break;
                    case OneToManyAttribute _:
                        relation.Kind = RelationKind.OneToMany;
                        relation.TargetKey = Required(KeyTo(relation.Target, type), relation.Target, type);
                        break;
                    case ManyToManyAttribute manyToMany:
                        relation.Kind = RelationKind.ManyToMany;
                        relation.Intermediate = manyToMany.IntermediateType;
                        relation.IntermediateOwnKey = Required(KeyTo(relation.Intermediate, type), relation.Intermediate, type);
                        relation.IntermediateTargetKey = Required(KeyTo(relation.Intermediate, relation.Target), relation.Intermediate, relation.Target);
                        break;
                }
                relations.Add(relation);
            }
            return relations;
        }

        /// <summary>
        /// Only a [ForeignKey] attribute that names the target type is matched here; the library
        /// also falls back to a property named after the target type by convention, such as its
        /// name followed by Id.
        /// </summary>
        static PropertyInfo KeyTo(Type onType, Type target) =>
            onType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.GetCustomAttribute<ForeignKeyAttribute>(true)?.ForeignType == target);

        /// <summary>
        /// A missing key throws InvalidOperationException in this stub, while the library reports a
        /// relationship it cannot join with its own IncorrectRelationshipException.
        /// </summary>
        static PropertyInfo Required(PropertyInfo key, Type onType, Type target) =>
            key ?? throw new InvalidOperationException($"{onType.Name} has no [ForeignKey(typeof({target.Name}))] property");

        static Type ElementType(Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            if (type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type))
            {
                var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                    ? type
                    : type.GetInterfaces().First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                return enumerable.GetGenericArguments()[0];
            }
            return type;
        }

        // A list property gets a new collection of its own type (a List<T> where the type is an interface).
        public static object MakeCollection(Type propertyType, Type elementType, IList<object> items)
        {
            if (propertyType.IsArray)
            {
                var array = Array.CreateInstance(elementType, items.Count);
                for (var i = 0; i < items.Count; i++)
                    array.SetValue(items[i], i);
                return array;
            }
            var listType = propertyType.IsInterface ? typeof(List<>).MakeGenericType(elementType) : propertyType;
            var list = (IList)Activator.CreateInstance(listType);
            foreach (var item in items)
                list.Add(item);
            return list;
        }

        public static IEnumerable<object> Items(object value) =>
            value == null ? Enumerable.Empty<object>()
            : value is IEnumerable list && !(value is string) ? list.Cast<object>().Where(o => o != null)
            : new[] { value };

        public static object PrimaryKey(this SQLiteConnection conn, object element) =>
            conn.GetMapping(element.GetType()).PK.GetValue(element);

        public static string Column(this SQLiteConnection conn, Type type, PropertyInfo property) =>
            conn.GetMapping(type).FindColumnWithPropertyName(property.Name).Name;

        public static void SetKey(PropertyInfo keyProperty, object element, object key)
        {
            var type = Nullable.GetUnderlyingType(keyProperty.PropertyType) ?? keyProperty.PropertyType;
            keyProperty.SetValue(element, key == null ? null : Convert.ChangeType(key, type, CultureInfo.InvariantCulture));
        }

        public static string KeyText(object key) => Convert.ToString(key, CultureInfo.InvariantCulture);
    }
}

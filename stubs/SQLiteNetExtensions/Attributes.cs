// Stand-in for SQLiteNetExtensions (not served here): the relationship attributes. A relationship property
// is not a column, so each relationship attribute is a sqlite-net IgnoreAttribute and the table mapping
// skips it; ForeignKey marks the column that holds the key of the type it names.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    [Flags]
    public enum CascadeOperation
    {
        None = 0,
        CascadeRead = 1 << 1,
        CascadeInsert = 1 << 2,
        CascadeDelete = 1 << 3,
        All = CascadeRead | CascadeInsert | CascadeDelete
    }

    [AttributeUsage(AttributeTargets.Property)]
    public abstract class RelationshipAttribute : IgnoreAttribute
    {
        public CascadeOperation CascadeOperations { get; set; }

        internal bool Cascades(CascadeOperation operation) => (CascadeOperations & operation) == operation;
    }

    public class OneToManyAttribute : RelationshipAttribute
    {
    }

    public class ManyToOneAttribute : RelationshipAttribute
    {
    }

    public class OneToOneAttribute : RelationshipAttribute
    {
    }

    public class ManyToManyAttribute : RelationshipAttribute
    {
        public ManyToManyAttribute(Type intermediateType)
        {
            IntermediateType = intermediateType;
        }

        public Type IntermediateType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }
    }
}

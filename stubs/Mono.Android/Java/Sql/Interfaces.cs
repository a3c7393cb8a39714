// Stand-in for Mono.Android (not available here): java.sql interfaces used as types (the ones the app calls are in their own files).
// Bindings of Java interfaces that the parts name or implement.
using Android.Runtime;
using Java.Interop;

namespace Java.Sql
{
    [Register("java/sql/Wrapper", DoNotGenerateAcw = true)]
    public partial interface IWrapper : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Array", DoNotGenerateAcw = true)]
    public partial interface IArray : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Blob", DoNotGenerateAcw = true)]
    public partial interface IBlob : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Clob", DoNotGenerateAcw = true)]
    public partial interface IClob : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/NClob", DoNotGenerateAcw = true)]
    public partial interface INClob : IClob, IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/CallableStatement", DoNotGenerateAcw = true)]
    public partial interface ICallableStatement : IPreparedStatement, IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/DatabaseMetaData", DoNotGenerateAcw = true)]
    public partial interface IDatabaseMetaData : IWrapper, IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/ParameterMetaData", DoNotGenerateAcw = true)]
    public partial interface IParameterMetaData : IWrapper, IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Ref", DoNotGenerateAcw = true)]
    public partial interface IRef : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/ResultSetMetaData", DoNotGenerateAcw = true)]
    public partial interface IResultSetMetaData : IWrapper, IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/RowId", DoNotGenerateAcw = true)]
    public partial interface IRowId : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/SQLXML", DoNotGenerateAcw = true)]
    public partial interface ISQLXML : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Savepoint", DoNotGenerateAcw = true)]
    public partial interface ISavepoint : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/sql/Struct", DoNotGenerateAcw = true)]
    public partial interface IStruct : IJavaObject, IJavaPeerable
    {
    }
}

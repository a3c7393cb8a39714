// Stand-in for Mono.Android (not available here): javax.sql interfaces.
// Bindings of Java interfaces that the parts name or implement.
using Android.Runtime;
using Java.Interop;

namespace Javax.Sql
{
    [Register("javax/sql/CommonDataSource", DoNotGenerateAcw = true)]
    public partial interface ICommonDataSource : IJavaObject, IJavaPeerable
    {
    }

    [Register("javax/sql/ConnectionEventListener", DoNotGenerateAcw = true)]
    public partial interface IConnectionEventListener : Java.Util.IEventListener, IJavaObject, IJavaPeerable
    {
    }

    [Register("javax/sql/ConnectionPoolDataSource", DoNotGenerateAcw = true)]
    public partial interface IConnectionPoolDataSource : ICommonDataSource, IJavaObject, IJavaPeerable
    {
    }

    [Register("javax/sql/DataSource", DoNotGenerateAcw = true)]
    public partial interface IDataSource : ICommonDataSource, Java.Sql.IWrapper, IJavaObject, IJavaPeerable
    {
    }
}

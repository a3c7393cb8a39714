using System.IO;
using Java.Sql;
using Xunit;

namespace InTempX.Tests
{
    // The older app's database is read through 001's bindings, which call a Java VM of their own.
    public class H2BindingTests
    {
        [Fact]
        public void QueriesComeBackThroughTheBindingClasses()
        {
            var dir = Directory.CreateTempSubdirectory("h2").FullName;
            Org.H2.Driver.Load();
            IConnection connection = DriverManager.GetConnection("jdbc:h2:" + Path.Combine(dir, "db"));
            Assert.IsType<Org.H2.Jdbc.JdbcConnection>(connection);
            var statement = connection.CreateStatement();
            ((Org.H2.Jdbc.JdbcStatement)statement).Execute("CREATE TABLE USERS(ID INT PRIMARY KEY, EMAIL VARCHAR(50))");
            var insert = connection.PrepareStatement("INSERT INTO USERS VALUES(?, ?)");
            insert.SetString(1, "7");
            insert.SetString(2, "ann@example.com");
            ((Org.H2.Jdbc.JdbcPreparedStatement)insert).ExecuteUpdate();

            var query = connection.PrepareStatement("SELECT ID, EMAIL FROM USERS WHERE EMAIL = ?");
            query.SetString(1, "ann@example.com");
            IResultSet rows = query.ExecuteQuery();
            Assert.True(rows.Next());
            Assert.Equal(7, rows.GetInt("ID"));
            Assert.False(rows.Next());

            var error = Assert.ThrowsAny<Java.Lang.Throwable>(() => statement.ExecuteQuery("SELECT * FROM MISSING"));
            Assert.Contains("MISSING", error.Message);
            connection.Close();
        }
    }
}

// Stand-in for SQL Server, the intrinsic database: an Entity Framework store provider that keeps the data in a
// SQLite file through Mono.Data.Sqlite. Registered in configuration under the invariant name "SqliteEf".
using System;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqliteEf
{
    public sealed class SqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteProviderFactory Instance = new SqliteProviderFactory();

        static SqliteProviderFactory()
        {
            // Mono's System.Data.Entity lacks the framework's schema resources (System.Data.Resources.*.xsd);
            // EntityFramework.dll, copied beside this assembly, carries them under the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                ? Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(SqliteProviderFactory).Assembly.Location), "EntityFramework.dll"))
                : null;
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new SqliteConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqliteProviderServices.Instance : null;
        }
    }
}

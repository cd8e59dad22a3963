// Part of the SQLite stand-in for SQL Server: command definitions from command trees, the provider manifest, and
// the creation of the database's tables from the store model.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Mono.Data.Sqlite;

namespace SqliteEf
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        internal static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        private const string ManifestToken = "SQLite";

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new SqliteCommand();
            SqlGenerator.Generate(commandTree, command);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed whatever the connection, where SQL Server's provider derives it
            // from the server version.
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }

        /// <summary>
        /// The database counts as existing only when every table of the store model is present,
        /// where SQL Server's provider looks for the database itself; the command timeout is
        /// ignored.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            List<string> tables = Tables(storeItemCollection).Select(t => t.Name).ToList();
            return Run(connection, command =>
            {
                command.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN ("
                    + string.Join(", ", tables.Select((t, i) => "@t" + i)) + ")";
                for (int i = 0; i < tables.Count; i++)
                    command.Parameters.Add(new SqliteParameter("t" + i, tables[i]));
                return Convert.ToInt32(command.ExecuteScalar()) == tables.Count;
            });
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            Run(connection, command =>
            {
                foreach (EntitySet table in Tables(storeItemCollection))
                {
                    IEnumerable<string> columns = table.ElementType.Properties.Select(p =>
                        SqlGenerator.Quote(p.Name) + " " + p.TypeUsage.EdmType.Name + (p.Nullable ? "" : " NOT NULL"));
                    // Only tables with their primary keys are created, inside the existing file
                    // and with no foreign keys, unlike SQL Server's provider, which also creates
                    // the database and its foreign key constraints.
                    command.CommandText = "CREATE TABLE " + SqlGenerator.Quote(table.Name) + " (" + string.Join(", ", columns)
                        + ", PRIMARY KEY (" + string.Join(", ", table.ElementType.KeyMembers.Select(k => SqlGenerator.Quote(k.Name))) + "))";
                    command.ExecuteNonQuery();
                }
                return true;
            });
        }

        private static IEnumerable<EntitySet> Tables(StoreItemCollection storeItemCollection)
        {
            return storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>());
        }

        private static T Run<T>(DbConnection connection, Func<DbCommand, T> work)
        {
            bool open = connection.State == ConnectionState.Open;
            if (!open)
                connection.Open();
            try
            {
                using (DbCommand command = connection.CreateCommand())
                    return work(command);
            }
            finally
            {
                if (!open)
                    connection.Close();
            }
        }
    }

    /// <summary>The store types the model uses: int, float and nvarchar.</summary>
    internal sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only three store types are listed, where SQL Server's manifest lists many more.
        /// </summary>
        private const string Manifest = @"<ProviderManifest Namespace='SqliteEf' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'>
  <Types>
    <Type Name='int' PrimitiveTypeKind='Int32' />
    <Type Name='float' PrimitiveTypeKind='Double' />
    <Type Name='nvarchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='1073741823' DefaultValue='1073741823' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        internal SqliteProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            switch (storeType.EdmType.Name)
            {
                case "int": return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Int32));
                case "float": return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Double));
                case "nvarchar": return TypeUsage.CreateStringTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.String), true, false);
                default: throw new NotSupportedException("The store has no type " + storeType.EdmType.Name + ".");
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType["int"]);
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType["float"]);
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["nvarchar"], true, false);
                default: throw new NotSupportedException("The store has no type for " + edmType.EdmType.Name + ".");
            }
        }

        /// <summary>A search for a constant text becomes LIKE with its wildcards escaped by '~'.</summary>
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return Regex.Replace(argument, "[~%_]", "~$0");
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // SQL Server's manifest returns its store schema definition and mapping here, while
            // this stub has none.
            throw new NotSupportedException("The store does not describe its schema.");
        }
    }
}

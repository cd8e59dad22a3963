// Part of the SQLite stand-in for SQL Server: SQL text from Entity Framework command trees. Each relational node
// becomes a nested SELECT; constants become parameters; INSERT numbers a store-generated key as the next one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqliteEf
{
    internal sealed class SqlGenerator
    {
        private readonly SqliteCommand command;
        private string target;

        private SqlGenerator(SqliteCommand command)
        {
            this.command = command;
        }

        public static void Generate(DbCommandTree tree, SqliteCommand command)
        {
            var generator = new SqlGenerator(command);
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.Key, DbTypeOf(parameter.Value)));
            command.CommandText = generator.Statement(tree);
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private string Statement(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Select(query.Query);
            var modification = (DbModificationCommandTree)tree;
            target = modification.Target.VariableName;
            string table = Quote(((DbScanExpression)modification.Target.Expression).Target.Name);
            var insert = tree as DbInsertCommandTree;
            var update = tree as DbUpdateCommandTree;
            var delete = tree as DbDeleteCommandTree;
            if (insert != null)
            {
                List<DbSetClause> set = insert.SetClauses.Cast<DbSetClause>().ToList();
                List<string> columns = set.Select(c => Sql(c.Property)).ToList();
                List<string> values = set.Select(c => Sql(c.Value)).ToList();
                // A key the store generates is the next number after the largest stored one.
                foreach (EdmMember key in ((DbScanExpression)insert.Target.Expression).Target.ElementType.KeyMembers
                    .Where(k => !set.Any(c => ((DbPropertyExpression)c.Property).Property.Name == k.Name)))
                {
                    columns.Add(Quote(key.Name));
                    // A key missing from the set clauses is computed by the INSERT itself as the
                    // largest stored value plus one, where SQL Server's provider leaves it to an
                    // identity column; for example, stored keys 3 and 7 give 8, and an empty table
                    // gives 0 + 1 = 1.
                    values.Add("(SELECT IFNULL(MAX(" + Quote(key.Name) + "), 0) + 1 FROM " + table + ")");
                }
                // The inserted row is read back through last_insert_rowid(), in place of the
                // SCOPE_IDENTITY() that SQL Server's provider uses.
                return "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")"
                    + Returning(insert.Returning, table, "rowid = last_insert_rowid()");
            }
            if (update != null)
            {
                string set = string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Sql(c.Property) + " = " + Sql(c.Value)));
                string predicate = Sql(update.Predicate);
                return "UPDATE " + table + " SET " + set + " WHERE " + predicate + Returning(update.Returning, table, predicate);
            }
            if (delete != null)
                return "DELETE FROM " + table + " WHERE " + Sql(delete.Predicate);
            throw new NotSupportedException("The store does not support " + tree.GetType().Name + ".");
        }

        private string Returning(DbExpression returning, string table, string row)
        {
            return returning == null ? "" : "; SELECT " + Columns(returning) + " FROM " + table + " WHERE changes() > 0 AND " + row;
        }

        /// <summary>A relational expression as the source of a FROM clause.</summary>
        private string From(DbExpressionBinding input)
        {
            var scan = input.Expression as DbScanExpression;
            return (scan != null ? Quote(scan.Target.Name) : "(" + Select(input.Expression) + ")") + " AS " + Quote(input.VariableName);
        }

        private string Select(DbExpression expression)
        {
            var scan = expression as DbScanExpression;
            var filter = expression as DbFilterExpression;
            var project = expression as DbProjectExpression;
            if (scan != null)
                return "SELECT * FROM " + Quote(scan.Target.Name);
            if (filter != null)
                return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
            if (project != null)
                return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
            // Only scans, filters and projections are translated, so sorting, joins, grouping and
            // paging throw here, although SQL Server's provider handles them.
            throw new NotSupportedException("The store does not support " + expression.ExpressionKind + ".");
        }

        private string Columns(DbExpression projection)
        {
            var row = (DbNewInstanceExpression)projection;
            ReadOnlyMetadataCollection<EdmProperty> names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => Sql(a) + " AS " + Quote(names[i].Name)));
        }

        private string Sql(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    string variable = ((DbVariableReferenceExpression)property.Instance).VariableName;
                    return (variable == target ? "" : Quote(variable) + ".") + Quote(property.Property.Name);
                case DbExpressionKind.Equals: return Binary(expression, " = ");
                case DbExpressionKind.NotEquals: return Binary(expression, " <> ");
                case DbExpressionKind.LessThan: return Binary(expression, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(expression, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(expression, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(expression, " >= ");
                case DbExpressionKind.And: return Binary(expression, " AND ");
                case DbExpressionKind.Or: return Binary(expression, " OR ");
                case DbExpressionKind.Not: return "(NOT " + Sql(((DbNotExpression)expression).Argument) + ")";
                case DbExpressionKind.IsNull: return "(" + Sql(((DbIsNullExpression)expression).Argument) + " IS NULL)";
                case DbExpressionKind.Null: return "NULL";
                case DbExpressionKind.ParameterReference: return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    // Each constant becomes a parameter named c followed by the current parameter
                    // count, where SQL Server's provider writes constants into the text as
                    // literals.
                    string name = "c" + command.Parameters.Count;
                    command.Parameters.Add(new SqliteParameter(name, DbTypeOf(expression.ResultType)) { Value = ((DbConstantExpression)expression).Value });
                    return "@" + name;
                case DbExpressionKind.Cast:
                    return "CAST(" + Sql(((DbCastExpression)expression).Argument) + " AS " + SqliteType(expression.ResultType) + ")";
                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)expression;
                    return "(" + Sql(like.Argument) + " LIKE " + Sql(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Sql(like.Escape)) + ")";
                default:
                    throw new NotSupportedException("The store does not support " + expression.ExpressionKind + ".");
            }
        }

        private string Binary(DbExpression expression, string op)
        {
            var binary = (DbBinaryExpression)expression;
            return "(" + Sql(binary.Left) + op + Sql(binary.Right) + ")";
        }

        private static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.String: return DbType.String;
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                // Only Int32, Double, String and Boolean have a DbType here, and any other
                // primitive type throws, unlike SQL Server's provider.
                default: throw new NotSupportedException("The store has no type for " + type.EdmType.Name + ".");
            }
        }

        private static string SqliteType(TypeUsage type)
        {
            switch (DbTypeOf(type))
            {
                case DbType.String: return "TEXT";
                case DbType.Double: return "REAL";
                default: return "INTEGER";
            }
        }
    }
}

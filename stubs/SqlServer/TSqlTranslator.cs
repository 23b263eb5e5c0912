// STAND-IN part of stubs/SqlServer (replacement for Microsoft SQL Server): parses T-SQL with
// Microsoft.SqlServer.TransactSql.ScriptDom and renders it as PostgreSQL SQL. The text is written
// back from its own tokens; only the constructs that the program's SQL uses and PostgreSQL does not
// accept are rewritten (TOP, CONVERT, ISNULL, DATEPART/DATEADD/DATENAME/YEAR/MONTH, LEN, + on
// strings, AS 'alias', VARCHAR(MAX)/DATETIME/IDENTITY, #temp tables, OBJECT_ID('tempdb..#t'),
// '' compared with a column, a character column compared with an integer, LIKE with a number, a time
// made a datetime).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    internal static class TSqlTranslator
    {
        /// <summary>Run by SqlServerConnection.Open on each new session. SQL Server reads '' as 0
        /// where a number is expected (the program puts empty filter boxes between quotes next to
        /// integer columns); PostgreSQL refuses '' as a number. Without knowing the column's type
        /// here, a '' compared with a column is written as pg_temp.empty_string_as(column), which
        /// gives 0 for a numeric column and '' for any other, as SQL Server would compare.
        /// SQL Server makes a time a datetime of 1 Jan 1900 (CAST/CONVERT, or put into a datetime
        /// column); PostgreSQL has no such cast, so those values go through pg_temp.datetime_value.
        /// SQL Server compares a character column with an integer as a number (CDBANCOS.CODBANCO '001'
        /// = 1); a column compared with an integer is written as pg_temp.number_value(column).</summary>
        public const string SessionSetup = @"SET DateStyle = 'ISO, DMY';
CREATE OR REPLACE FUNCTION pg_temp.empty_string_as(value anyelement) RETURNS anyelement LANGUAGE plpgsql IMMUTABLE AS $$
BEGIN
    IF pg_typeof(value) IN ('smallint'::regtype, 'integer'::regtype, 'bigint'::regtype, 'numeric'::regtype,
                            'real'::regtype, 'double precision'::regtype) THEN
        RETURN 0;
    END IF;
    RETURN '';
END $$;
CREATE OR REPLACE FUNCTION pg_temp.datetime_value(value time) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT DATE ''1900-01-01'' + value';
CREATE OR REPLACE FUNCTION pg_temp.datetime_value(value timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT value';
CREATE OR REPLACE FUNCTION pg_temp.datetime_value(value text) RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT CAST(value AS timestamp)';
CREATE OR REPLACE FUNCTION pg_temp.number_value(value numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT value';
CREATE OR REPLACE FUNCTION pg_temp.number_value(value text) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN TRIM(value) = '''' THEN 0 ELSE CAST(value AS numeric) END'";

        private static readonly string[] MonthNames =
        {
            "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho",
            "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro"
        };

        /// <summary>Parses a T-SQL text; throws SqlServerException with the parser's errors.</summary>
        public static TSqlScript Parse(string tsql)
        {
            IList<ParseError> errors;
            var script = (TSqlScript)new TSql160Parser(false).Parse(new StringReader(tsql), out errors);
            if (errors.Count > 0)
                throw new SqlServerException(string.Format("Incorrect syntax near line {0}, column {1}: {2}",
                    errors[0].Line, errors[0].Column, errors[0].Message));
            return script;
        }

        /// <summary>Renders one statement, expression or search condition of a parsed text as PostgreSQL SQL.
        /// Every @variable reference is written as variable(name) (name with its '@'); tables holds the
        /// definitions of the tables created so far by name (with its '#').</summary>
        public static string ToPostgres(TSqlFragment fragment, Func<string, string> variable, IDictionary<string, TableDefinition> tables)
        {
            var collector = new Collector { Tables = tables };
            fragment.Accept(collector);
            return new Renderer(fragment.ScriptTokenStream, variable, collector).Render(fragment);
        }

        /// <summary>Finds the nodes that are written differently for PostgreSQL.</summary>
        private class Collector : TSqlFragmentVisitor
        {
            public readonly List<TSqlFragment> Nodes = new List<TSqlFragment>();
            /// <summary>'' literals compared with a column, and that column.</summary>
            public readonly Dictionary<TSqlFragment, ScalarExpression> EmptyStrings = new Dictionary<TSqlFragment, ScalarExpression>();
            /// <summary>Columns compared with an integer literal.</summary>
            public readonly HashSet<TSqlFragment> NumberColumns = new HashSet<TSqlFragment>();
            /// <summary>The definitions of the tables the batch created so far, by name.</summary>
            public IDictionary<string, TableDefinition> Tables;

            public override void Visit(QuerySpecification node)
            {
                if (node.TopRowFilter != null)
                    Nodes.Add(node);
            }

            public override void Visit(DeleteSpecification node)
            {
                if (node.TopRowFilter != null)
                    Nodes.Add(node);
            }

            public override void Visit(TopRowFilter node) { Nodes.Add(node); }

            public override void Visit(ConvertCall node) { Nodes.Add(node); }

            public override void Visit(CastCall node)
            {
                if (IsDateTime(node.DataType))
                    Nodes.Add(node);
            }

            /// <summary>INSERT INTO t [(columns)] SELECT ...: the select-list items going into datetime columns
            /// (without a column list, every column but the identity, as SQL Server fills them).</summary>
            public override void Visit(InsertSpecification node)
            {
                var target = node.Target as NamedTableReference;
                var source = node.InsertSource as SelectInsertSource;
                var query = source == null ? null : source.Select as QuerySpecification;
                TableDefinition table;
                if (target == null || query == null || !Tables.TryGetValue(target.SchemaObject.BaseIdentifier.Value, out table))
                    return;
                List<ColumnDefinition> columns = node.Columns.Count == 0
                    ? table.ColumnDefinitions.Where(column => column.IdentityOptions == null).ToList()
                    : node.Columns.Select(column => table.ColumnDefinitions.First(definition => definition.ColumnIdentifier.Value.Equals(
                        column.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase))).ToList();
                for (int i = 0; i < columns.Count && i < query.SelectElements.Count; i++)
                    if (IsDateTime(columns[i].DataType) && query.SelectElements[i] is SelectScalarExpression)
                        Nodes.Add(query.SelectElements[i]);
            }

            public override void Visit(SqlDataTypeReference node)
            {
                if (node.SqlDataTypeOption == SqlDataTypeOption.DateTime
                    || (node.SqlDataTypeOption == SqlDataTypeOption.VarChar && node.Parameters.Count == 1 && node.Parameters[0] is MaxLiteral))
                    Nodes.Add(node);
            }

            public override void Visit(IdentityOptions node) { Nodes.Add(node); }

            public override void Visit(FunctionCall node)
            {
                switch (node.FunctionName.Value.ToUpperInvariant())
                {
                    case "ISNULL":
                    case "DATEPART":
                    case "YEAR":
                    case "MONTH":
                    case "DATEADD":
                    case "DATENAME":
                    case "LEN":
                        Nodes.Add(node);
                        break;
                    case "OBJECT_ID":
                        if (TempTableName(node) != null)
                            Nodes.Add(node);
                        break;
                }
            }

            public override void Visit(BinaryExpression node)
            {
                if (IsConcatenation(node))
                    Nodes.Add(node);
            }

            public override void Visit(SelectScalarExpression node)
            {
                if (node.ColumnName != null && node.ColumnName.ValueExpression is StringLiteral)
                    Nodes.Add(node.ColumnName);
            }

            public override void Visit(CreateTableStatement node)
            {
                if (node.SchemaObjectName.BaseIdentifier.Value.StartsWith("#"))
                    Nodes.Add(node);
            }

            public override void Visit(BooleanComparisonExpression node)
            {
                EmptyStringComparedWith(node.FirstExpression, node.SecondExpression);
                EmptyStringComparedWith(node.SecondExpression, node.FirstExpression);
                IntegerComparedWith(node.FirstExpression, node.SecondExpression);
                IntegerComparedWith(node.SecondExpression, node.FirstExpression);
            }

            private void IntegerComparedWith(ScalarExpression literal, ScalarExpression other)
            {
                if (literal is IntegerLiteral && other is ColumnReferenceExpression)
                {
                    Nodes.Add(other);
                    NumberColumns.Add(other);
                }
            }

            public override void Visit(BooleanTernaryExpression node)
            {
                EmptyStringComparedWith(node.SecondExpression, node.FirstExpression);
                EmptyStringComparedWith(node.ThirdExpression, node.FirstExpression);
            }

            public override void Visit(LikePredicate node)
            {
                if (node.SecondExpression is IntegerLiteral)
                    Nodes.Add(node);
            }

            private void EmptyStringComparedWith(ScalarExpression literal, ScalarExpression other)
            {
                if (literal is StringLiteral && ((StringLiteral)literal).Value == "" && other is ColumnReferenceExpression)
                {
                    Nodes.Add(literal);
                    EmptyStrings[literal] = other;
                }
            }
        }

        /// <summary>"+" is string concatenation when one side is a string: a literal, a CONVERT/CAST
        /// to a character type, or another concatenation.</summary>
        private static bool IsConcatenation(ScalarExpression expression)
        {
            var binary = expression as BinaryExpression;
            if (binary == null || binary.BinaryExpressionType != BinaryExpressionType.Add)
                return false;
            return IsString(binary.FirstExpression) || IsString(binary.SecondExpression);
        }

        private static bool IsString(ScalarExpression expression)
        {
            if (expression is StringLiteral)
                return true;
            if (expression is ParenthesisExpression)
                return IsString(((ParenthesisExpression)expression).Expression);
            DataTypeReference type = expression is ConvertCall ? ((ConvertCall)expression).DataType
                : expression is CastCall ? ((CastCall)expression).DataType : null;
            var sqlType = type as SqlDataTypeReference;
            if (sqlType != null)
                return sqlType.SqlDataTypeOption == SqlDataTypeOption.VarChar || sqlType.SqlDataTypeOption == SqlDataTypeOption.Char
                    || sqlType.SqlDataTypeOption == SqlDataTypeOption.NVarChar || sqlType.SqlDataTypeOption == SqlDataTypeOption.NChar;
            return IsConcatenation(expression);
        }

        private static bool IsDateTime(DataTypeReference type)
        {
            return type is SqlDataTypeReference && ((SqlDataTypeReference)type).SqlDataTypeOption == SqlDataTypeOption.DateTime;
        }

        /// <summary>"t" for OBJECT_ID('tempdb..#t'); null for any other call.</summary>
        private static string TempTableName(FunctionCall call)
        {
            var name = call.Parameters.Count == 1 ? call.Parameters[0] as StringLiteral : null;
            if (name == null || !name.Value.StartsWith("tempdb..#", StringComparison.OrdinalIgnoreCase))
                return null;
            return name.Value.Substring("tempdb..#".Length);
        }

        private class Renderer
        {
            private readonly IList<TSqlParserToken> tokens;
            private readonly Func<string, string> variable;
            private readonly Collector collector;
            private readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();

            public Renderer(IList<TSqlParserToken> tokens, Func<string, string> variable, Collector collector)
            {
                this.tokens = tokens;
                this.variable = variable;
                this.collector = collector;
            }

            public string Render(TSqlFragment fragment)
            {
                return Range(fragment.FirstTokenIndex, fragment.LastTokenIndex);
            }

            /// <summary>Writes tokens first..last; where a node to rewrite starts (outermost first), writes its rewrite instead.</summary>
            private string Range(int first, int last)
            {
                var text = new StringBuilder();
                for (int i = first; i <= last; i++)
                {
                    TSqlFragment node = collector.Nodes
                        .Where(n => n.FirstTokenIndex == i && n.LastTokenIndex <= last && !active.Contains(n))
                        .OrderByDescending(n => n.LastTokenIndex).FirstOrDefault();
                    if (node == null && i < last && tokens[i + 1].TokenType == TSqlTokenType.Dot &&
                        string.Equals(tokens[i].Text, "dbo", StringComparison.OrdinalIgnoreCase))
                    {
                        i++; // dbo.T: SQL Server's default schema; the tables live in PostgreSQL's search path
                        continue;
                    }
                    if (node == null)
                    {
                        text.Append(Token(tokens[i]));
                        continue;
                    }
                    active.Add(node);
                    text.Append(Rewrite(node));
                    active.Remove(node);
                    i = node.LastTokenIndex;
                }
                return text.ToString();
            }

            private string Token(TSqlParserToken token)
            {
                if (token.TokenType == TSqlTokenType.Variable)
                    return variable(token.Text);
                if (token.TokenType == TSqlTokenType.Like)
                    return "ILIKE"; // SQL Server's default collation compares without case
                if (token.TokenType == TSqlTokenType.Identifier && token.Text.StartsWith("#"))
                    return token.Text.Substring(1);
                return token.Text;
            }

            private string Rewrite(TSqlFragment node)
            {
                ScalarExpression column;
                if (collector.EmptyStrings.TryGetValue(node, out column))
                    return "pg_temp.empty_string_as(" + Render(column) + ")";
                if (collector.NumberColumns.Contains(node))
                    return "pg_temp.number_value(" + Render(node) + ")";
                if (node is SelectScalarExpression)
                {
                    var item = (SelectScalarExpression)node;
                    return "pg_temp.datetime_value(" + Render(item.Expression) + ")" + Range(item.Expression.LastTokenIndex + 1, item.LastTokenIndex);
                }
                if (node is CastCall)
                    return "pg_temp.datetime_value(" + Render(((CastCall)node).Parameter) + ")";
                if (node is QuerySpecification)
                    return Render(node) + " LIMIT " + Render(((QuerySpecification)node).TopRowFilter.Expression);
                if (node is TopRowFilter)
                    return "";
                if (node is DeleteSpecification)
                    return Delete((DeleteSpecification)node);
                if (node is ConvertCall)
                    return Convert((ConvertCall)node);
                if (node is SqlDataTypeReference)
                    return ((SqlDataTypeReference)node).SqlDataTypeOption == SqlDataTypeOption.DateTime ? "timestamp" : "text";
                if (node is IdentityOptions)
                    return "generated by default as identity";
                if (node is FunctionCall)
                    return Function((FunctionCall)node);
                if (node is BinaryExpression)
                {
                    var binary = (BinaryExpression)node;
                    return Operand(binary.FirstExpression) + " || " + Operand(binary.SecondExpression);
                }
                if (node is IdentifierOrValueExpression)
                    return "\"" + ((StringLiteral)((IdentifierOrValueExpression)node).ValueExpression).Value.Replace("\"", "\"\"") + "\"";
                if (node is CreateTableStatement)
                    return CreateTempTable((CreateTableStatement)node);
                var like = (LikePredicate)node;
                return "CAST(" + Render(like.FirstExpression) + " AS text)"
                    + Range(like.FirstExpression.LastTokenIndex + 1, like.SecondExpression.FirstTokenIndex - 1)
                    + "'" + ((IntegerLiteral)like.SecondExpression).Value + "'";
            }

            /// <summary>DELETE TOP (n) FROM t: PostgreSQL's DELETE has no LIMIT, so the n rows are picked by ctid.</summary>
            private string Delete(DeleteSpecification delete)
            {
                string target = Render(delete.Target);
                string where = delete.WhereClause == null ? "" : " " + Render(delete.WhereClause);
                return "DELETE FROM " + target + " WHERE ctid IN (SELECT ctid FROM " + target + where
                    + " LIMIT " + Render(delete.TopRowFilter.Expression) + ")";
            }

            /// <summary>CREATE TABLE #t: the identity column goes last, because SQL Server's INSERT INTO #t
            /// SELECT/VALUES without a column list skips it, and PostgreSQL fills the leading columns and
            /// leaves the rest to their defaults. The column list is written anew (SQL Server allows a
            /// comma after the last column).</summary>
            private string CreateTempTable(CreateTableStatement create)
            {
                IEnumerable<string> columns = create.Definition.ColumnDefinitions.OrderBy(column => column.IdentityOptions != null).Select(Render)
                    .Concat(create.Definition.TableConstraints.Select(Render));
                return "CREATE TEMP TABLE " + Render(create.SchemaObjectName) + " (" + string.Join(", ", columns) + ")";
            }

            private string Convert(ConvertCall convert)
            {
                switch (convert.Style == null ? "" : Render(convert.Style).Trim())
                {
                    case "103":
                        return "to_char(" + Render(convert.Parameter) + ", 'DD/MM/YYYY')";
                    case "108":
                        return "to_char(" + Render(convert.Parameter) + ", 'HH24:MI:SS')";
                    default: // no style, or 113 (dd mon yyyy hh:mi:ss:mmm), used only to make a datetime
                        if (IsDateTime(convert.DataType))
                            return "pg_temp.datetime_value(" + Render(convert.Parameter) + ")";
                        return "CAST(" + Render(convert.Parameter) + " AS " + Render(convert.DataType) + ")";
                }
            }

            private string Function(FunctionCall call)
            {
                IList<ScalarExpression> parameters = call.Parameters;
                switch (call.FunctionName.Value.ToUpperInvariant())
                {
                    case "ISNULL":
                        return "COALESCE" + Range(call.FunctionName.LastTokenIndex + 1, call.LastTokenIndex);
                    case "DATEPART":
                        return Extract(Render(parameters[0]), parameters[1]);
                    case "YEAR":
                    case "MONTH":
                        return Extract(call.FunctionName.Value, parameters[0]);
                    case "DATEADD":
                        return "(" + Render(parameters[2]) + " + (" + Render(parameters[1]) + ") * interval '1 " + Render(parameters[0]) + "')";
                    case "DATENAME": // DATENAME(MONTH, x): the month's name as SQL Server gives it in Portuguese (Brazil)
                        return "(CASE " + Extract("MONTH", parameters[1])
                            + string.Concat(MonthNames.Select((name, index) => " WHEN " + (index + 1) + " THEN '" + name + "'")) + " END)";
                    case "LEN":
                        return "length(rtrim(" + Render(parameters[0]) + "))";
                    default: // OBJECT_ID('tempdb..#t')
                        return "to_regclass('pg_temp." + TempTableName(call) + "')";
                }
            }

            /// <summary>DATEPART is an integer in SQL Server (seconds without their fraction).</summary>
            private string Extract(string part, ScalarExpression date)
            {
                return "CAST(floor(EXTRACT(" + part + " FROM " + Render(date) + ")) AS integer)";
            }

            private string Operand(ScalarExpression operand)
            {
                return operand is BinaryExpression && !IsConcatenation(operand) ? "(" + Render(operand) + ")" : Render(operand);
            }
        }
    }
}

// STAND-IN part of stubs/SqlServer (replacement for Microsoft SQL Server): runs a parsed T-SQL text,
// statement by statement, on a PostgreSQL connection, as SQL Server would run the batch.
// Variables, IF/WHILE, BEGIN...END, cursors and table variables are run here; every plain statement,
// expression and condition is rendered by TSqlTranslator and run on PostgreSQL with the variables'
// values as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>
    /// Runs a parsed T-SQL script on an open PostgreSQL connection one statement at a time. Execute
    /// dispatches on the kind of statement, and keeps variables, cursors, table variables (held as
    /// temp tables) and the row count in this object's dictionaries and fields. Every query,
    /// expression and condition is rendered through Render by TSqlTranslator, and each variable it
    /// reads becomes a numbered parameter of the command. Bind has to come before Run. Variables
    /// and cursors stay from one Run to the next, but the temp tables are dropped when each Run
    /// ends, even when it fails.
    /// </summary>
    internal class TSqlBatch
    {
        private static int tableVariableCount;

        private readonly NpgsqlConnection connection;
        private readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> tableVariables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, TableDefinition> tables = new Dictionary<string, TableDefinition>(StringComparer.OrdinalIgnoreCase);
        private DataSet result;
        private int fetchStatus = -1;
        private int rowCount;

        public TSqlBatch(NpgsqlConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>Binds @name to a value before Run (a variable typed from the value: int, decimal,
        /// DateTime, or text for anything else).</summary>
        public void Bind(string name, object value)
        {
            SqlDataTypeOption type = value is int ? SqlDataTypeOption.Int : value is decimal ? SqlDataTypeOption.Decimal
                : value is DateTime ? SqlDataTypeOption.DateTime : SqlDataTypeOption.VarChar;
            variables[name] = new Variable(type) { Value = value };
        }

        /// <summary>Rows affected by the last Run.</summary>
        public int RecordsAffected { get; private set; }

        /// <summary>Runs every statement; each result set sent to the client is one table of the result, in order.</summary>
        public DataSet Run(TSqlScript script)
        {
            result = new DataSet();
            RecordsAffected = 0;
            try
            {
                foreach (var batch in script.Batches)
                    foreach (TSqlStatement statement in batch.Statements)
                        Execute(statement);
            }
            finally
            {
                foreach (string table in tableVariables.Values)
                    NonQuery(new NpgsqlCommand("DROP TABLE IF EXISTS " + table, connection));
                tableVariables.Clear();
            }
            return result;
        }

        private void Execute(TSqlStatement statement)
        {
            var block = statement as BeginEndBlockStatement;
            var declare = statement as DeclareVariableStatement;
            var table = statement as DeclareTableVariableStatement;
            var set = statement as SetVariableStatement;
            var condition = statement as IfStatement;
            var loop = statement as WhileStatement;
            var cursor = statement as DeclareCursorStatement;
            var open = statement as OpenCursorStatement;
            var fetch = statement as FetchCursorStatement;
            var select = statement as SelectStatement;
            if (block != null)
            {
                foreach (TSqlStatement inner in block.StatementList.Statements)
                    Execute(inner);
            }
            else if (declare != null)
            {
                // A DECLARE met again (inside a loop) keeps the variable's value unless it gives one.
                foreach (DeclareVariableElement element in declare.Declarations)
                {
                    Variable variable;
                    if (!variables.TryGetValue(element.VariableName.Value, out variable))
                        variables[element.VariableName.Value] = variable = new Variable((SqlDataTypeReference)element.DataType);
                    if (element.Value != null)
                        variable.Value = variable.Convert(Evaluate(element.Value));
                }
            }
            else if (table != null)
            {
                string name = "table_variable_" + Interlocked.Increment(ref tableVariableCount);
                tableVariables[table.Body.VariableName.Value] = name;
                NonQuery(Command(table.Body.Definition, "CREATE TEMP TABLE " + name + " ({0})"));
            }
            else if (set != null)
            {
                Assign(set.Variable.Name, Evaluate(set.Expression));
                rowCount = 1;
            }
            else if (condition != null)
            {
                if (IsTrue(condition.Predicate))
                    Execute(condition.ThenStatement);
                else if (condition.ElseStatement != null)
                    Execute(condition.ElseStatement);
            }
            else if (loop != null)
            {
                while (IsTrue(loop.Predicate))
                    Execute(loop.Statement);
            }
            else if (cursor != null)
                cursors[cursor.Name.Value] = new Cursor { Select = cursor.CursorDefinition.Select };
            else if (open != null)
            {
                Cursor opened = cursors[open.Cursor.Name.Value];
                opened.Rows = Query(Command(opened.Select, "{0}")).Rows;
                opened.Position = 0;
            }
            else if (fetch != null)
            {
                Cursor fetched = cursors[fetch.Cursor.Name.Value];
                fetchStatus = fetched.Position < fetched.Rows.Count ? 0 : -1;
                if (fetchStatus == 0)
                {
                    DataRow row = fetched.Rows[fetched.Position++];
                    for (int i = 0; i < fetch.IntoVariables.Count; i++)
                        Assign(fetch.IntoVariables[i].Name, row[i]);
                }
            }
            else if (statement is CloseCursorStatement)
                cursors[((CloseCursorStatement)statement).Cursor.Name.Value].Rows = null;
            else if (statement is DeallocateCursorStatement)
                cursors.Remove(((DeallocateCursorStatement)statement).Cursor.Name.Value);
            else if (select != null && IsAssignment(select))
                AssignFromSelect((QuerySpecification)select.QueryExpression);
            else if (select != null && select.Into == null)
            {
                DataTable rows = Query(Command(statement, "{0}"));
                NameAsSqlServer(rows, statement);
                result.Tables.Add(rows);
                rowCount = rows.Rows.Count;
            }
            else
            {
                if (statement is CreateTableStatement)
                    tables[((CreateTableStatement)statement).SchemaObjectName.BaseIdentifier.Value] = ((CreateTableStatement)statement).Definition;
                rowCount = Math.Max(NonQuery(Command(statement, "{0}")), 0);
                if (statement is InsertStatement || statement is UpdateStatement || statement is DeleteStatement)
                    RecordsAffected += rowCount;
            }
        }

        private static bool IsAssignment(SelectStatement select)
        {
            var query = select.QueryExpression as QuerySpecification;
            return query != null && query.SelectElements.Count > 0 && query.SelectElements[0] is SelectSetVariable;
        }

        /// <summary>SELECT @a = x, @b = y FROM ...: the last row's values are assigned; with no row the
        /// variables keep their values.</summary>
        private void AssignFromSelect(QuerySpecification query)
        {
            var elements = query.SelectElements.Cast<SelectSetVariable>().ToList();
            var command = new NpgsqlCommand { Connection = connection };
            var text = new List<string>();
            text.Add("SELECT " + (query.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "")
                + string.Join(", ", elements.Select(element => Render(element.Expression, command))));
            foreach (TSqlFragment clause in new TSqlFragment[] { query.FromClause, query.WhereClause, query.GroupByClause, query.HavingClause, query.OrderByClause })
                if (clause != null)
                    text.Add(Render(clause, command));
            command.CommandText = string.Join(" ", text);
            DataRowCollection rows = Query(command).Rows;
            if (rows.Count > 0)
                for (int i = 0; i < elements.Count; i++)
                    Assign(elements[i].Variable.Name, rows[rows.Count - 1][i]);
            rowCount = rows.Count;
        }

        private object Evaluate(ScalarExpression expression)
        {
            return Query(Command(expression, "SELECT {0}")).Rows[0][0];
        }

        private bool IsTrue(BooleanExpression predicate)
        {
            return Convert.ToInt32(Query(Command(predicate, "SELECT CASE WHEN {0} THEN 1 ELSE 0 END")).Rows[0][0]) == 1;
        }

        private void Assign(string name, object value)
        {
            Variable variable = Declared(name);
            variable.Value = variable.Convert(value);
        }

        private Variable Declared(string name)
        {
            Variable variable;
            if (!variables.TryGetValue(name, out variable))
                throw new SqlServerException("Must declare the scalar variable \"" + name + "\".");
            return variable;
        }

        private NpgsqlCommand Command(TSqlFragment fragment, string format)
        {
            var command = new NpgsqlCommand { Connection = connection };
            command.CommandText = string.Format(format, Render(fragment, command));
            return command;
        }

        /// <summary>Renders the fragment; each variable it reads becomes a parameter of the command,
        /// each table variable the name of its temp table.</summary>
        private string Render(TSqlFragment fragment, NpgsqlCommand command)
        {
            return TSqlTranslator.ToPostgres(fragment, name =>
            {
                string table;
                if (tableVariables.TryGetValue(name, out table))
                    return table;
                var parameter = new NpgsqlParameter("p" + command.Parameters.Count, NpgsqlDbType.Integer);
                if (name.Equals("@@FETCH_STATUS", StringComparison.OrdinalIgnoreCase))
                    parameter.Value = fetchStatus;
                else if (name.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
                    parameter.Value = rowCount;
                else
                {
                    Variable variable = Declared(name);
                    parameter.NpgsqlDbType = variable.ParameterType;
                    parameter.Value = variable.Value ?? DBNull.Value;
                }
                command.Parameters.Add(parameter);
                return "@" + parameter.ParameterName;
            }, tables);
        }

        private static DataTable Query(NpgsqlCommand command)
        {
            var rows = new DataTable();
            using (command)
            using (var adapter = new NpgsqlDataAdapter(command))
                adapter.Fill(rows);
            return rows;
        }

        /// <summary>
        /// PostgreSQL folds an unquoted name to lower case; SQL Server names a result column as the
        /// statement spells it, or as its table declares it (upper case in this schema).
        /// </summary>
        private static void NameAsSqlServer(DataTable rows, TSqlFragment statement)
        {
            var spelt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = statement.FirstTokenIndex; i <= statement.LastTokenIndex; i++)
            {
                TSqlParserToken token = statement.ScriptTokenStream[i];
                if (token.TokenType == TSqlTokenType.Identifier && !spelt.ContainsKey(token.Text))
                    spelt[token.Text] = token.Text;
            }
            foreach (DataColumn column in rows.Columns)
            {
                string name;
                if (column.ColumnName == column.ColumnName.ToLowerInvariant())
                    column.ColumnName = spelt.TryGetValue(column.ColumnName, out name) ? name : column.ColumnName.ToUpperInvariant();
            }
        }

        private static int NonQuery(NpgsqlCommand command)
        {
            using (command)
                return command.ExecuteNonQuery();
        }

        private class Cursor
        {
            public SelectStatement Select;
            public DataRowCollection Rows;
            public int Position;
        }

        /// <summary>A T-SQL variable: its declared type and its value, held as SQL Server holds it.</summary>
        private class Variable
        {
            private static readonly string[] DateFormats =
            {
                "d/M/yyyy", "d/M/yyyy H:m", "d/M/yyyy H:m:s", "yyyy-M-d", "yyyy-M-d H:m:s", "yyyyMMdd"
            };

            private readonly SqlDataTypeOption type;
            private readonly int length;
            private readonly int scale;

            public Variable(SqlDataTypeOption type)
            {
                this.type = type;
                length = int.MaxValue;
            }

            public Variable(SqlDataTypeReference dataType)
            {
                type = dataType.SqlDataTypeOption;
                IList<Literal> parameters = dataType.Parameters;
                // DECLARE @v varchar (no length) is varchar(1); decimal without scale has scale 0.
                length = parameters.Count == 0 ? 1 : parameters[0] is MaxLiteral ? int.MaxValue : int.Parse(parameters[0].Value);
                scale = parameters.Count > 1 ? int.Parse(parameters[1].Value) : 0;
            }

            public object Value;

            /// <summary>Strings go as untyped text, so PostgreSQL converts them to the type of what they are
            /// compared with or stored into, as SQL Server converts a varchar.</summary>
            public NpgsqlDbType ParameterType
            {
                get
                {
                    switch (type)
                    {
                        case SqlDataTypeOption.Int: return NpgsqlDbType.Integer;
                        case SqlDataTypeOption.BigInt: return NpgsqlDbType.Bigint;
                        case SqlDataTypeOption.Decimal:
                        case SqlDataTypeOption.Numeric: return NpgsqlDbType.Numeric;
                        case SqlDataTypeOption.DateTime: return NpgsqlDbType.Timestamp;
                        case SqlDataTypeOption.Date: return NpgsqlDbType.Date;
                        case SqlDataTypeOption.Time: return NpgsqlDbType.Time;
                        default: return NpgsqlDbType.Unknown;
                    }
                }
            }

            /// <summary>Converts a value to the declared type: text to numbers ('' is 0), numbers to int by
            /// truncation, decimals rounded to the scale, text to dates day-first, text cut to the length.</summary>
            public object Convert(object value)
            {
                if (value == null || value is DBNull)
                    return null;
                string text = value as string;
                switch (type)
                {
                    case SqlDataTypeOption.Int:
                        return checked((int)Integer(value));
                    case SqlDataTypeOption.BigInt:
                        return Integer(value);
                    case SqlDataTypeOption.Decimal:
                    case SqlDataTypeOption.Numeric:
                        decimal number = text != null ? decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture)
                            : System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        return Math.Round(number, scale, MidpointRounding.AwayFromZero);
                    case SqlDataTypeOption.DateTime:
                    case SqlDataTypeOption.Date:
                        // Text becomes a date only in the DateFormats patterns, day first,
                        // whatever the session's date settings; SQL Server also takes other forms,
                        // such as month names.
                        DateTime date = text != null
                            ? DateTime.ParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None)
                            : (DateTime)value;
                        return type == SqlDataTypeOption.Date ? date.Date : date;
                    case SqlDataTypeOption.Time:
                        return text != null ? TimeSpan.Parse(text.Trim(), CultureInfo.InvariantCulture)
                            : value is DateTime ? ((DateTime)value).TimeOfDay : (TimeSpan)value;
                    case SqlDataTypeOption.Char:
                    case SqlDataTypeOption.VarChar:
                        // char(n) is not padded: SQL Server ignores trailing blanks in comparisons, PostgreSQL text does not.
                        text = text ?? System.Convert.ToString(value, CultureInfo.InvariantCulture);
                        return text.Length > length ? text.Substring(0, length) : text;
                    // A value given to a variable of any other declared type (nvarchar, bit, money
                    // and the rest) throws here, while SQL Server holds such variables.
                    default:
                        throw new SqlServerException("Variables of type " + type + " are not handled.");
                }
            }

            private static long Integer(object value)
            {
                string text = value as string;
                if (text != null)
                    return text.Trim() == "" ? 0 : long.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (value is decimal || value is double || value is float)
                    return (long)Math.Truncate(System.Convert.ToDecimal(value));
                return System.Convert.ToInt64(value);
            }
        }
    }
}

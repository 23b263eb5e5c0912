// Stand-in for the Stimulsoft report engine: data sources, their rows, columns and relations.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SqlServer;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataSource
    {
        public StiDataSource(string nameInSource, string name, string alias)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
        }

        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();
        public StiDictionary Dictionary { get; set; }
        public DataTable DataTable { get; set; }
        // The row the report's code reads through this["COLUMN"]; the engine moves it while it walks a data band.
        public DataRow CurrentRow
        {
            get { return currentRow; }
            set { currentRow = value; OnNoRow = false; }
        }
        private DataRow currentRow;

        // Set by the engine on a detail's source whose master row has no related row: it then reads no row.
        internal bool OnNoRow { get; set; }

        public event EventHandler Connecting;

        public bool IsConnected => DataTable != null;

        public int Count => DataTable == null ? 0 : DataTable.Rows.Count;

        // The index of the current row (moves CurrentRow).
        public int Position
        {
            get { return CurrentRow == null ? 0 : DataTable.Rows.IndexOf(CurrentRow); }
            set { CurrentRow = value >= 0 && value < Count ? DataTable.Rows[value] : null; }
        }

        public void First()
        {
            Position = 0;
        }

        public void Next()
        {
            if (Position < Count - 1)
                Position++;
        }

        public object this[string column] => StiDataRow.ValueOf(Row, column);

        // As StiReport.ChangeType (041's data sources call this.ChangeType).
        public object ChangeType(object value, Type conversionType, bool convertNulls) => StiReport.ChangeType(value, conversionType, convertNulls);

        public object ChangeType(object value, Type conversionType) => StiReport.ChangeType(value, conversionType, true);

        // The current row, or the first one when no band walks this source.
        public DataRow Row
        {
            get
            {
                if (CurrentRow != null || OnNoRow)
                    return CurrentRow;
                return DataTable != null && DataTable.Rows.Count > 0 ? DataTable.Rows[0] : null;
            }
        }

        protected void InvokeConnecting()
        {
            Connecting?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Connect()
        {
            InvokeConnecting();
        }

        public StiDataRow GetParentData(string relationName)
        {
            return new StiDataRow(this, Row).GetParentData(relationName);
        }
    }

    // A data source read by a SQL command (the base 065 names for its StiSqlSource).
    public class StiSqlDataSource : StiDataSource
    {
        public StiSqlDataSource(string nameInSource, string name, string alias) : base(nameInSource, name, alias) { }

        public string SqlCommand { get; set; }
    }

    public class StiSqlSource : StiSqlDataSource
    {
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand,
            bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
            : base(nameInSource, name, alias)
        {
            SqlCommand = sqlCommand;
            ConnectOnStart = connectOnStart;
            CommandTimeout = commandTimeout;
        }

        public bool ConnectOnStart { get; set; }
        public int CommandTimeout { get; set; }

        // The values of the SqlCommand's @names (the SQL this project writes for a report takes its values so).
        public List<StiDataParameter> Parameters { get; } = new List<StiDataParameter>();

        // Raises Connecting (where the reports build their SQL), then runs SqlCommand on the database named NameInSource.
        public override void Connect()
        {
            InvokeConnecting();
            var database = (Dictionary.Databases[NameInSource] ?? Dictionary.Databases.Cast<StiDatabase>().FirstOrDefault()) as StiSqlDatabase;
            if (database == null)
                throw new InvalidOperationException("No database named " + NameInSource + " for the data source " + Name);
            using (var connection = new SqlServerConnection(database.ConnectionString))
            {
                connection.Open();
                DataSet result = connection.ExecuteDataSet(SqlCommand, Parameters.ToDictionary(p => p.Name, p => p.Value));
                DataTable = result.Tables.Count > 0 ? result.Tables[0] : new DataTable(Name);
            }
            CurrentRow = null;
        }
    }

    // A value bound to an @name of a StiSqlSource's SqlCommand.
    public class StiDataParameter
    {
        public StiDataParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    // One row of a data source; the reports' ParentXRelation classes derive from it.
    public class StiDataRow
    {
        public StiDataRow(StiDataSource dataSource, DataRow row)
        {
            DataSource = dataSource;
            Row = row;
        }

        public StiDataRow(StiDataRow dataRow) : this(dataRow?.DataSource, dataRow?.Row) { }

        public StiDataSource DataSource { get; }
        public DataRow Row { get; }
        public StiDictionary Dictionary => DataSource?.Dictionary;

        public object this[string column] => ValueOf(Row, column);

        // The parent row, through the relation named relationName, of this row.
        public StiDataRow GetParentData(string relationName)
        {
            var relation = Dictionary?.Relations[relationName];
            if (relation == null || Row == null)
                return new StiDataRow(relation?.ParentSource, null);
            return new StiDataRow(relation.ParentSource, relation.ParentRowOf(Row));
        }

        internal static object ValueOf(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column))
                return null;
            return row[column];
        }
    }

    public class StiDataColumn
    {
        public StiDataColumn(string nameInSource, string name, string alias, Type type)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
            Type = type;
        }

        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }

        public override string ToString() => Alias ?? Name;
    }

    public class StiCalcDataColumn : StiDataColumn
    {
        public StiCalcDataColumn(string name, string alias, Type type) : base(name, name, alias, type) { }

    }

    public class StiDataRelation
    {
        public StiDataRelation(string nameInSource, string name, string alias, StiDataSource parentSource,
            StiDataSource childSource, string[] parentColumns, string[] childColumns)
        {
            NameInSource = nameInSource;
            Name = name;
            Alias = alias;
            ParentSource = parentSource;
            ChildSource = childSource;
            ParentColumns = parentColumns;
            ChildColumns = childColumns;
        }

        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public StiDataSource ParentSource { get; set; }
        public StiDataSource ChildSource { get; set; }
        public string[] ParentColumns { get; set; }
        public string[] ChildColumns { get; set; }

        public DataRow ParentRowOf(DataRow childRow)
        {
            if (ParentSource.DataTable == null)
                return null;
            return ParentSource.DataTable.Rows.Cast<DataRow>().FirstOrDefault(parent => Matches(parent, childRow));
        }

        public bool Matches(DataRow parentRow, DataRow childRow)
        {
            for (int i = 0; i < ParentColumns.Length; i++)
                if (!Equals(Convert.ToString(StiDataRow.ValueOf(parentRow, ParentColumns[i])),
                            Convert.ToString(StiDataRow.ValueOf(childRow, ChildColumns[i]))))
                    return false;
            return true;
        }
    }

    public class StiVariable
    {
        public StiVariable(string category, string name, string alias, Type type, string value, bool readOnly, bool requestFromUser)
        {
            Name = name;
            Alias = alias;
            Type = type;
            Value = value;
            ReadOnly = readOnly;
        }

        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }
        public string Value { get; set; }
        public bool ReadOnly { get; set; }
        // The value set through report["NAME"] when the report class has no field of that name.
        public object ValueObject { get; set; }
    }
}

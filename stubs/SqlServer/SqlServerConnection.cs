// STAND-IN: Microsoft SQL Server can't be had here. This class opens a PostgreSQL connection
// (Npgsql) from the SQL Server style values the program gives (server, database, user, password),
// sets DateStyle to 'ISO, DMY', and runs each T-SQL text the program sends through TSqlTranslator /
// TSqlBatch, so that the caller gets SQL Server's result. See README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public class SqlServerConnection : IDisposable
    {
        private readonly NpgsqlConnection connection;

        /// <summary>server may be "host", "host\instance", "host,port", "." or "(local)".</summary>
        public SqlServerConnection(string server, string database, string user, string password)
        {
            string host = server ?? "";
            int port = 5432;
            int comma = host.IndexOf(',');
            if (comma >= 0)
            {
                port = int.Parse(host.Substring(comma + 1).Trim());
                host = host.Substring(0, comma);
            }
            int backslash = host.IndexOf('\\');
            if (backslash >= 0)
                host = host.Substring(0, backslash);
            host = host.Trim();
            if (host == "" || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase))
                host = "localhost";
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = host,
                Port = port,
                Database = database,
                Username = user,
                Password = password
            };
            connection = new NpgsqlConnection(builder.ConnectionString);
        }

        /// <summary>A SQL Server connection string: Data Source / Server, Initial Catalog / Database, User ID, Password.</summary>
        public SqlServerConnection(string connectionString)
            : this(Value(connectionString, "Data Source", "Server"), Value(connectionString, "Initial Catalog", "Database"),
                   Value(connectionString, "User ID", "UID"), Value(connectionString, "Password", "PWD"))
        {
        }

        private static string Value(string connectionString, string key, string otherKey)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object value;
            if (builder.TryGetValue(key, out value) || builder.TryGetValue(otherKey, out value))
                return Convert.ToString(value);
            return null;
        }

        public ConnectionState State { get { return connection.State; } }

        public void Open()
        {
            connection.Open();
            using (var command = new NpgsqlCommand(TSqlTranslator.SessionSetup, connection))
                command.ExecuteNonQuery();
        }

        public void Close() { connection.Close(); }

        public void Dispose() { Close(); }

        /// <summary>Runs a T-SQL text (one statement or a procedural batch); each result set the
        /// batch returns to the client becomes one table, in order.</summary>
        public DataSet ExecuteDataSet(string tsql)
        {
            return new TSqlBatch(connection).Run(TSqlTranslator.Parse(tsql));
        }

        /// <summary>As ExecuteDataSet(tsql), with each @name of the text bound to its value.</summary>
        public DataSet ExecuteDataSet(string tsql, IDictionary<string, object> parameters)
        {
            var batch = new TSqlBatch(connection);
            foreach (KeyValuePair<string, object> parameter in parameters)
                batch.Bind(parameter.Key, parameter.Value);
            return batch.Run(TSqlTranslator.Parse(tsql));
        }

        /// <summary>First column of the first row of the first result set; null when there is none.</summary>
        public object ExecuteScalar(string tsql)
        {
            DataSet result = ExecuteDataSet(tsql);
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0 || result.Tables[0].Columns.Count == 0)
                return null;
            return result.Tables[0].Rows[0][0];
        }

        /// <summary>Rows affected by the text's INSERT/UPDATE/DELETE statements.</summary>
        public int ExecuteNonQuery(string tsql)
        {
            return ExecuteNonQuery(tsql, new Dictionary<string, object>());
        }

        /// <summary>As ExecuteNonQuery(tsql), with each @name of the text bound to its value.</summary>
        public int ExecuteNonQuery(string tsql, IDictionary<string, object> parameters)
        {
            var batch = new TSqlBatch(connection);
            foreach (KeyValuePair<string, object> parameter in parameters)
                batch.Bind(parameter.Key, parameter.Value);
            batch.Run(TSqlTranslator.Parse(tsql));
            return batch.RecordsAffected;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Kcms.Class;
using SqlServer;

namespace Kcms.Database
{
    /// <summary>
    /// The program's database connection. Every SQL text goes through it; a failed command does
    /// not throw: its message is kept in LastError and the call returns an empty result.
    /// </summary>
    public class DatabaseConnection
    {
        private SqlServerConnection connection;

        public string LastError { get; private set; } = "";

        public string LastSql { get; private set; } = "";

        /// <summary>The connection values as a SQL Server connection string (Data Source, Initial Catalog, User ID, Password).</summary>
        public string ConnectionString { get; private set; } = "";

        public enmDatabaseStatus Status
        {
            get
            {
                return connection != null && connection.State == ConnectionState.Open
                    ? enmDatabaseStatus.Connected : enmDatabaseStatus.Disconnected;
            }
        }

        /// <summary>Arguments: server, database, user, password, port (server is given as "server,port").</summary>
        public DatabaseConnection(string server, string database, string user, string password, string port)
        {
            Connect(server + "," + port, database, user, password);
        }

        /// <summary>Arguments: server, database, user, password.</summary>
        public DatabaseConnection(string server, string database, string user, string password)
        {
            Connect(server, database, user, password);
        }

        /// <summary>Arguments: server, database, user; the password is empty.</summary>
        public DatabaseConnection(string server, string database, string user)
        {
            Connect(server, database, user, "");
        }

        /// <summary>Reads the appSettings keys Server, Database, User and Password of the program's config file.</summary>
        public DatabaseConnection()
        {
            Connect(ConfigurationManager.AppSettings["Server"], ConfigurationManager.AppSettings["Database"],
                    ConfigurationManager.AppSettings["User"], ConfigurationManager.AppSettings["Password"]);
        }

        private void Connect(string server, string database, string user, string password)
        {
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = server;
            builder["Initial Catalog"] = database;
            builder["User ID"] = user;
            builder["Password"] = password;
            ConnectionString = builder.ConnectionString;
            try
            {
                connection = new SqlServerConnection(server, database, user, password);
                connection.Open();
            }
            catch (Exception E)
            {
                LastError = E.Message;
            }
        }

        /// <summary>First column of the first row; DBNull.Value when there is no row or the command fails.</summary>
        public object SQL(string sql)
        {
            LastSql = sql;
            try
            {
                return connection.ExecuteScalar(sql) ?? DBNull.Value;
            }
            catch (Exception E)
            {
                LastError = E.Message;
                return DBNull.Value;
            }
        }

        /// <summary>One table per result set; a DataSet with no table when the command fails.</summary>
        public DataSet AsDataset(string sql)
        {
            LastSql = sql;
            try
            {
                return connection.ExecuteDataSet(sql);
            }
            catch (Exception E)
            {
                LastError = E.Message;
                return new DataSet();
            }
        }

        /// <summary>As AsDataset(sql), with each @name of the text bound to its value.</summary>
        internal DataSet AsDataset(string sql, IDictionary<string, object> parameters)
        {
            LastSql = sql;
            try
            {
                return connection.ExecuteDataSet(sql, parameters);
            }
            catch (Exception E)
            {
                LastError = E.Message;
                return new DataSet();
            }
        }

        /// <summary>As AsDataset(sql), with the first table named tableName.</summary>
        public DataSet AsDataset(string sql, string tableName)
        {
            DataSet ds = AsDataset(sql);
            if (ds.Tables.Count > 0)
                ds.Tables[0].TableName = tableName;
            return ds;
        }

        /// <summary>Runs an INSERT, UPDATE or DELETE; false when it fails.</summary>
        public bool ToModify(string sql)
        {
            return ToModify(sql, new Dictionary<string, object>());
        }

        /// <summary>As ToModify(sql), with each @name of the text bound to its value.</summary>
        internal bool ToModify(string sql, IDictionary<string, object> parameters)
        {
            LastSql = sql;
            try
            {
                connection.ExecuteNonQuery(sql, parameters);
                return true;
            }
            catch (Exception E)
            {
                LastError = E.Message;
                return false;
            }
        }

        /// <summary>The database server's current date and time.</summary>
        public DateTime DateTimeServer()
        {
            return ConvertValue.ToDateTime(SQL("SELECT CURRENT_TIMESTAMP"));
        }

        /// <summary>
        /// The date as SQL text, without quotes: yyyy-MM-dd, yyyy-MM-dd HH:mm:ss, or for a time
        /// 1900-01-01 HH:mm:ss.
        /// </summary>
        public string getDbDateValue(enmTypeDateField type, DateTime value)
        {
            switch (type)
            {
                case enmTypeDateField.Time:
                    return "1900-01-01 " + value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case enmTypeDateField.DateTime:
                    return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                default:
                    return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A select-list item joining the parts (columns or quoted literals) with +, named alias.</summary>
        public string getFieldJoin(string[] parts, string alias)
        {
            string[] trimmed = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                trimmed[i] = parts[i].Trim();
            return string.Join(" + ", trimmed) + " AS " + alias;
        }
    }
}

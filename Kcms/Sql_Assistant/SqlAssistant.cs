using System;
using System.Collections.Generic;
using System.Globalization;
using Kcms.Database;

namespace Kcms.Sql_Assistant
{
    /// <summary>
    /// Builds an INSERT, UPDATE or DELETE on Table from the fields added, and runs it through the
    /// connection (so LastSql and LastError tell what happened). The values go as parameters:
    /// bool as 'S'/'N', dates as getDbDateValue gives them, null as NULL. Fields stay until
    /// Clear(); adding a field again replaces its value.
    /// </summary>
    public class SqlAssistant
    {
        private readonly DatabaseConnection db;
        private readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();

        public string Table { get; set; }

        public SqlAssistant()
        {
        }

        public SqlAssistant(DatabaseConnection db)
        {
            this.db = db;
        }

        public SqlAssistant(DatabaseConnection db, string table)
        {
            this.db = db;
            Table = table;
        }

        public void Clear()
        {
            fields.Clear();
        }

        public void AddField(string name, string value)
        {
            SetField(name, value);
        }

        public void AddField(string name, int value)
        {
            SetField(name, value);
        }

        public void AddField(string name, decimal value)
        {
            SetField(name, value);
        }

        public void AddField(string name, bool value)
        {
            SetField(name, value ? "S" : "N");
        }

        public void AddField(string name, char value)
        {
            SetField(name, value.ToString());
        }

        public void AddField(string name, enmTypeDateField type, DateTime value)
        {
            SetField(name, DateTime.Parse(db.getDbDateValue(type, value), CultureInfo.InvariantCulture));
        }

        private void SetField(string name, object value)
        {
            int i = fields.FindIndex(f => string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0)
                fields[i] = new KeyValuePair<string, object>(name, value);
            else
                fields.Add(new KeyValuePair<string, object>(name, value));
        }

        private Dictionary<string, object> Parameters()
        {
            var parameters = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> field in fields)
                parameters["@" + field.Key] = field.Value;
            return parameters;
        }

        public bool Insert()
        {
            List<string> names = fields.ConvertAll(f => f.Key);
            List<string> values = fields.ConvertAll(f => "@" + f.Key);
            return db.ToModify("INSERT INTO " + Table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")", Parameters());
        }

        public bool Insert(string keyColumn)
        {
            int id;
            return Insert(out id, keyColumn);
        }

        /// <summary>
        /// Inserts the row; a key column that was not added, or was added as 0, gets MAX + 1 (as
        /// dbUtils.GeneratorID). id is the key written, 0 when the insert failed.
        /// </summary>
        public bool Insert(out int id, string keyColumn)
        {
            int i = fields.FindIndex(f => string.Equals(f.Key, keyColumn, StringComparison.OrdinalIgnoreCase));
            id = i >= 0 ? Kcms.Class.ConvertValue.ToInt(fields[i].Value) : 0;
            if (id == 0)
            {
                id = new dbUtils(db).GeneratorID(Table, keyColumn);
                AddField(keyColumn, id);
            }
            if (Insert())
                return true;
            id = 0;
            return false;
        }

        /// <summary>whereClause is given whole, with its WHERE.</summary>
        public bool Update(string whereClause)
        {
            List<string> sets = fields.ConvertAll(f => f.Key + " = @" + f.Key);
            return db.ToModify("UPDATE " + Table + " SET " + string.Join(", ", sets) + " " + whereClause, Parameters());
        }

        /// <summary>whereClause is given whole, with its WHERE.</summary>
        public bool Delete(string whereClause)
        {
            return db.ToModify("DELETE FROM " + Table + " " + whereClause);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using Kcms.Database;

namespace Kcms.Sql_Assistant
{
    /// <summary>
    /// Builds an INSERT, UPDATE or DELETE on Table from the fields added, and runs it through the
    /// connection (so LastSql and LastError tell what happened). Values are written as safe SQL
    /// literals: numbers in invariant culture, text with its quotes doubled, bool as 'S'/'N',
    /// dates as getDbDateValue gives them, null as NULL. Fields stay until Clear(); adding a
    /// field again replaces its value.
    /// </summary>
    public class SqlAssistant
    {
        private readonly DatabaseConnection db;
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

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
            SetField(name, value == null ? "NULL" : "'" + value.Replace("'", "''") + "'");
        }

        public void AddField(string name, int value)
        {
            SetField(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void AddField(string name, decimal value)
        {
            SetField(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void AddField(string name, bool value)
        {
            SetField(name, value ? "'S'" : "'N'");
        }

        public void AddField(string name, char value)
        {
            AddField(name, value.ToString());
        }

        public void AddField(string name, enmTypeDateField type, DateTime value)
        {
            SetField(name, "'" + db.getDbDateValue(type, value) + "'");
        }

        private void SetField(string name, string literal)
        {
            int i = fields.FindIndex(f => string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0)
                fields[i] = new KeyValuePair<string, string>(name, literal);
            else
                fields.Add(new KeyValuePair<string, string>(name, literal));
        }

        public bool Insert()
        {
            List<string> names = fields.ConvertAll(f => f.Key);
            List<string> values = fields.ConvertAll(f => f.Value);
            return db.ToModify("INSERT INTO " + Table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")");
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
            id = i >= 0 ? Kcms.Class.ConvertValue.ToInt(fields[i].Value.Trim('\'')) : 0;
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
            List<string> sets = fields.ConvertAll(f => f.Key + " = " + f.Value);
            return db.ToModify("UPDATE " + Table + " SET " + string.Join(", ", sets) + " " + whereClause);
        }

        /// <summary>whereClause is given whole, with its WHERE.</summary>
        public bool Delete(string whereClause)
        {
            return db.ToModify("DELETE FROM " + Table + " " + whereClause);
        }
    }
}

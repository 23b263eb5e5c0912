namespace Kcms.Database
{
    public class dbUtils
    {
        private readonly DatabaseConnection db;

        public dbUtils(DatabaseConnection db)
        {
            this.db = db;
        }

        /// <summary>The text between single quotes, its quotes doubled.</summary>
        public string QuotedStr(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The next key of table.column: MAX(column) + 1, or 1 on an empty table.</summary>
        public int GeneratorID(string table, string column)
        {
            return Kcms.Class.ConvertValue.ToInt(db.SQL("SELECT MAX(" + column + ") FROM " + table)) + 1;
        }

        public int GeneratorID(string table, string column, enmTypeGenerator type)
        {
            return GeneratorID(table, column);
        }
    }
}

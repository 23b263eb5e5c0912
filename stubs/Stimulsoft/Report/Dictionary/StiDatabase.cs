// Stand-in for the Stimulsoft report engine: the databases a report's data sources read from.
namespace Stimulsoft.Report.Dictionary
{
    public class StiDatabase
    {
        public StiDatabase(string name, string alias)
        {
            Name = name;
            Alias = alias;
        }

        public string Name { get; set; }
        public string Alias { get; set; }
    }

    // A SQL Server connection string (Data Source, Initial Catalog, User ID, Password); the program replaces it with its own.
    public class StiSqlDatabase : StiDatabase
    {
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
            : base(name, alias)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }
    }
}

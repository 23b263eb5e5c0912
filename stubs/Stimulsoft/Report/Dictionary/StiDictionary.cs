// Stand-in for the Stimulsoft report engine: the report's dictionary (databases, data sources, relations, variables).
using System.Collections;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDictionary(StiReport report)
        {
            Report = report;
            DataSources = new StiDataSourcesCollection(this);
        }

        public StiReport Report { get; set; }
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();
        public StiDataSourcesCollection DataSources { get; }
        public StiDataRelationsCollection Relations { get; } = new StiDataRelationsCollection();
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        // Runs every data source's query (each raises its Connecting event first).
        public void Connect()
        {
            foreach (StiDataSource source in DataSources)
                source.Connect();
        }
    }

    // The dictionary's lists: items found by position or by name.
    public abstract class StiNamedCollection<T> : CollectionBase where T : class
    {
        protected abstract string NameOf(T item);

        public T this[int index] => (T)List[index];

        public T this[string name]
        {
            get
            {
                foreach (T item in List)
                    if (string.Equals(NameOf(item), name, System.StringComparison.OrdinalIgnoreCase))
                        return item;
                return null;
            }
        }

        public virtual void Add(T item)
        {
            List.Add(item);
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items)
                Add(item);
        }

    }

    public class StiDatabaseCollection : StiNamedCollection<StiDatabase>
    {
        protected override string NameOf(StiDatabase item) => item.Name;
    }

    public class StiDataSourcesCollection : StiNamedCollection<StiDataSource>
    {
        private readonly StiDictionary dictionary;

        public StiDataSourcesCollection(StiDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        protected override string NameOf(StiDataSource item) => item.Name;

        public override void Add(StiDataSource item)
        {
            item.Dictionary = dictionary;
            base.Add(item);
        }
    }

    public class StiDataRelationsCollection : StiNamedCollection<StiDataRelation>
    {
        /// <summary>
        /// Relations are found by NameInSource, while the other collections here match on Name.
        /// </summary>
        protected override string NameOf(StiDataRelation item) => item.NameInSource;
    }

    public class StiVariablesCollection : StiNamedCollection<StiVariable>
    {
        protected override string NameOf(StiVariable item) => item.Name;
    }

    public class StiDataColumnsCollection : StiNamedCollection<StiDataColumn>
    {
        protected override string NameOf(StiDataColumn item) => item.Name;
    }
}

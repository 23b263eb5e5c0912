using Kcms.Database;

namespace Kcms.Sql_Assistant
{
    /// <summary>Base of the business classes (bsCDMOEDA ...): Open loads a row by id, Save writes it.</summary>
    public abstract class mdlCrud
    {
        public DatabaseConnection db { get; }

        public SqlAssistant sa { get; }

        protected mdlCrud(DatabaseConnection db, SqlAssistant sa)
        {
            this.db = db;
            this.sa = sa;
        }

        public virtual void Open(int id)
        {
        }

        public virtual bool Save(enmCrud tp)
        {
            return false;
        }
    }
}

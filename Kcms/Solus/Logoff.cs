using Kcms.Database;

namespace Kcms.Solus
{
    /// <summary>Logs another user in after a logoff.</summary>
    public class Logoff : CustomLogin
    {
        public Logoff(DatabaseConnection db, dbUtils dbu) : base(db, dbu)
        {
            Text = "Logoff";
        }
    }
}

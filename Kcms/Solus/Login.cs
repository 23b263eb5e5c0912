using Kcms.Database;

namespace Kcms.Solus
{
    /// <summary>The program's first login, shown over the splash window.</summary>
    public class Login : CustomLogin
    {
        public Login(DatabaseConnection db, dbUtils dbu) : base(db, dbu)
        {
        }

        /// <summary>Shows the login over the splash; true when the user logged in.</summary>
        public bool Logar(mdlLoginSolus splash)
        {
            return ShowDialog(splash) == System.Windows.Forms.DialogResult.OK;
        }
    }
}

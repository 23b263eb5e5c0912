using System.Collections.Generic;
using System.Data;
using Kcms.Class;
using Kcms.Database;
using Kcms.Security;

namespace Kcms.Solus.bsLoginSolus
{
    /// <summary>
    /// The program's users (USR_USERS) and their rights (USR_ACCESS). A user logs in with the
    /// name and the password whose Criptografy.Crypto is stored in USER_PASSWORD; USER_ADMIN = 'S'
    /// makes an administrator. Each USR_ACCESS row grants its user the menu item or control at
    /// ACCESS_ADDRESS.
    /// </summary>
    public static class bsUsuario
    {
        /// <summary>The IDUSER of the user with this name and password; 0 when there is none.</summary>
        public static int Autenticar(DatabaseConnection db, string usuario, string senha)
        {
            DataSet ds = db.AsDataset("SELECT IDUSER, USER_PASSWORD FROM USR_USERS WHERE USER_NAME = @USER_NAME",
                                      new Dictionary<string, object> { { "@USER_NAME", usuario ?? "" } });
            if (ConvertValue.ToString("USER_PASSWORD", ds) == Criptografy.Crypto(senha ?? ""))
                return ConvertValue.ToInt("IDUSER", ds);
            return 0;
        }

        public static bool Administrador(DatabaseConnection db, int idUser)
        {
            return ConvertValue.ToBool("USER_ADMIN", db.AsDataset("SELECT USER_ADMIN FROM USR_USERS WHERE IDUSER = @IDUSER",
                                                                  new Dictionary<string, object> { { "@IDUSER", idUser } }));
        }

        /// <summary>The addresses the user has rights to.</summary>
        public static HashSet<string> Direitos(DatabaseConnection db, int idUser)
        {
            HashSet<string> direitos = new HashSet<string>();
            DataSet ds = db.AsDataset("SELECT ACCESS_ADDRESS FROM USR_ACCESS WHERE IDUSER = @IDUSER",
                                      new Dictionary<string, object> { { "@IDUSER", idUser } });
            if (ds.Tables.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                    direitos.Add(ConvertValue.ToString(row["ACCESS_ADDRESS"]));
            return direitos;
        }
    }
}

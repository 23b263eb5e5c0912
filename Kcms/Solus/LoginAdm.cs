using Kcms.Database;
using Kcms.Solus.bsLoginSolus;

namespace Kcms.Solus
{
    /// <summary>
    /// An administrator's authorisation, asked by the forms before what the user alone may not
    /// do: Show() is true when an administrator's user and password are confirmed. The current
    /// login stays as it is.
    /// </summary>
    public class LoginAdm : CustomLogin
    {
        public LoginAdm(DatabaseConnection db, dbUtils dbu) : base(db, dbu)
        {
            Text = "Autorização do administrador";
            lblLoja.Visible = false;
            cmbLoja.Visible = false;
        }

        protected override string Entrar(int idUser)
        {
            if (!bsUsuario.Administrador(db, idUser))
                return "O usuário não é administrador.";
            txtSenha.Clear();
            return "";
        }
    }
}

/*
 * Static fields hold the logged-in user's code, name and password and the store's code and
 * description, shared application-wide.
 */
namespace WELRARIO {
    public class DadosLogin
    {

        #region Propriedades Static
        public static int CodUsuario = 0;
        public static int CodLoja = 0;
        public static string Usuario = "";
        public static string Senha= "";
        public static string DescrLoja = "";
        #endregion

    }
}

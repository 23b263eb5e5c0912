using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Functions;
using Licence;

namespace Kcms.Solus
{
    /// <summary>The program's licence check.</summary>
    public static class ReleaseVersion
    {
        /// <summary>
        /// Asks the licence server to release the program for the company (store 1's CNPJ); when
        /// it does not, shows the server's message and is false.
        /// </summary>
        public static bool Release(DatabaseConnection db)
        {
            string cnpj = ConvertValue.ToString(db.SQL("SELECT CNPJ FROM EMPRESA WHERE CODLOJA = 1"));
            LicenceAnswer resposta = LicenceServer.Ask(cnpj, Utils.AppName());
            if (!resposta.Released)
                Msg.Error(resposta.Message);
            return resposta.Released;
        }
    }
}

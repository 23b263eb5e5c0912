using System.Collections.Generic;
using System.Diagnostics;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;

namespace Kcms.Solus
{
    public static class SolusApplication
    {
        /// <summary>
        /// True when the database holds what the program needs to start: store 1's company (the
        /// splash shows it), the rows of PARAM_GERAL, PARAM_FINANCEIRO and PARAM_ADMIN, and a user
        /// to log in with. Otherwise it tells what is missing and is false.
        /// </summary>
        public static bool VerificarPreRequisitoSistema(DatabaseConnection db)
        {
            string[,] requisitos =
            {
                { "SELECT COUNT(*) FROM EMPRESA WHERE CODLOJA = 1", "a empresa da loja 1 (EMPRESA)" },
                { "SELECT COUNT(*) FROM PARAM_GERAL", "os parâmetros gerais (PARAM_GERAL)" },
                { "SELECT COUNT(*) FROM PARAM_FINANCEIRO", "os parâmetros do financeiro (PARAM_FINANCEIRO)" },
                { "SELECT COUNT(*) FROM PARAM_ADMIN", "os parâmetros de administração (PARAM_ADMIN)" },
                { "SELECT COUNT(*) FROM USR_USERS", "um usuário (USR_USERS)" }
            };
            List<string> faltam = new List<string>();
            for (int i = 0; i < requisitos.GetLength(0); i++)
            {
                if (ConvertValue.ToInt(db.SQL(requisitos[i, 0])) == 0)
                    faltam.Add(requisitos[i, 1]);
            }
            if (faltam.Count == 0)
                return true;
            Msg.Error("O banco de dados não tem o que o sistema precisa para iniciar:\n- " + string.Join("\n- ", faltam));
            return false;
        }

        /// <summary>Opens the SPED site (the public digital bookkeeping system) in the browser.</summary>
        public static void AbrirBrowserLinkSped()
        {
            Process.Start("http://sped.rfb.gov.br/");
        }
    }
}

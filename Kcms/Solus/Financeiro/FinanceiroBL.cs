using System.Collections.Generic;
using Kcms.Database;

namespace Kcms.Solus.Financeiro
{
    public static class FinanceiroBL
    {
        /// <summary>
        /// Recomputes the client's balance (CDCLIENTES.SALDO): what the client still owes, the sum
        /// of its open titles to receive (STATUS AB, TIPOTRANS C). Settled, partly settled and
        /// cancelled titles no longer count.
        /// </summary>
        public static void Atualiza_Saldo_Cliente(DatabaseConnection db, int codCli)
        {
            db.ToModify("UPDATE CDCLIENTES SET SALDO = (SELECT COALESCE(SUM(VLRTITULO), 0) FROM LANC_FIN " +
                        " WHERE CODCLI = @CODCLI AND TIPOTRANS = 'C' AND STATUS = 'AB') WHERE CODCLI = @CODCLI",
                        new Dictionary<string, object> { { "@CODCLI", codCli } });
        }
    }
}

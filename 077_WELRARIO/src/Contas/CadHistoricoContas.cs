/*
 * Opens a browse list of CDHISTORICOCONTAS rows with code and description columns, and wires its
 * insert, update and consult events to handlers that each build a fresh frmCadHistoricoContas, run
 * it and dispose it.
 */
using Kcms.Class;
using Kcms.Forms;


namespace WELRARIO.Contas
{
    public class CadHistoricoContas
    {
        public static frmCadHistoricoContas S;

        /// <summary>
        /// Update and consult differ only in the prompt passed for when no row is selected; both
        /// replace the shared static S on each call.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadHistoricoContas();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }
        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadHistoricoContas();
            Global.TelaDados(ref Code, "Primeiro selecione uma registro para consultar", S);
            S.Dispose();
        }
        /// <summary>
        /// Insert needs no selected row, so Code is set from whatever Global.Run returns for the
        /// new form.
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadHistoricoContas();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register S = new Register(Global.Dados.db);
            S.AddColumn("código", "IDHISTORICOCONTAS", 90);
            S.AddColumn("Descrição", "HISTORICO", 240);
            S.SQL = "SELECT IDHISTORICOCONTAS, HISTORICO FROM CDHISTORICOCONTAS";
            S.PrimaryKey = "IDHISTORICOCONTAS";
            S.Text = "Cadastro de Histórico de Contas";
            S.OnInsert += Rg_OnInsert;
            S.OnUpdate += Rg_OnUpdate;
            S.OnToConsult += Rg_OnConsult;
            S.Show();
        }
    }
}

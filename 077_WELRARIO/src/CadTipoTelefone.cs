/*
 * Opens a grid register of phone types over CDTELEFONETIPO with two columns, keyed by
 * CODTELEFONETIPO, and connects its insert, update and consult events to frmCadTipoTelefone. Each
 * handler creates a new form for its event, passes it to Global, and disposes it when that call
 * returns. Incluir is a public copy of the insert handler that returns the code from Global.Run
 * through Code.
 */
using Kcms.Forms;

namespace WELRARIO
{
    public class CadTipoTelefone
    {
        #region Telas
        /// <summary>
        /// Each handler and Incluir assign a fresh form here, so the field refers to the most
        /// recent one.
        /// </summary>
        public static frmCadTipoTelefone S;

        static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadTipoTelefone();
            // Code comes by ref from the register, so TelaDados gets the selected row's code and
            // may replace it.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadTipoTelefone();
            Global.TelaDados(ref Code, "Primeiro selecione uma registro para consultar", S);
            S.Dispose();
        }

        static void Rg_OnInsert(out int Code)
        {
            S = new frmCadTipoTelefone();
            Code = Global.Run(S);
            S.Dispose();
        }
        #endregion
        #region Funções
        /// <summary>
        /// Builds the same insert path as Rg_OnInsert, but it can be called without a register.
        /// </summary>
        public static void Incluir(out int Code)
        {
           S = new frmCadTipoTelefone();
           Code = Global.Run(S);
           S.Dispose();        
        }

        public static void Cadastrar()
        {
            Kcms.Forms.Register Rg = new Kcms.Forms.Register(Global.Dados.db);

            Rg.AddColumn("Codigo", "CODTELEFONETIPO", 90);
            Rg.AddColumn("Descrição", "DESCRICAO", 120);

            // The SELECT lists the two fields added as columns, and PrimaryKey names the first
            // one.
            Rg.SQL = "SELECT CODTELEFONETIPO, DESCRICAO FROM CDTELEFONETIPO";

            Rg.PrimaryKey = "CODTELEFONETIPO";
            Rg.Text=" Cadastro de Tipos de Telefone";
            Rg.OnInsert += new Kcms.Forms.InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnConsult);
            Rg.Show();
        }
        #endregion
    }
}

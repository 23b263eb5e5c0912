/*
 * Lists the CDMOEDA currencies in a Register grid and opens frmCadMoeda to insert, change or
 * consult one. Cadastrar sets up the grid and attaches the three handlers. Each handler creates a
 * new form in S, runs it through Global and disposes it when the call returns.
 */
using Kcms.Forms;

namespace WELRARIO
{
    /// <summary>
    /// Registration screen for currencies. It lists CDMOEDA and opens frmCadMoeda for each action.
    /// </summary>
    public class CadMoeda
    {
        /// <summary>
        /// Holds the form of the action in progress; each handler replaces it with a new form.
        /// </summary>
        public static frmCadMoeda S;

        /// <summary>
        /// Code carries the selected row's key by ref; the message is handed to TelaDados with the
        /// form.
        /// </summary>
        static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadMoeda();
            Global.TelaDados(ref Code, "Primeiro selecione uma moeda para alterar", S);
            S.Dispose();
        }

        static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadMoeda();
            Global.TelaDados(ref Code, "Primeiro selecione uma moeda para consultar", S);
            S.Dispose();
        }

        /// <summary>
        /// Code receives the key of the new currency, so the list can select its row.
        /// </summary>
        static void Rg_OnInsert(out int Code)
        {
            S = new frmCadMoeda();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.Dados.db);

            Rg.AddColumn("Codigo", "CODMOEDA", 90);
            Rg.AddColumn("Descrição", "DESCRICAO", 240);
            Rg.AddColumn("Cifrão", "CIFRAOMOEDA", 90);
            // Shows the value right-aligned with four decimals, e.g. 5.1234.
            Rg.AddColumn("Valor", "VLRMOEDA", 120, System.Windows.Forms.HorizontalAlignment.Right, "#,##0.0000");
            Rg.AddColumn("Inativo", "INATIVO", 90);

            Rg.SQL = "SELECT CODMOEDA, DESCRICAO, CIFRAOMOEDA, VLRMOEDA, INATIVO FROM CDMOEDA";

            // The key the handlers receive as Code.
            Rg.PrimaryKey = "CODMOEDA";
            Rg.Text = "Cadastro de Moedas";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnConsult);
            Rg.Show();
        }
    }
}

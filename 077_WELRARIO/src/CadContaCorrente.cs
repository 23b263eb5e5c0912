/*
 * Shows a register grid of the CDCONTACORR rows keyed by CODCONTA and connects its insert, update
 * and consult events to handlers. Each handler creates a new mdfCadContaCorrente in the shared
 * field S, passes it to Global.TelaDados or Global.Run, then disposes it.
 */
namespace WELRARIO
{
    public class CadContaCorrente
    {
        /// <summary>
        /// Each handler replaces S and disposes it before returning, so after a call it still
        /// points to a disposed form.
        /// </summary>
        public static mdfCadContaCorrente S;

        static void Rg_OnUpdate(ref int Code)
        {
            CadContaCorrente.S = new mdfCadContaCorrente();
            // Code goes by reference, so TelaDados both receives and sets the grid's result code.
            Global.TelaDados(ref Code, "Primeiro selecione um centro de custo para alterar", S);
            CadContaCorrente.S.Dispose();
        }

        static void Rg_OnConsult(ref int Code)
        {
            S = new mdfCadContaCorrente();
            Global.TelaDados(ref Code, "Primeiro selecione um centro de custo para consultar", S);
            S.Dispose();
        }


        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadContaCorrente();
            // The value Run returns becomes the insert handler's out Code.
            Code = Global.Run(S);
            CadContaCorrente.S.Dispose();
        }

        public static void Cadastrar()
        {
            Kcms.Forms.Register Rg = new Kcms.Forms.Register(Global.Dados.db);

            Rg.AddColumn("Codigo", "CODCONTA", 90);
            Rg.AddColumn("Descição", "DESCRICAO", 120);
            Rg.AddColumn("Inativo", "INATIVO", 120);

            Rg.SQL = "SELECT CODCONTA, DESCRICAO, INATIVO FROM CDCONTACORR";
            Rg.PrimaryKey = "CODCONTA";

            Rg.Text = "Cadastro de conta corrente";

            Rg.OnInsert += new Kcms.Forms.InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnConsult);
            // The handlers are attached before Show, so they are in place when the grid opens.
            Rg.Show();
        }
    }
}

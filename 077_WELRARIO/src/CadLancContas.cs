/*
 * Opens a browse grid over LANC_CONTAS and connects its insert, update and consult events to
 * frmLancCtaCorrente. Each event builds a new form into the static field S, runs it and disposes
 * it, so once an event returns, S refers to a disposed form.
 */
using System.Windows.Forms;
using Kcms.Models;
using Kcms.Forms;

namespace WELRARIO
{
    public class CadLancContas
    {
        public  static frmLancCtaCorrente  S;        
        
        /// <summary>
        /// Update and consult both pass the selected record's Code, a prompt text and the form to
        /// Global.TelaDados.
        /// </summary>
        private static void Rg_onUpdate(ref int Code)
        {
            S = new frmLancCtaCorrente();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
           S = new frmLancCtaCorrente();
           Global.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
           S.Dispose();
        }
        
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmLancCtaCorrente();
            // Insert puts the form into the LANCCONTAS entry type before running it, and the value
            // Global.Run returns becomes the new record's Code.
            S.TipoLancto = frmLancCtaCorrente.enmTipoLancto.LANCCONTAS;
            Code = Global.Run(S);
            S.Dispose();
        }
        
        public static void Cadastrar()
        {

            Register Rg1 = new Register(Global.Dados.db);

            // Each column takes a caption, the LANC_CONTAS field it shows and a width; the field
            // names must match those selected in the SQL below.
            Rg1.AddColumn("Código", "IDLANCCONTAS", 90);
            Rg1.AddColumn("Obs", "HISTORICO", 360);
            Rg1.AddColumn("Compensado", "BAIXADO", 90);
            Rg1.AddColumn("Dt.Movto", "DTMOVTO", 120);
            Rg1.AddColumn("Tipo Trans.", "TIPOTRANS", 120);
            Rg1.AddColumn("Nr.Cheque", "NRCHEQUE", 90);
            Rg1.AddColumn("Conta", "CODCONTA", 90);
            Rg1.AddColumn("Valor", "VLRTOTAL", 120);

            Rg1.SQL = " SELECT IDLANCCONTAS, HISTORICO, BAIXADO, DTMOVTO,TIPOTRANS, NRCHEQUE, CODCONTA, VLRTOTAL FROM LANC_CONTAS";
            
            Rg1.PrimaryKey = "IDLANCCONTAS";
            Rg1.Text = "Lançamento de Contas";
            Rg1.OnInsert += new Kcms.Forms.InsertEventHandler(Rg_OnInsert);
            Rg1.OnUpdate += new Kcms.Forms.UpdateConsultEventHandler(Rg_onUpdate);
            Rg1.OnToConsult += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnConsult);
            Rg1.Show();
        }




    }
}

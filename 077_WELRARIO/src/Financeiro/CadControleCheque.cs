/*
 * Opens a register listing of third-party cheques and wires its insert, update and consult events
 * to frmControleCheque. Cadastrar sets the columns, the query and the primary key C.IDLANCCHEQUES.
 * Each handler creates a new form in the static S, runs it through a Global helper and disposes
 * it. Because items are inner-joined, a cheque without items is not listed, and a cheque with
 * several owners appears once per owner.
 */
using Kcms.Class;
using Kcms.Controls;
using Kcms.Forms;
using Kcms.Models;
using System.Windows.Forms;
using Kcms.Solus.Cliente;


namespace WELRARIO.Financeiro
{
    public class CadControleCheque
    {

        /// <summary>
        /// Assigned anew by each handler and disposed when the handler ends, so afterwards it
        /// refers to a disposed form.
        /// </summary>
        public static frmControleCheque S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmControleCheque();
            // Code goes in as the selected record and may be changed by Global.TelaDados, which
            // also receives the message text.
            Global.TelaDados(ref Code, "Primeiro Selecione o Registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmControleCheque();
            Global.TelaDados(ref Code, "Primeiro Selecione o Registro para Consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmControleCheque();
            // The code Global.Run returns is handed back as the new record's code.
            Code = Global.Run(S);
            S.Dispose();
        }



        public static void Cadastrar()
        {
            // This local S hides the static form field of the same name.
            Register S = new Register(Global.Dados.db);
            S.AddColumn("Id", "C.IDLANCCHEQUES",90);
            S.AddColumn("Agência", "C.AGENCIA",90);
            S.AddColumn("Conta", "C.CTACORRENTE",240);
            S.AddColumn("Nr. cheque", "C.NRCHEQUE",240);
            S.AddColumn("Proprietário", "CI.PROPRIETARIO", 120);
            S.AddColumn("CPF/CNPJ", "CI.CPF_CNPJ", 120);

            S.SQL = " SELECT DISTINCT C.IDLANCCHEQUES, C.AGENCIA, C.CTACORRENTE, C.NRCHEQUE,CI.PROPRIETARIO, CI.CPF_CNPJ " +
                    " FROM LANC_CHEQUES C " +
                    " INNER JOIN LANC_CHEQUES_ITEM CI ON CI.IDLANCCHEQUES  = C.IDLANCCHEQUES  " +
                    " INNER JOIN LANC_FIN F ON F.IDLANCFIN = C.IDLANCFIN ";

            S.PrimaryKey = "C.IDLANCCHEQUES";
            S.Text = "Cadastro de cheques de terceiros";
            S.OnInsert += new InsertEventHandler(Rg_OnInsert);
            S.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            S.OnToConsult += new UpdateConsultEventHandler(Rg_OnConsult);
            S.Show();
        }
    }
}

/*
 * Opens a grid register of people over the CDPESSOAS table and connects its insert, update and
 * consult events to a person edit form. Cadastrar sets up seven columns, a SELECT of the same
 * seven fields and CODPESSOA as key, then shows the register. Each event handler creates a new
 * frmCadPessoas, passes it to Global with the record code, and disposes it once that call returns.
 */
using Kcms.Forms;

namespace WELRARIO
{
    public class CadPessoas
    {
        /// <summary>
        /// All three handlers share this field, and each assigns a fresh form to it.
        /// </summary>
        public static frmCadPessoas S;

        static void Rg_OnUpdate(ref int Code )
        {
            S = new frmCadPessoas();
            // The register passes Code by ref, so TelaDados can both read and change the selected
            // record's code.
            Global.TelaDados(ref Code, "Primeiro Selecione o Registro para alterar", S);
            S.Dispose();
        }
        static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadPessoas();
            Global.TelaDados(ref Code, "Primeiro Selecione o Registro para Consultar", S);
            S.Dispose();
        }
        static void Rg_OnInsert(out int Code)
        {
            S = new frmCadPessoas();
            // An insert starts with no selected row, so Code is out and is filled from the value
            // Global.Run returns.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Kcms.Forms.Register Rg = new Kcms.Forms.Register(Global.Dados.db);

            Rg.AddColumn("Codigo", "CODPESSOA", 90);
            Rg.AddColumn("Nome", "RAZAOSOCIAL", 240);
            Rg.AddColumn("Fantasia", "FANTASIA", 240);
            Rg.AddColumn("Cpf", "CPF", 120);
            Rg.AddColumn("Cnpj", "CNPJ", 120);
            Rg.AddColumn("Observação", "OBS", 360);
            Rg.AddColumn("Inativo", "INATIVO", 90);

            Rg.SQL = "SELECT CODPESSOA, RAZAOSOCIAL, FANTASIA, CPF, CNPJ, OBS, INATIVO FROM CDPESSOAS";

            Rg.PrimaryKey = "CODPESSOA";
            Rg.Text = "Cadastro de Pessoas";
            Rg.OnInsert += new Kcms.Forms.InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.OnToConsult += new Kcms.Forms.UpdateConsultEventHandler(Rg_OnConsult);
            Rg.Show();
        }
    }
}

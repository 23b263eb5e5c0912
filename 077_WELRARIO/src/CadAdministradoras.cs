/*
 * Opens a Register listing of the CDADMINISTRADORAS table and wires its insert, update and consult
 * events to an mdfCadAdministradoras edit form. Cadastrar sets the columns, query, key and
 * caption, then shows the listing. Each handler puts a new form into the shared static S, hands it
 * to Global.TelaDados or Global.Run, and disposes it once that call returns.
 */
using Kcms.Controls;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Report;
using Kcms.Functions;
using Kcms.Help;
using Kcms.Models;
using Kcms.Solus.Data;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    public class CadAdministradoras
    {
        /// <summary>
        /// Holds the form for the handler call in progress; each handler replaces it with a new
        /// instance.
        /// </summary>
        public static mdfCadAdministradoras S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadAdministradoras();
            Global.TelaDados(ref Code, "Primeiro selecione uma administradora para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new mdfCadAdministradoras();
            Global.TelaDados(ref Code, "Primeiro selecione uma administradora para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadAdministradoras();
            // The insert handler has no incoming code, so Code comes from Global.Run's return
            // value.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register rg = new Register(Global.Dados.db);
            // Each second argument names a field selected by the SQL below, and CODADMINISTRADORA
            // is also set as the key.
            rg.AddColumn("Codigo", "CODADMINISTRADORA", 90);
            rg.AddColumn("Nome", "NOME", 270);
            rg.AddColumn("Tipo", "tipo_cartao", 90);
            rg.AddColumn("Inativo", "INATIVO", 90);

            rg.SQL = "SELECT CODADMINISTRADORA, NOME, TIPO_CARTAO, INATIVO FROM CDADMINISTRADORAS";
            rg.PrimaryKey = "CODADMINISTRADORA";
            rg.Text = "Cadastro de administradoras";

            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnConsult);
            rg.Show();
        }
    }
}

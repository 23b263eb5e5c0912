/*
 * Opens a Register listing of PEDCOMPRALMT purchase limits and wires its insert, update and
 * consult events to an mdfCadCmpLimite form. Cadastrar sets the columns, query, key and caption
 * before showing the listing. Each handler builds a fresh form in the static S, passes it to
 * Global.TelaDados, or to Global.Run for insert, and disposes it afterwards.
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
    public class CadLimite
    {
        public static mdfCadCmpLimite S;

        /// <summary>
        /// Update and consult pass a prompt text together with the form and the code received from
        /// the listing.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadCmpLimite();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new mdfCadCmpLimite();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadCmpLimite();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register rg = new Register(Global.Dados.db);
            rg.AddColumn("Codigo", "IDPEDCOMPRALMT", 90);
            rg.AddColumn("De", "DATADE", 120);
            rg.AddColumn("Até", "DATAATE", 120);
            // The limit column is right-aligned with the "#,##0.00" format, so 1234.5 shows as
            // 1,234.50 where those separators apply.
            rg.AddColumn("Limite de Compra", "VLRLIMITE", 240, System.Windows.Forms.HorizontalAlignment.Right, "#,##0.00");

            rg.SQL = "SELECT IDPEDCOMPRALMT, DATADE, DATAATE, VLRLIMITE FROM PEDCOMPRALMT";
            rg.PrimaryKey = "IDPEDCOMPRALMT";
            rg.Text = "Cadastro de limite de compra";

            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnConsult);
            rg.Show();
        }
    }
}

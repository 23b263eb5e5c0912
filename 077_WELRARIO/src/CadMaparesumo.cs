/*
 * Lists CDMAPARESUMO records in a register grid showing ID, date, PDV and ECF number, keyed by ID,
 * and wires its insert, update and consult events to the handlers here. Each handler creates a new
 * mdfMaparesumo in the shared static S, shows it through Global, then disposes it. After a handler
 * returns, S still refers to that disposed form.
 */
using System.Windows.Forms;
using Kcms.Controls;
using Kcms.Models;
using Kcms.Database;
using Kcms.Forms;
using Kcms.Security;
using Kcms.Dialog;
using Kcms.Report;

namespace WELRARIO
{
    public class CadMaparesumo
    {
        /// <summary>
        /// Cadastro de mapa resumo
        /// </summary>
        public static mdfMaparesumo S;

        private static void Rg_OnUpdate(ref int Code) //Change
        {
            S = new mdfMaparesumo();
            // The message is passed to Global.TelaDados together with Code, which it receives by
            // reference.
            Global.TelaDados(ref Code, "Primeiro selecione um mapa resumo para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code) ///Consult
        {
            S = new mdfMaparesumo();
            Global.TelaDados(ref Code, "Primeiro selecione um mapa resumo para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code) //Insert
        {            
            S = new mdfMaparesumo();
            // Code is set to the value Global.Run returns for the form, and the register receives
            // it through the out parameter.
            Code = Global.Run((mdlBaseEdit)S);
            S.Dispose();
        }

         /// <summary>
         /// Opens the mapa resumo register
         /// </summary>
        public static void Cadastrar()
        {
            Register R = new Register(Global.Dados.db);

            R.AddColumn("Codigo", "ID", 90);
            R.AddColumn("Data", "DTMAPA", 120);
            R.AddColumn("PDV", "PDV", 120);
            R.AddColumn("ECF", "NRECF", 120);            
            // The SELECT lists ID, DTMAPA, PDV and NRECF in the same order as the AddColumn calls
            // above.
            R.SQL =  "SELECT ID, DTMAPA, PDV, NRECF FROM CDMAPARESUMO";
            R.PrimaryKey = "ID";
            R.Text = "Cadastro de mapa resumo";
            R.OnInsert += Rg_OnInsert;
            R.OnUpdate += Rg_OnUpdate;
            R.OnToConsult += Rg_OnConsult;
            R.Show();
        }
    }
}

/*
 * Exposes a report entry point that stores a database connection, shares it through Global.Dados
 * and opens the report form without blocking; Relatorio is a plain holder for one entry's
 * per-period lists and total.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Models;
using Kcms.Forms;
using Kcms.LogEvents;

namespace RelatorioPlanoContas
{
    public class RelatorioPlanoContas
    {
        private DatabaseConnection dbConnect;

        /// <summary>
        /// Leaves dbConnect null and Global.Dados unchanged until DbConnect is assigned.
        /// </summary>
        public RelatorioPlanoContas() { }

        public RelatorioPlanoContas(DatabaseConnection oDbConnect)
        {
            // Global.Dados is overwritten on each construction, so the most recent connection
            // wins.
            dbConnect = oDbConnect;
            Global.Dados = oDbConnect;
        }

        public DatabaseConnection DbConnect
        {
            get { return dbConnect; }
            set { dbConnect = value; }
        }

        public void setVisible()
        {
            frmRepPlanoContas form = new frmRepPlanoContas();
            // Show returns immediately, so setVisible does not wait for the form to close.
            form.Show();
        }

    }

    class Relatorio
    {
        internal int idNo;
        internal int idPai;
        internal string descricao;
        internal string nomeExibicao;
        internal string[] data;

        internal List<string> lstPeriodo = new List<string>();
        internal List<decimal> lstValorDoPerido = new List<decimal>();
        internal List<decimal> totalNoPeriodo = new List<decimal>();

        internal decimal valorTotalNo;

        internal string tipoDC;
    }
}

/*
 * Builds a chart-of-accounts report from the filters chosen on this dialog. When the user
 * confirms, ToConfirm first runs FaltaPreencher, and only if every check passes does criaRelatorio
 * run. criaRelatorio copies the dates, the title status, the date type, the daily or monthly mode
 * and the totals-column flag into the shared Pesquisa object. It then calls realizaPesquisas and
 * opens the returned HTML in a frmBrowser window, or a fixed failure page when the result is
 * empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using System.Data.SqlClient;
using RelatorioPlanoContas;
using Kcms.Models;

namespace RelatorioPlanoContas
{
    internal partial class frmRepPlanoContas : mdlBaseDialog
    {
         #region "Definição de variáveis e objetos."

        /// <summary>
        /// One instance serves the whole life of the form, so each filter property set in
        /// criaRelatorio keeps its value between confirmations until it is overwritten.
        /// </summary>
        private Pesquisa pesq = new Pesquisa();
        private string status = "";

        #endregion

        public frmRepPlanoContas()
        {
            InitializeComponent();
        }

        #region "Método responsável por validar se os campos de filtro foram preenchidos corretamente"
        /// <summary>
        /// Método responável por validar o preenchimento dos campo
        /// </summary>
        private Boolean FaltaPreencher()
        {
            // Messages build up here, so a single warning lists every problem found.
            string poFaltaPreencher = "";
            DateTime pData1, pData2;
            pData1 = ConvertValue.ToDateTime(txtDataInicial.Value);
            pData2 = ConvertValue.ToDateTime(txtDataFinal.Value);

            if (pData2 < pData1)
            {
                // Focus moves only while no message has been recorded yet, so it lands on the
                // first control that failed.
                if (poFaltaPreencher == "")
                {
                    txtDataInicial.Select();
                }
                poFaltaPreencher = poFaltaPreencher + " - Uma data inicial válida!\n";
            }

            if (chkBx.Checked == false && chkAb.Checked == false)
            {
                if (poFaltaPreencher == "")
                {
                    chkAb.Focus();
                }
                poFaltaPreencher = poFaltaPreencher + " - Um filtro de status para o título\n(Aberto, Baixados ou Ambos;";
            }

            if (poFaltaPreencher !="")
            {
                Kcms.Dialog.Msg.Warning("Falta preencher : \n" + poFaltaPreencher);
            }

            // Returns true when at least one check failed; the caller then skips report creation.
            return poFaltaPreencher != "";
        }

        #endregion

        #region "Método responsável por criar o relatório."

        private void criaRelatorio()
        {
            DateTime dtInicial;
            DateTime dtFinal;

            dtInicial = ConvertValue.ToDateTime(txtDataInicial.Value);
            dtFinal = ConvertValue.ToDateTime(txtDataFinal.Value);

            // The report is built when the final date is on or after the initial one.
            // Equal dates, such as a single month in monthly mode, also build a report.
            if (dtFinal >= dtInicial)
            {
                // Captura a quantidade de dias do mês.
                int qtdDias = DateTime.DaysInMonth(dtFinal.Year, dtFinal.Month);

                // Define a data final.
                if (rbtDiario.Checked == true)
                {
                    // Rebuilds the final date from a day/month/year string, which carries no time
                    // of day.
                    dtFinal = ConvertValue.ToDateTime(dtFinal.Day.ToString() + "/" + dtFinal.Month.ToString() + "/" + dtFinal.Year.ToString());
                }
                else if (rbtMensal.Checked == true)
                {
                    // Moves the final date to the last day of its month. For example, a final date
                    // of 10 April gives qtdDias 30 and the string "30/4/" plus the year.
                    dtFinal = ConvertValue.ToDateTime(qtdDias.ToString() + "/" + dtFinal.Month.ToString() + "/" + dtFinal.Year.ToString());
                }
                
                // Obtém a seleção do filtro do status do título.
                if (chkAb.Checked == true && chkBx.Checked == false)
                {
                    pesq.EnmFiltrar = Pesquisa.filtraTitulo.ABERTOS;
                }
                else if (chkBx.Checked == true && chkAb.Checked == false)
                {
                    pesq.EnmFiltrar = Pesquisa.filtraTitulo.BAIXADOS;
                }
                else
                {
                    // This branch is reached when both boxes are checked, because FaltaPreencher
                    // rejects the case where both are unchecked.
                    pesq.EnmFiltrar = Pesquisa.filtraTitulo.AMBOS;
                }

                // If no radio button is checked, EnmTipoData keeps whatever value it already held.
                if (rbtDtEntrada.Checked == true)
                {
                    pesq.EnmTipoData = Pesquisa.filtraTipoData.DTENTRADA;
                }
                else if (rbtDtEmissao.Checked == true)
                {
                    pesq.EnmTipoData = Pesquisa.filtraTipoData.DTEMISSAO;
                }
                else if (rbtDtVencimento.Checked == true)
                {
                    pesq.EnmTipoData = Pesquisa.filtraTipoData.DTVENCIMENTO;
                }
                else if (rbDtPgto.Checked == true)
                {
                    pesq.EnmTipoData = Pesquisa.filtraTipoData.DTPGTO;
                }

                if (rbtDiario.Checked == true)
                {
                    pesq.EnmTipoResultado = Pesquisa.filtraTipoResultado.DIARIO;
                }
                else if (rbtMensal.Checked == true)
                {
                    pesq.EnmTipoResultado = Pesquisa.filtraTipoResultado.MENSAL;
                }

                if (chkColunaTotais.Checked == true)
                {
                    pesq.ExibeColunaTotal = true;
                }
                else
                {
                    pesq.ExibeColunaTotal = false;
                }

                String result = pesq.realizaPesquisas(dtInicial, dtFinal);

                if (result != "")
                {
                    frmBrowser brsRel = new frmBrowser(result);
                    brsRel.Show();
                }
                else
                {
                    frmBrowser brsRel = new frmBrowser("<html><head><body>Falha ao construir o relatório.<br>Por favor, tente novamente!</body></head></html>");
                    brsRel.Show();
                }
            }
        }

        #endregion

        #region "Definindo atribuições e eventos."
        private void frmRepPlanoContas_Load(object sender, EventArgs e)
        {
            // Formats one month ago as "MM/yyyy" and parses it back with the current culture, so
            // the initial date becomes the first day of the previous month.
            txtDataInicial.Value = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("MM/yyyy"));
        }

        public override void ToConfirm()
        {
            if (FaltaPreencher())
            {
            }
            else
            {
                this.criaRelatorio();
                // base.ToConfirm is reached only after the report has been created; a failed
                // validation leaves it uncalled.
                base.ToConfirm();
            }
        }
        #endregion


    }
}

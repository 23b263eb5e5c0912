/*
 * Lets the user pick a client, tick open receivable titles, split what they cost today into
 * monthly installments and write the renegotiation. Choosing a client, by the search button or by
 * leaving the code box, fills Titulos and lstTitulos side by side. Ticking a title recomputes
 * TotalRenegociado and rebuilds the installment grid, and so does the generate button, so any
 * dates or values edited in the grid are lost when either happens. ToConfirm checks the selection
 * and the grid against TotalRenegociado before Renegociar writes to LANC_FIN and RENEGOCIACAO
 * through the shared Global.Dados objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;
using Kcms.Solus.Data;
using Kcms.Solus.Financeiro;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    /// <summary>
    /// Renegotiates a client's open titles to receive. The titles ticked are closed as renegotiated
    /// (LANC_FIN.STATUS 'RN') for what settling them costs today (title plus interest, as
    /// bsLANC_FIN.CalcBaixa works it out), and that total is owed again as new open titles, one per
    /// installment. RENEGOCIACAO keeps the client and the moment; each RENEGOCIACAOITEM one title of
    /// the renegotiation with the status it took: 'RN' for a title closed, 'AB' for a new one.
    /// </summary>
    public partial class frmRenegociarTitulos : mdlBaseEdit
    {
        /// <summary>The client's open titles, in the order of lstTitulos.</summary>
        private List<bsLANC_FIN> Titulos = new List<bsLANC_FIN>();

        /// <summary>The client whose titles are listed (the code typed may have changed since).</summary>
        private int CodCliente = 0;

        /// <summary>What the ticked titles cost today; the installments must add up to it.</summary>
        private decimal TotalRenegociado = 0;

        public frmRenegociarTitulos()
        {
            InitializeComponent();
            // Six columns, in the same order as the six strings CarregaTitulos adds for each item.
            lstTitulos.AddColumn("ID", "IDLANCFIN", 60);
            lstTitulos.AddColumn("Nr. Título", "NRTITULO", 120);
            lstTitulos.AddColumn("Vencimento", "DTVENC", 90);
            lstTitulos.AddColumn("Valor", "VLRTITULO", 95, "", HorizontalAlignment.Right);
            lstTitulos.AddColumn("Juros", "VLRJUROS", 95, "", HorizontalAlignment.Right);
            lstTitulos.AddColumn("Total", "VLRPAGAR", 105, "", HorizontalAlignment.Right);
        }

        private void frmRenegociarTitulos_Load(object sender, EventArgs e)
        {
            txtNrParcelas.AsInt = 1;
            // The first due date defaults to the database server's clock, the same clock
            // Renegociar stamps the new records with.
            txtPrimVenc.AsDateTime = Global.Dados.db.DateTimeServer();
            txtCodCli.Select();
        }

        /// <summary>A code of 0 opens the search; the client's open titles are listed again.</summary>
        private void PesquisaCliente(int Cod)
        {
            // Both are blanked first, so a search that is cancelled leaves the code box and the
            // name empty before the titles are reloaded.
            txtCodCli.Text = "";
            lblRazaoSocial.Text = "";

            string sql = "SELECT CODCLI, RAZAOSOCIAL, CPF, CNPJ FROM CDCLIENTES";
            if (Cod == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "RENEGOCIACAO", "CLIENTES");
                query.Sql = sql;
                query.AddColumn("Código", "CODCLI", 90);
                query.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                query.AddColumn("CPF", "CPF", 120);
                query.AddColumn("CNPJ", "CNPJ", 120);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE CODCLI = @CODCLI", new Dictionary<string, object> { { "@CODCLI", Cod } });
                txtCodCli.AsInt = ConvertValue.ToInt("CODCLI", dados);
                lblRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", dados);
            }
            CarregaTitulos();
        }

        private void CarregaTitulos()
        {
            // Both lists are cleared and filled together because CalculaTotal and ToConfirm pair
            // item i of lstTitulos with Titulos[i]; they must keep the same length and order.
            Titulos.Clear();
            lstTitulos.Items.Clear();
            // CodCliente records which client the list belongs to; txtCodCli_Leave compares the
            // box against it to avoid reloading the same client, and Renegociar writes for this
            // client.
            CodCliente = txtCodCli.AsInt;

            // Only receivable ('C') titles that are still open ('AB') are listed, oldest due date
            // first, with the ID breaking ties so the order is stable.
            DataSet ds = Global.Dados.db.AsDataset("SELECT IDLANCFIN FROM LANC_FIN WHERE CODCLI = @CODCLI" +
                                                   " AND TIPOTRANS = 'C' AND STATUS = 'AB' ORDER BY DTVENC, IDLANCFIN",
                                                   new Dictionary<string, object> { { "@CODCLI", CodCliente } });
            if (ds.Tables.Count != 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    bsLANC_FIN titulo = new bsLANC_FIN(Global.Dados.db, Global.Dados.sa);
                    // Each title is opened by its ID, then CalcBaixa works out the interest and
                    // VlrPagar with the grace days from the financial parameters; both are shown,
                    // and VlrPagar is what gets summed.
                    titulo.Open(ConvertValue.ToInt("IDLANCFIN", i, ds));
                    titulo.CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar,
                                     Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber,
                                     bsLANC_FIN.enmTipoTrans.Receber);
                    Titulos.Add(titulo);
                    lstTitulos.AddItems(new string[] {
                        titulo.Tab.IDLANCFIN.ToString(),
                        titulo.Tab.NRTITULO,
                        titulo.Tab.DTVENC.ToString("dd/MM/yyyy"),
                        titulo.Tab.VLRTITULO.ToString("#,##0.00"),
                        titulo.Tab.VLRJUROS.ToString("#,##0.00"),
                        titulo.VlrPagar.ToString("#,##0.00")
                    });
                }
            }
            CalculaTotal();
        }

        /// <summary>Sums the ticked titles and splits the sum into the installments again.</summary>
        private void CalculaTotal()
        {
            TotalRenegociado = 0;
            for (int i = 0; i < lstTitulos.Items.Count; i++)
            {
                if (lstTitulos.Items[i].Checked)
                {
                    TotalRenegociado += Titulos[i].VlrPagar;
                }
            }
            lblTotal.Text = TotalRenegociado.ToString("#,##0.00");
            GeraParcelas();
        }

        /// <summary>
        /// One installment a month from the first due date, each the total divided by their number;
        /// the last takes what the rounding leaves. Dates and values may be changed in the grid.
        /// </summary>
        private void GeraParcelas()
        {
            dgvParcelas.Rows.Clear();
            int nrParcelas = txtNrParcelas.AsInt;
            // With no installments, or with nothing ticked, the grid is left empty, and ToConfirm
            // then refuses to go on.
            if (nrParcelas <= 0 || TotalRenegociado == 0)
                return;

            // Example: 100.00 in 3 installments gives 33.33 each, and the last is 100.00 − 2 ×
            // 33.33 = 33.34, so the rows add up exactly to the total because decimal arithmetic is
            // exact.
            decimal valor = Math.Round(TotalRenegociado / nrParcelas, 2);
            for (int i = 0; i < nrParcelas; i++)
            {
                // Each date is AddMonths from the first due date, not from the previous row, so 31
                // January gives 28 or 29 February and then 31 March.
                dgvParcelas.Rows.Add(i + 1, txtPrimVenc.AsDateTime.AddMonths(i),
                                     i < nrParcelas - 1 ? valor : TotalRenegociado - valor * (nrParcelas - 1));
            }
        }

        public override void ToConfirm()
        {
            List<bsLANC_FIN> selecionados = new List<bsLANC_FIN>();
            for (int i = 0; i < lstTitulos.Items.Count; i++)
            {
                if (lstTitulos.Items[i].Checked)
                {
                    selecionados.Add(Titulos[i]);
                }
            }
            if (selecionados.Count == 0)
            {
                Msg.Warning("Selecione os títulos a renegociar.");
                return;
            }
            if (dgvParcelas.Rows.Count == 0)
            {
                Msg.Warning("Informe as parcelas da renegociação.");
                return;
            }

            // The grid may have been edited by hand, so each row is checked and summed again. The
            // sum must equal TotalRenegociado to the cent, because decimals are compared exactly.
            decimal soma = 0;
            foreach (DataGridViewRow parcela in dgvParcelas.Rows)
            {
                if (ConvertValue.ToDateTime(parcela.Cells[colVencimento.Index].Value) == DateTime.MinValue ||
                    ConvertValue.ToDecimal(parcela.Cells[colValor.Index].Value) <= 0)
                {
                    Msg.Warning("Informe o vencimento e o valor de cada parcela.");
                    return;
                }
                soma += ConvertValue.ToDecimal(parcela.Cells[colValor.Index].Value);
            }
            if (soma != TotalRenegociado)
            {
                Msg.Warning("A soma das parcelas (" + soma.ToString("#,##0.00") + ") difere do total renegociado (" +
                            TotalRenegociado.ToString("#,##0.00") + ").");
                return;
            }

            // base.ToConfirm runs only after every write succeeds; otherwise the form stays open
            // with the user's input and shows the database's last error.
            if (Renegociar(selecionados))
            {
                base.ToConfirm();
            }
            else
            {
                Msg.Error("Não foi possível gravar a renegociação.\n" + Global.Dados.db.LastError);
            }
        }

        /// <summary>
        /// The header is written first: its key goes into the new titles' history. Then the titles
        /// ticked are closed, the new ones written, and the header saved again with all of them as
        /// its items. The client's balance is worked out again at the end.
        /// </summary>
        private bool Renegociar(List<bsLANC_FIN> selecionados)
        {
            // One server timestamp is shared by the header, the closed titles and the new titles,
            // so every record of this renegotiation carries the same date and time.
            DateTime agora = Global.Dados.db.DateTimeServer();

            bsRENEGOCIACAO renegociacao = new bsRENEGOCIACAO(Global.Dados.db, Global.Dados.sa);
            renegociacao.Tab.CODCLI = CodCliente;
            renegociacao.Tab.DHRENEGOCIACAO = agora;
            if (!renegociacao.Save(enmCrud.Insert))
                return false;

            foreach (bsLANC_FIN titulo in selecionados)
            {
                // sa is shared across the program, so it is cleared and its table set before each
                // statement; otherwise fields left from the previous title would be written again.
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "LANC_FIN";
                Global.Dados.sa.AddField("IDLANCFIN", titulo.Tab.IDLANCFIN);
                Global.Dados.sa.AddField("STATUS", "RN");
                // VLRJUROS is written back with the interest that CalcBaixa left in Tab, so the
                // closed title keeps what it cost at the moment of the renegotiation.
                Global.Dados.sa.AddField("VLRJUROS", titulo.Tab.VLRJUROS);
                Global.Dados.sa.AddField("CODUSUARIO", DadosLogin.CodUsuario);
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                if (!Global.Dados.sa.Update("WHERE IDLANCFIN = @IDLANCFIN"))
                    return false;
                renegociacao.Itens.Add(Item(titulo.Tab.IDLANCFIN, "RN"));
            }

            // The installments are paid as the first title renegotiated was (the settlement lists
            // only titles with a payment form), and share the number of the first new title:
            // L0000000042/1, /2, ...
            int codForma = ConvertValue.ToInt("CODFORMA", Global.Dados.db.AsDataset("SELECT CODFORMA FROM LANC_FIN WHERE IDLANCFIN = @IDLANCFIN",
                                                  new Dictionary<string, object> { { "@IDLANCFIN", selecionados[0].Tab.IDLANCFIN } }));
            // primeiroID is set on the first pass, before NRTITULO is built, so every installment,
            // the first one included, carries the ID of the first new title.
            int primeiroID = 0;
            for (int i = 0; i < dgvParcelas.Rows.Count; i++)
            {
                DateTime vencimento = ConvertValue.ToDateTime(dgvParcelas.Rows[i].Cells[colVencimento.Index].Value);
                decimal valor = ConvertValue.ToDecimal(dgvParcelas.Rows[i].Cells[colValor.Index].Value);
                // Each installment gets its own generated ID, and IDREF is set to that same ID.
                int newID = Global.Dados.dbu.GeneratorID("LANC_FIN", "IDLANCFIN");
                if (i == 0)
                    primeiroID = newID;

                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "LANC_FIN";
                Global.Dados.sa.AddField("IDLANCFIN", newID);
                Global.Dados.sa.AddField("IDREF", newID);
                Global.Dados.sa.AddField("IDLANCTELAS", "L");
                Global.Dados.sa.AddField("NRTITULO", "L" + primeiroID.ToString().PadLeft(10, '0') + "/" + (i + 1).ToString());
                Global.Dados.sa.AddField("NRSEQPARC", i + 1);
                Global.Dados.sa.AddField("TIPOTRANS", "C");
                Global.Dados.sa.AddField("STATUS", "AB");
                Global.Dados.sa.AddField("CODCLI", CodCliente);
                // When no payment form is found (0), CODFORMA is left out of the insert.
                if (codForma != 0)
                    Global.Dados.sa.AddField("CODFORMA", codForma);
                Global.Dados.sa.AddField("CODLOJA", DadosLogin.CodLoja);
                Global.Dados.sa.AddField("CODUSUARIO", DadosLogin.CodUsuario);
                Global.Dados.sa.AddField("HISTORICO", "Renegociação " + renegociacao.Tab.IDRENEGOCIACAO.ToString());
                Global.Dados.sa.AddField("DTENTRADA", enmTypeDateField.Date, agora);
                Global.Dados.sa.AddField("DTEMISSAO", enmTypeDateField.Date, agora);
                Global.Dados.sa.AddField("DTVENC", enmTypeDateField.Date, vencimento);
                Global.Dados.sa.AddField("DTVENC_INICIAL", enmTypeDateField.Date, vencimento);
                Global.Dados.sa.AddField("VLRINICIAL", valor);
                Global.Dados.sa.AddField("VLRTITULO", valor);
                // The new titles take the current interest rate from the financial parameters, not
                // the rate of the titles they replace.
                Global.Dados.sa.AddField("PERJUROS", Global.Dados.par.Financeiro.PercentualJuros);
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                if (!Global.Dados.sa.Insert())
                    return false;
                renegociacao.Itens.Add(Item(newID, "AB"));
            }

            // The header is saved again to write the collected items. The client's balance is
            // recalculated whatever this save returns, and by then all the title writes have
            // already succeeded.
            bool ret = renegociacao.Save(enmCrud.Update);
            FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, CodCliente);
            return ret;
        }

        private bsRENEGOCIACAOITEM Item(int idLancFin, string status)
        {
            bsRENEGOCIACAOITEM item = new bsRENEGOCIACAOITEM(Global.Dados.db, Global.Dados.sa);
            item.Tab.IDLANCFIN = idLancFin;
            item.Tab.STATUS = status;
            return item;
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            PesquisaCliente(0);
        }

        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            // Leaving the box with 0 or with the same client does nothing, so ticks and grid edits
            // survive a change of focus.
            if (txtCodCli.AsInt != 0 && txtCodCli.AsInt != CodCliente)
            {
                PesquisaCliente(txtCodCli.AsInt);
            }
        }

        private void lstTitulos_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Every tick change rebuilds the grid from scratch and discards dates or values edited
            // there.
            CalculaTotal();
        }

        private void btnGerarParcelas_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the current installment count and first due date, replacing
            // any edits made by hand.
            GeraParcelas();
        }
    }
}

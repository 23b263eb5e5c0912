using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;

namespace WELRARIO
{
    /// <summary>
    /// Gerador de Previsões: generates a forecast of monthly titles (LANC_FIN rows) to pay or to
    /// receive, one per parcel from the first due date on, shows them in ViewPrevisoes and writes
    /// them when that dialog is confirmed. The titles of one generation share IDLANCPREVISOES,
    /// which is what marks a title as a forecast (LancFin's "Previsões" filter), and each one is
    /// apportioned whole to the chosen plan of accounts.
    /// </summary>
    public partial class GeradorPrevisoes : mdlBaseEdit
    {
        public GeradorPrevisoes()
        {
            InitializeComponent();
        }

        private void GeradorPrevisoes_Load(object sender, EventArgs e)
        {
            dtPrimeiroVenc.Value = Global.Dados.db.DateTimeServer().Date;
            CarregaCombos();
            rbTipo_CheckedChanged(this, EventArgs.Empty);
        }

        private void CarregaCombos()
        {
            CarregaCombo(cmbOperFinanc, "SELECT CODOPERACAO, DESCRICAO FROM CDOPERACAOFIN WHERE INATIVO = 'N'");
            CarregaCombo(cmbFormaPgto, "SELECT CODFORMA, DESCRICAO FROM CDFORMAPGTO");
            CarregaCombo(cmbPlanoContas, "SELECT IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO FROM PLANO_CONTAS WHERE GERA_MOVTO = 'S' AND INATIVO = 'N' ORDER BY CODPLANOCONTAS");
        }

        /// <summary>Fills the combo with ItemCmb: the first column is the code, the others joined by " - " the text.</summary>
        private void CarregaCombo(ComboBox cmb, string sql)
        {
            DataSet ds = Global.Dados.db.AsDataset(sql);
            cmb.Items.Clear();
            int linhas = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            for (int i = 0; i < linhas; i++)
            {
                string[] texto = new string[ds.Tables[0].Columns.Count - 1];
                for (int c = 1; c < ds.Tables[0].Columns.Count; c++)
                {
                    texto[c - 1] = ConvertValue.ToString(ds.Tables[0].Rows[i][c]);
                }
                cmb.Items.Add(new ItemCmb(ConvertValue.ToInt(ds.Tables[0].Rows[i][0]), string.Join(" - ", texto)));
            }
            if (cmb.Items.Count != 0)
            {
                cmb.SelectedIndex = 0;
            }
        }

        private static int Codigo(ComboBox cmb)
        {
            return cmb.SelectedIndex == -1 ? 0 : ((ItemCmb)cmb.SelectedItem).Codigo;
        }

        private void rbTipo_CheckedChanged(object sender, EventArgs e)
        {
            // The party is a client for a receivable and a supplier for a payable, so a code
            // chosen for the other type no longer holds.
            lblCliForn.Text = rbReceber.Checked ? "Cliente" : "Fornecedor";
            txtCodCliForn.Text = "";
            lblRazaoSocial.Text = "";
        }

        /// <summary>Looks the party up by code; 0 opens the search. A code not found leaves both fields empty.</summary>
        private void PesquisaCliForn(int Cod)
        {
            string campo = rbReceber.Checked ? "CODCLI" : "CODFORN";
            string sql = "SELECT " + campo + ", RAZAOSOCIAL FROM " + (rbReceber.Checked ? "CDCLIENTES" : "CDFORNECEDOR");
            txtCodCliForn.Text = "";
            lblRazaoSocial.Text = "";

            if (Cod == 0)
            {
                AdvancedQuery query = new AdvancedQuery(Global.Dados.db, "FINANCEIRO", "CLIFORN");
                query.Sql = sql;
                query.AddColumn("Código", campo, 90);
                query.AddColumn("Razão Social", "RAZAOSOCIAL", 340);
                if (query.Confirmed())
                {
                    Cod = query.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                DataSet dados = Global.Dados.db.AsDataset(sql + " WHERE " + campo + " = @COD", new Dictionary<string, object> { { "@COD", Cod } });
                if (ConvertValue.ToInt(campo, dados) != 0)
                {
                    txtCodCliForn.AsInt = ConvertValue.ToInt(campo, dados);
                    lblRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", dados);
                }
            }
        }

        private void btnCliForn_Click(object sender, EventArgs e)
        {
            PesquisaCliForn(0);
        }

        private void txtCodCliForn_Leave(object sender, EventArgs e)
        {
            if (txtCodCliForn.Text.Trim() != "")
            {
                PesquisaCliForn(txtCodCliForn.AsInt);
            }
        }

        private bool FaltaPreencher()
        {
            string falta = "";
            if (lblRazaoSocial.Text == "")
                falta += "\n" + lblCliForn.Text;
            if (cmbPlanoContas.SelectedIndex == -1)
                falta += "\nPlano de Contas";
            if (txtValor.AsDecimal <= 0)
                falta += "\nValor da Parcela";
            if (txtParcelas.AsInt <= 0)
                falta += "\nNº de Parcelas";
            if (falta != "")
            {
                Msg.Warning("Informe:" + falta);
            }
            return falta != "";
        }

        /// <summary>
        /// One forecast per parcel, due monthly from the first due date (31/01 gives 28/02 or
        /// 29/02, then 31/03 ...), each of the full parcel value and numbered P + the generation's
        /// number + "/" + the parcel.
        /// </summary>
        private ArrayList GeraPrevisoes(int idPrevisoes, DateTime agora)
        {
            ArrayList previsoes = new ArrayList();
            int parcelas = txtParcelas.AsInt;
            for (int i = 1; i <= parcelas; i++)
            {
                FinancPrev p = new FinancPrev();
                p.idLancTelas = "L";
                p.CodLoja = DadosLogin.CodLoja;
                if (rbReceber.Checked)
                    p.CodCli = txtCodCliForn.AsInt;
                else
                    p.CodForn = txtCodCliForn.AsInt;
                p.CodOperacao = Codigo(cmbOperFinanc);
                p.CodForma = Codigo(cmbFormaPgto);
                p.NrSeqParc = i;
                p.NrTitulo = "P" + idPrevisoes.ToString().PadLeft(10, '0') + "/" + i.ToString();
                p.Historico = ConvertValue.ToString((txtHistorico.Text.Trim() != "" ? txtHistorico.Text.Trim() : "PREVISÃO " + lblRazaoSocial.Text)
                                                    + " - PARCELA " + i.ToString() + "/" + parcelas.ToString(), 200);
                p.TipoTrans = rbReceber.Checked ? "C" : "D";
                p.Status = "AB";
                p.DtEntrada = agora.ToString("dd/MM/yyyy");
                p.DtEmissao = agora.ToString("dd/MM/yyyy");
                p.DtVenc = dtPrimeiroVenc.Value.AddMonths(i - 1).ToString("dd/MM/yyyy");
                p.VlrTitulo = txtValor.AsDecimal;
                p.VlrInicial = txtValor.AsDecimal;
                p.VlrRestante = txtValor.AsDecimal;
                previsoes.Add(p);
            }
            return previsoes;
        }

        private static DateTime Data(string ddMMyyyy)
        {
            return DateTime.ParseExact(ddMMyyyy, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>Writes the forecast as an open title and its apportionment; IDREF is the title itself, as for a title typed in.</summary>
        private bool GravaPrevisao(FinancPrev p, int idPrevisoes, DateTime agora)
        {
            p.idLancFin = Global.Dados.dbu.GeneratorID("LANC_FIN", "IDLANCFIN", enmTypeGenerator.LastID);
            p.idRef = p.idLancFin;

            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_FIN";
            Global.Dados.sa.AddField("IDLANCFIN", p.idLancFin);
            Global.Dados.sa.AddField("IDREF", p.idRef);
            Global.Dados.sa.AddField("IDLANCTELAS", p.idLancTelas);
            Global.Dados.sa.AddField("IDLANCPREVISOES", idPrevisoes);
            Global.Dados.sa.AddField("CODLOJA", p.CodLoja);
            if (p.TipoTrans == "C")
                Global.Dados.sa.AddField("CODCLI", p.CodCli);
            else
                Global.Dados.sa.AddField("CODFORN", p.CodForn);
            if (p.CodOperacao != 0)
                Global.Dados.sa.AddField("CODOPERACAO", p.CodOperacao);
            if (p.CodForma != 0)
                Global.Dados.sa.AddField("CODFORMA", p.CodForma);
            Global.Dados.sa.AddField("NRSEQPARC", p.NrSeqParc);
            Global.Dados.sa.AddField("NRTITULO", p.NrTitulo);
            Global.Dados.sa.AddField("HISTORICO", p.Historico);
            Global.Dados.sa.AddField("TIPOTRANS", p.TipoTrans);
            Global.Dados.sa.AddField("STATUS", p.Status);
            Global.Dados.sa.AddField("DTENTRADA", enmTypeDateField.Date, Data(p.DtEntrada));
            Global.Dados.sa.AddField("DTEMISSAO", enmTypeDateField.Date, Data(p.DtEmissao));
            Global.Dados.sa.AddField("DTVENC", enmTypeDateField.Date, Data(p.DtVenc));
            Global.Dados.sa.AddField("DTVENC_INICIAL", enmTypeDateField.Date, Data(p.DtVenc));
            Global.Dados.sa.AddField("VLRTITULO", p.VlrTitulo);
            Global.Dados.sa.AddField("VLRINICIAL", p.VlrInicial);
            Global.Dados.sa.AddField("CODUSUARIO", DadosLogin.CodUsuario);
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
            if (!Global.Dados.sa.Insert())
            {
                return false;
            }

            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_FIN_RATEIOS";
            Global.Dados.sa.AddField("IDLANCFIN", p.idLancFin);
            Global.Dados.sa.AddField("IDPLANOCONTAS", Codigo(cmbPlanoContas));
            Global.Dados.sa.AddField("VLRRATEIO", p.VlrTitulo);
            return Global.Dados.sa.Insert();
        }

        /// <summary>
        /// Generates the forecasts and shows them; only when ViewPrevisoes is confirmed are they
        /// written, and the form closes with ID holding the generation's number (IDLANCPREVISOES).
        /// </summary>
        public override void ToConfirm()
        {
            if (FaltaPreencher()) return;

            DateTime agora = Global.Dados.db.DateTimeServer();
            int idPrevisoes = Global.Dados.dbu.GeneratorID("LANC_FIN", "IDLANCPREVISOES", enmTypeGenerator.LastID);
            ArrayList previsoes = GeraPrevisoes(idPrevisoes, agora);

            using (ViewPrevisoes view = new ViewPrevisoes())
            {
                view.aPrevisoes = previsoes;
                view.ShowDialog();
                if (!view.blnConfirmou)
                {
                    return;
                }
            }

            foreach (FinancPrev p in previsoes)
            {
                if (!GravaPrevisao(p, idPrevisoes, agora))
                {
                    Msg.Error("Não foi possível gravar as previsões no banco de dados");
                    return;
                }
            }
            ID.CentralObject = idPrevisoes;
            base.ToConfirm();
        }
    }
}

/*
 * Computes a monthly income statement for the month and year picked in the combo boxes and stores
 * it in ENCERRA_EXERCICIO. The nested _SQL turns a date into quoted month bounds and runs one
 * aggregate query per statement line, reading account-plan id lists from PARAM_DRE when built.
 * btnConfirmar_Click, reached by the button or F3, fills _DRE step by step behind a Progresso bar.
 * GravaDRE then inserts a row for a new month and year or updates the existing one.
 */
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Functions;
using Kcms.Models;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WELRARIO
{
    public partial class frmEncerramento : Kcms.Models.mdlBaseEdit
    {
        private ComboBox cmbMes;
        private Label label1;
        private ComboBox cmbAno;
        private Label label2;

        public frmEncerramento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer's year items are replaced by last year and this year, with this year
        /// selected. The month index is the current month minus one, so March selects index 2,
        /// "Março".
        /// </summary>
        private void frmEncerramento_Load(object sender, EventArgs e)
        {
            cmbAno.Items.Clear();
            cmbAno.Items.Add(DateTime.Now.AddYears(-1).ToString("yyyy"));
            cmbAno.Items.Add(DateTime.Now.ToString("yyyy"));
            cmbAno.SelectedIndex = 1;
            cmbMes.SelectedIndex = DateTime.Now.Month - 1;
        }

        /// <summary>
        /// The key is read from msg.WParam, not keyData. F3 runs the same path as the Confirm
        /// button and F4 cancels; other keys go to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F3:
                    this.btnConfirmar_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F4:
                    this.ToCancel();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region Eventos
        /// <summary>
        /// Shared focus handlers: entering a control paints it with the tooltip Info color, and
        /// leaving restores the Window color.
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = SystemColors.Info;
        }
        protected void LeaveGenerico(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = SystemColors.Window;
        }
        #endregion

        /// <summary>
        /// Holds the month bounds and account-plan lists and runs the queries that feed each
        /// statement line. Each query runs against Global.Dados.db, so that must be set before any
        /// call.
        /// </summary>
        private class _SQL
        {
            /// <summary>
            /// Quoted dd/MM/yyyy literals placed straight into the SQL text. Both bounds are
            /// inclusive.
            /// </summary>
            private string DtDe = "";
            private string DtAte = "";
            /// <summary>
            /// Reads the first PARAM_DRE row's id-list columns; each becomes the text inside an
            /// IN(...) clause in PesqVlrRateio.
            /// </summary>
            private class PlanoContas
            {
                public string MateriaPrima = "";
                public string Scraps = "";
                public string Fretes = "";
                public string Comissoes = "";
                public string Outros = "";
                public string DespFixas = "";
                public string DespVariaveis = "";
                public string Investimentos = "";

                public PlanoContas()
                {
                    DataSet Ds = new DataSet();
                    Ds = Global.Dados.db.AsDataset("SELECT * FROM PARAM_DRE", "SQL" );
                    MateriaPrima  = ConvertValue.ToString("IDPLNCNT_MATPRIMA", Ds);
                    Scraps  = ConvertValue.ToString("IDPLNCNT_SCRAPS", Ds);
                    Fretes  = ConvertValue.ToString("IDPLNCNT_FRETES", Ds);
                    Comissoes = ConvertValue.ToString("IDPLNCNT_COMISSOES", Ds);
                    Outros  = ConvertValue.ToString("IDPLNCNT_OUTROS", Ds);
                    DespFixas = ConvertValue.ToString("IDPLNCNT_DESPFIXAS", Ds);
                    DespVariaveis = ConvertValue.ToString("IDPLNCNT_DESPVAR", Ds);
                    Investimentos = ConvertValue.ToString("IDPLNCNT_INVESTMTOS", Ds);
                }
            }
            /// <summary>
            /// Runs the PARAM_DRE query whenever a _SQL is constructed, so each new _SQL reads the
            /// current parameters again.
            /// </summary>
            PlanoContas PlnCnt = new PlanoContas();

            /// <summary>
            /// Totals allocated (rateio) values for the given account-plan ids in the month. It
            /// adds the financial-entry allocations, filtered by due date and status not 'CA', to
            /// the account-entry allocations, filtered by movement date with ESTORNOS 'N'.
            /// </summary>
            private decimal PesqVlrRateio(string IdPlns)
            {
                try
                {
                    // A blank or whitespace-only id list skips both queries and returns 0.
                    if (IdPlns.Trim() != "")
                    {
                        return Global.Dados.db.SQL(" SELECT SUM(R.VLRRATEIO) " +
                            " FROM LANC_FIN_RATEIOS R INNER JOIN LANC_FIN L ON L.IDLANCFIN = R.IDLANCFIN " +
                            " WHERE R.IDPLANOCONTAS IN(" + IdPlns + ") " +
                            " AND L.DTVENC >= " + DtDe + " " +
                            " AND L.DTVENC <= " + DtAte + " " +
                            " AND L.STATUS  <>  'CA'").ToDecimal() +
                            Global.Dados.db.SQL(" SELECT SUM(R.VLRRATEIO) " +
                            " FROM LANC_CONTAS_RATEIOS R INNER JOIN LANC_CONTAS L ON L.IDLANCCONTAS = R.IDLANCCONTAS " +
                            " WHERE R.IDPLANOCONTAS IN(" + IdPlns + ") " +
                            " AND L.DTMOVTO >= " + DtDe + " " +
                            " AND L.DTMOVTO <= " + DtAte + " " +
                            " AND L.ESTORNOS  =  'N' ").ToDecimal();
                    }
                }
                catch (Exception E)
                {
                    // Query errors are logged and the line counts as 0, so one failing line does
                    // not stop the closing.
                    FNC.Log.Save(E);
                }
                return 0;
            }

            /// <summary>
            /// Normalises any date to its month. For 15 Feb 2024 the text "01/02/2024" gives DtDe
            /// '01/02/2024'; adding one month and subtracting one day gives DtAte '29/02/2024'.
            /// </summary>
            public _SQL(DateTime aData)
            {
                aData = ConvertValue.ToDateTime("01/" + aData.ToString("MM/yyyy"));
                DtDe = "'" + aData.ToString("dd/MM/yyyy") + "'";
                aData = aData.AddMonths(1);
                aData = aData.AddDays(-1);
                DtAte = "'" + aData.ToString("dd/MM/yyyy") + "'";
            }

            /// <summary>
            /// Sums point-of-sale totals emitted in the month, not cancelled and with CODMOVIMENTO
            /// 100.
            /// </summary>
            public decimal PDV()
            {
                return Global.Dados.db.SQL(" SELECT SUM(VLRTOTAL) " +
                    " FROM VDAPDV WHERE DTEMISSAO >= " + DtDe + " " +
                    " AND DTEMISSAO <= " + DtAte + " " +
                    " AND CANCELADO = 'N' " +
                    " AND CODMOVIMENTO = 100 ").ToDecimal();
            }
            public decimal FAT()
            {
                return 0;
            }
            /// <summary>
            /// Sums order totals emitted in the month that are not imported and not in status 'CA'.
            /// </summary>
            public decimal PED()
            {
                return Global.Dados.db.SQL(" SELECT SUM(VLRTOTAL) " +
                    " FROM PEDIDO WHERE DTEMISSAO >= " + DtDe + " " +
                    " AND DTEMISSAO <= " + DtAte + " " +
                    " AND IMPORTACAO = 'N' " +
                    " AND STATUS <> 'CA' ").ToDecimal();
            }
            /// <summary>
            /// Sums financial titles emitted in the month with TIPOTRANS 'C', IDLANCTELAS 'L' and
            /// status not 'CA'.
            /// </summary>
            public decimal FIN()
            {
                return Global.Dados.db.SQL(" SELECT SUM(VLRTITULO) FROM LANC_FIN " +
                    " WHERE DTEMISSAO >= " + DtDe + " " +
                    " AND DTEMISSAO <= " + DtAte + " " +
                    " AND TIPOTRANS = 'C' " +
                    " AND IDLANCTELAS = 'L' " +
                    " AND STATUS <> 'CA' ").ToDecimal();
            }

            /// <summary>
            /// Applies each sale's ICMS percentage to the net item total, with a null total counted
            /// as 0. An item of 200.00 in a sale at 18 percent adds 36.0000. Only items and sales
            /// that are not cancelled, with movement code 100, are included.
            /// </summary>
            public decimal ICMS()
            {
                return Global.Dados.db.SQL(" SELECT SUM(CAST(ISNULL(I.TOTALITEMLIQ,0)* V.PERCICMS /100 AS NUMERIC(15,4))) " +
                    " FROM VDAPDVITEM I INNER JOIN VDAPDV V ON I.IDVDAPDV = V.IDVDAPDV " +
                " WHERE I.CANCELADO = 'N' AND V.DTEMISSAO >= " + DtDe + " AND V.DTEMISSAO <= " + DtAte +
                " AND V.CANCELADO = 'N' AND V.CODMOVIMENTO = 100 ").ToDecimal();
            }
            public decimal IPI()
            {
                return 0;
            }
            public decimal ISS()
            {
                return 0;
            }
            public decimal PIS()
            {
                return 0;
            }
            public decimal CONFINS()
            {
                return 0;
            }

            /// <summary>
            /// The cost and expense lines below differ only in which PARAM_DRE id list they pass to
            /// PesqVlrRateio.
            /// </summary>
            public decimal MateriaPrima()
            {
                return PesqVlrRateio(PlnCnt.MateriaPrima);
            }
            public decimal Scraps()
            {
                return PesqVlrRateio(PlnCnt.Scraps);
            }
            public decimal Fretes()
            {
                return PesqVlrRateio(PlnCnt.Fretes);
            }
            public decimal Comissoes()
            {
                return PesqVlrRateio(PlnCnt.Comissoes);
            }
            public decimal Outros()
            {
                return PesqVlrRateio(PlnCnt.Outros);
            }
            public decimal DespFixas()
            {
                return PesqVlrRateio(PlnCnt.DespFixas);
            }
            public decimal DespVar()
            {
                return PesqVlrRateio(PlnCnt.DespVariaveis);
            }
            public decimal Investimentos()
            {
                return PesqVlrRateio(PlnCnt.Investimentos);
            }
            public decimal ImpostoRenda()
            {
                return 0;
            }
        }

        /// <summary>
        /// Gross revenue; Total adds the four sources with no deductions.
        /// </summary>
        class _ReceitaBruta
        {
            public decimal Pdv = 0;
            public decimal Pedido = 0;
            public decimal Faturamento = 0;
            public decimal Financeiro = 0;

            public decimal Total()
            {
                return Pdv + Pedido + Faturamento + Financeiro;
            }
        }

        /// <summary>
        /// Sales taxes; Total is the plain sum of the five fields.
        /// </summary>
        class _ImpostoVenda
        {
            public decimal ICMS = 0;
            public decimal IPI = 0;
            public decimal ISS = 0;
            public decimal PIS = 0;
            public decimal Confins = 0;

            public decimal Total()
            {
                return ICMS + IPI + ISS + PIS + Confins;
            }
        }

        /// <summary>
        /// Cost of goods sold; Total is the plain sum of the five cost fields.
        /// </summary>
        class _CusProdVendido
        {
            public decimal MateriaPrima = 0;
            public decimal Scraps = 0;
            public decimal Fretes = 0;
            public decimal Comissoes = 0;
            public decimal Outros = 0;

            public decimal Total()
            {
                return MateriaPrima + Scraps + Fretes + Comissoes + Outros;
            }
        }

        /// <summary>
        /// Statement values: the stored fields are filled by btnConfirmar_Click and the methods
        /// derive the rest on each call. Revenue 1000, sales taxes 100, costs 300 and expenses 200
        /// give net revenue 900, margin 600 and profit before income tax 400.
        /// </summary>
        class _DRE
        {
            public _ReceitaBruta ReceitaBruta = new _ReceitaBruta();
            public _ImpostoVenda ImpostoVenda = new _ImpostoVenda();
            public _CusProdVendido CusProdVendido = new _CusProdVendido();
            /// <summary>
            /// Net revenue subtracts only sales taxes; gross margin below starts from it, so sales
            /// taxes reduce the margin and the profits.
            /// </summary>
            public decimal ReceitaLiquida()
            {
                return ReceitaBruta.Total() - ImpostoVenda.Total();
            }
            public decimal MargemBruta()
            {
                return ReceitaLiquida() - CusProdVendido.Total();
            }
            public decimal DespesasFixas = 0;
            public decimal DespesasVariaveis = 0;
            public decimal Investimentos = 0;
            /// <summary>
            /// Fixed and variable expenses and investments are all deducted from the gross margin.
            /// </summary>
            public decimal LucroAntesIR()
            {
                return MargemBruta() - (DespesasFixas + DespesasVariaveis + Investimentos);
            }
            public decimal ImpostoRenda = 0;
            public decimal LucroAposIR()
            {
                return LucroAntesIR() - ImpostoRenda;
            }
        }


        /// <summary>
        /// Built for the current month when the form is created, which already queries PARAM_DRE;
        /// btnConfirmar_Click replaces it with the chosen month.
        /// </summary>
        private _SQL SQL = new _SQL(DateTime.Now);
        /// <summary>
        /// Kept for the form's lifetime, so each confirmation overwrites every field before saving.
        /// </summary>
        private _DRE DRE = new _DRE();


        /// <summary>
        /// Writes every component and derived result, plus month, year and server date, to
        /// ENCERRA_EXERCICIO, one row per month and year. The shared SqlAssistant is cleared first
        /// so fields from an earlier use are not carried over.
        /// </summary>
        private void GravaDRE()
        {
            // The emission date comes from the database server's clock, not the local machine.
            DateTime DataDB = Global.Dados.db.DateTimeServer();

            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "ENCERRA_EXERCICIO";
            Global.Dados.sa.AddField("RECEITA_BRUTA", DRE.ReceitaBruta.Total());
            Global.Dados.sa.AddField("RB_PDV", DRE.ReceitaBruta.Pdv);
            Global.Dados.sa.AddField("RB_FATURAMENTO", DRE.ReceitaBruta.Faturamento);
            Global.Dados.sa.AddField("RB_PEDIDO", DRE.ReceitaBruta.Pedido);
            Global.Dados.sa.AddField("RB_FINANCEIRO", DRE.ReceitaBruta.Financeiro);
            Global.Dados.sa.AddField("IMPOSTO_VENDA", DRE.ImpostoVenda.Total());
            Global.Dados.sa.AddField("IV_ICMS", DRE.ImpostoVenda.ICMS);
            Global.Dados.sa.AddField("IV_IPI", DRE.ImpostoVenda.IPI);
            Global.Dados.sa.AddField("IV_ISS", DRE.ImpostoVenda.ISS);
            Global.Dados.sa.AddField("IV_PIS", DRE.ImpostoVenda.PIS);
            Global.Dados.sa.AddField("IV_CONFINS", DRE.ImpostoVenda.Confins);
            Global.Dados.sa.AddField("RECEITA_LIQUIDA", DRE.ReceitaLiquida());
            Global.Dados.sa.AddField("CUSTO_PRODUTO", DRE.CusProdVendido.Total());
            Global.Dados.sa.AddField("CP_MATERIA_PRIMA", DRE.CusProdVendido.MateriaPrima);
            Global.Dados.sa.AddField("CP_SCRAPS", DRE.CusProdVendido.Scraps);
            Global.Dados.sa.AddField("CP_FRETES", DRE.CusProdVendido.Fretes);
            Global.Dados.sa.AddField("CP_COMISSOES", DRE.CusProdVendido.Comissoes);
            Global.Dados.sa.AddField("CP_OUTROS", DRE.CusProdVendido.Outros);
            Global.Dados.sa.AddField("MARGEM_BRUTA", DRE.MargemBruta());
            Global.Dados.sa.AddField("DESPESAS_FIXAS", DRE.DespesasFixas);
            Global.Dados.sa.AddField("DESPESAS_VARIAVEIS", DRE.DespesasVariaveis);
            Global.Dados.sa.AddField("INVESTIMENTOS", DRE.Investimentos);
            Global.Dados.sa.AddField("LUCRO_ANTES_IR", DRE.LucroAntesIR());
            Global.Dados.sa.AddField("IMPOSTO_RENDA", DRE.ImpostoRenda);
            Global.Dados.sa.AddField("LUCRO_APOS_IR", DRE.LucroAposIR());
            // Month is saved as 1 to 12, from the zero-based combo index.
            Global.Dados.sa.AddField("MES", cmbMes.SelectedIndex + 1);
            Global.Dados.sa.AddField("ANO", cmbAno.Text);
            Global.Dados.sa.AddField("DTEMISSAO", Kcms.Database.enmTypeDateField.YMD, DataDB);

            // The same month/year filter is used to test for an existing row and to target the
            // update, so a repeated closing replaces that month's row.
            string sFiltro = " WHERE MES = " + (cmbMes.SelectedIndex + 1).ToString() + " AND ANO = " + cmbAno.Text;

            bool Ok = false;
            if (Global.Dados.db.SQL("SELECT COUNT(ID) FROM ENCERRA_EXERCICIO " + sFiltro).ToInt() == 0)
            {
                Ok = Global.Dados.sa.Insert("ID");
            }
            else
            {
                Ok = Global.Dados.sa.Update(sFiltro);
            }

            

            // On failure the last SQL executed is logged to help trace which statement failed.
            if (!Ok)
            {
                Msg.Information("Não foi possivel gravar os dados!");
                FNC.Log.Save("Erro ao executar o SQL : " + Global.Dados.db.LastSql);
            }
            else
            {
                Msg.Information("Processo concluido com sucesso");
            }
        }



        /// <summary>
        /// Recomputes and saves the statement for the selected month. The steps must finish before
        /// GravaDRE, since its derived values read every field of DRE.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Rebuilds the bounds from "01/MM/yyyy", with the month zero-padded, so index 2 with
            // year 2024 gives "01/03/2024".
            SQL = new _SQL(ConvertValue.ToDateTime("01/" + (cmbMes.SelectedIndex + 1).ToString("00") + "/" + cmbAno.Text));
            Progresso form = new Progresso();
            // Eighteen steps follow, one per statement field, each adding 1 to the bar, so Maximum
            // must match their count.
            form.pbPercent.Maximum = 18;
            form.Show();
            // Shown and repainted before the queries, which run on the UI thread.
            form.Update();

            // Revenue sources are filled first.
            DRE.ReceitaBruta.Pdv = SQL.PDV();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ReceitaBruta.Faturamento = SQL.FAT();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ReceitaBruta.Pedido = SQL.PED();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ReceitaBruta.Financeiro = SQL.FIN();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();

            // Sales taxes next.
            DRE.ImpostoVenda.ICMS = SQL.ICMS();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ImpostoVenda.IPI = SQL.IPI();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ImpostoVenda.ISS = SQL.ISS();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ImpostoVenda.PIS = SQL.PIS();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.ImpostoVenda.Confins = SQL.CONFINS();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();

            // Cost-of-goods lines, each a rateio sum over its PARAM_DRE ids.
            DRE.CusProdVendido.MateriaPrima = SQL.MateriaPrima();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.CusProdVendido.Scraps = SQL.Scraps();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.CusProdVendido.Fretes = SQL.Fretes();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.CusProdVendido.Comissoes = SQL.Comissoes();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.CusProdVendido.Outros = SQL.Outros();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();

            // Expense and investment lines, also rateio sums.
            DRE.DespesasFixas = SQL.DespFixas();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.DespesasVariaveis = SQL.DespVar();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();
            DRE.Investimentos = SQL.Investimentos();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();

            DRE.ImpostoRenda = SQL.ImpostoRenda();
            form.pbPercent.Value += 1;
            form.pbPercent.Update();



            // Saves and shows the result message while the progress form is still open; it is
            // disposed only afterwards.
            GravaDRE();
            form.Dispose();
        }
    }
}

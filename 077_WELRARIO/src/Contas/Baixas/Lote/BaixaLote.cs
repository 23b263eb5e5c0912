/*
 * Settles many open titles to pay or receive in one step. The search picks open titles of the
 * chosen type due in the period, and bsLANC_FIN works out each one's amount as of the payment
 * date. The list, Titulos and the total are kept in step by the check events. On confirm,
 * ToConfirm checks the account, payment form and total, settles each ticked title through
 * BaixaTitulo, reports the counts and searches again. Each title's movement, settlement, postings
 * and balances are written before the next title starts, and all share the Global.Dados.sa
 * statement.
 */
namespace WELRARIO.Contas.Baixas.Lote
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Kcms.Models;
    using Kcms.Forms;
    using Kcms.Class;
    using Kcms.Dialog;
    using Kcms.Database;
    using Kcms.Solus.Data;

    /// <summary>
    /// Baixa em Lote: lists the open titles to pay or to receive due in a period, each one an
    /// _BaixaLote with its amounts as of the payment date, and settles the ticked ones at once.
    /// Each settled title gets its own movement in the chosen current account, its ledger postings
    /// and, for a receipt, the client's balance, as in NewBaixa.
    /// </summary>
    public class BaixaLote : mdlBaseEdit
    {
        private GroupBox gbTipoLancamento;
        private RadioButton rbPagar;
        private RadioButton rbReceber;
        private Label label2;
        private DateTimePicker dtInicio;
        private DateTimePicker dtTermino;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtCodConta;
        private Button btnConta;
        private Label lblConta;
        private Label label9;
        private TextBox txtCodFormaPGTO;
        private Button btnFormaPGTO;
        private Label lblFormaPGTO;
        private Label label3;
        private DateTimePicker dtPagamento;
        private GroupBox gbTotalAPagar;
        private TextBox txtTotalAPagar;
        private ListView lstTitulos;
        private Button btnMarcarTodos;
        private Button btnDesmarcarTodos;
        private System.ComponentModel.Container components = null;

        /// <summary>Row i of lstTitulos and element i of this list describe the same title.</summary>
        private List<_BaixaLote> Titulos = new List<_BaixaLote>();

        public BaixaLote()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbPagar starts checked, so a new form lists titles to pay. Only rbPagar's CheckedChanged
        /// is wired; it still fires when Receber is picked, because that unchecks Pagar.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbTipoLancamento = new System.Windows.Forms.GroupBox();
            this.rbPagar = new System.Windows.Forms.RadioButton();
            this.rbReceber = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.dtTermino = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodConta = new System.Windows.Forms.TextBox();
            this.btnConta = new System.Windows.Forms.Button();
            this.lblConta = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCodFormaPGTO = new System.Windows.Forms.TextBox();
            this.btnFormaPGTO = new System.Windows.Forms.Button();
            this.lblFormaPGTO = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtPagamento = new System.Windows.Forms.DateTimePicker();
            this.gbTotalAPagar = new System.Windows.Forms.GroupBox();
            this.txtTotalAPagar = new System.Windows.Forms.TextBox();
            this.lstTitulos = new System.Windows.Forms.ListView();
            this.btnMarcarTodos = new System.Windows.Forms.Button();
            this.btnDesmarcarTodos = new System.Windows.Forms.Button();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbTipoLancamento.SuspendLayout();
            this.gbTotalAPagar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(820, 443);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(618, 456);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar F3";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(726, 456);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar F4";
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gbTipoLancamento);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.dtInicio);
            this.tbGeneral.Controls.Add(this.dtTermino);
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodConta);
            this.tbGeneral.Controls.Add(this.btnConta);
            this.tbGeneral.Controls.Add(this.lblConta);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.txtCodFormaPGTO);
            this.tbGeneral.Controls.Add(this.btnFormaPGTO);
            this.tbGeneral.Controls.Add(this.lblFormaPGTO);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.dtPagamento);
            this.tbGeneral.Controls.Add(this.gbTotalAPagar);
            this.tbGeneral.Controls.Add(this.btnMarcarTodos);
            this.tbGeneral.Controls.Add(this.btnDesmarcarTodos);
            this.tbGeneral.Controls.Add(this.lstTitulos);
            this.tbGeneral.Size = new System.Drawing.Size(812, 417);
            // 
            // gbTipoLancamento
            // 
            this.gbTipoLancamento.Controls.Add(this.rbPagar);
            this.gbTipoLancamento.Controls.Add(this.rbReceber);
            this.gbTipoLancamento.Location = new System.Drawing.Point(16, 8);
            this.gbTipoLancamento.Name = "gbTipoLancamento";
            this.gbTipoLancamento.Size = new System.Drawing.Size(149, 56);
            this.gbTipoLancamento.TabIndex = 0;
            this.gbTipoLancamento.TabStop = false;
            this.gbTipoLancamento.Text = "Tipo de Lançamento";
            // 
            // rbPagar
            // 
            this.rbPagar.Checked = true;
            this.rbPagar.Location = new System.Drawing.Point(13, 24);
            this.rbPagar.Name = "rbPagar";
            this.rbPagar.Size = new System.Drawing.Size(60, 24);
            this.rbPagar.TabIndex = 0;
            this.rbPagar.TabStop = true;
            this.rbPagar.Text = "Pagar";
            this.rbPagar.CheckedChanged += new System.EventHandler(this.rbTipo_CheckedChanged);
            // 
            // rbReceber
            // 
            this.rbReceber.Location = new System.Drawing.Point(76, 24);
            this.rbReceber.Name = "rbReceber";
            this.rbReceber.Size = new System.Drawing.Size(68, 24);
            this.rbReceber.TabIndex = 1;
            this.rbReceber.Text = "Receber";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 34);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "Venc. de";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(240, 30);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(96, 20);
            this.dtInicio.TabIndex = 2;
            // 
            // dtTermino
            // 
            this.dtTermino.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTermino.Location = new System.Drawing.Point(352, 30);
            this.dtTermino.Name = "dtTermino";
            this.dtTermino.Size = new System.Drawing.Size(96, 20);
            this.dtTermino.TabIndex = 3;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(464, 28);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(80, 24);
            this.btnPesquisar.TabIndex = 4;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 72);
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "Conta";
            // 
            // txtCodConta
            // 
            this.txtCodConta.Location = new System.Drawing.Point(16, 91);
            this.txtCodConta.MaxLength = 5;
            this.txtCodConta.Name = "txtCodConta";
            this.txtCodConta.Size = new System.Drawing.Size(37, 20);
            this.txtCodConta.TabIndex = 6;
            this.txtCodConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodConta.Leave += new System.EventHandler(this.txtCodConta_Leave);
            // 
            // btnConta
            // 
            this.btnConta.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnConta.Location = new System.Drawing.Point(56, 88);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(32, 23);
            this.btnConta.TabIndex = 7;
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // lblConta
            // 
            this.lblConta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConta.Location = new System.Drawing.Point(96, 95);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(220, 16);
            this.lblConta.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(328, 72);
            this.label9.Name = "label9";
            this.label9.TabIndex = 9;
            this.label9.Text = "Forma de Pagamento";
            // 
            // txtCodFormaPGTO
            // 
            this.txtCodFormaPGTO.Location = new System.Drawing.Point(328, 91);
            this.txtCodFormaPGTO.MaxLength = 5;
            this.txtCodFormaPGTO.Name = "txtCodFormaPGTO";
            this.txtCodFormaPGTO.Size = new System.Drawing.Size(37, 20);
            this.txtCodFormaPGTO.TabIndex = 10;
            this.txtCodFormaPGTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodFormaPGTO.Leave += new System.EventHandler(this.txtCodFormaPGTO_Leave);
            // 
            // btnFormaPGTO
            // 
            this.btnFormaPGTO.Image = global::WELRARIO.Properties.Resources.BUSCAPEQ;
            this.btnFormaPGTO.Location = new System.Drawing.Point(368, 88);
            this.btnFormaPGTO.Name = "btnFormaPGTO";
            this.btnFormaPGTO.Size = new System.Drawing.Size(32, 23);
            this.btnFormaPGTO.TabIndex = 11;
            this.btnFormaPGTO.Click += new System.EventHandler(this.btnFormaPGTO_Click);
            // 
            // lblFormaPGTO
            // 
            this.lblFormaPGTO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFormaPGTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFormaPGTO.Location = new System.Drawing.Point(408, 95);
            this.lblFormaPGTO.Name = "lblFormaPGTO";
            this.lblFormaPGTO.Size = new System.Drawing.Size(180, 16);
            this.lblFormaPGTO.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 72);
            this.label3.Name = "label3";
            this.label3.TabIndex = 13;
            this.label3.Text = "Data do Pagamento";
            // 
            // dtPagamento
            // 
            this.dtPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPagamento.Location = new System.Drawing.Point(600, 91);
            this.dtPagamento.Name = "dtPagamento";
            this.dtPagamento.Size = new System.Drawing.Size(96, 20);
            this.dtPagamento.TabIndex = 14;
            this.dtPagamento.ValueChanged += new System.EventHandler(this.dtPagamento_ValueChanged);
            // 
            // gbTotalAPagar
            // 
            this.gbTotalAPagar.Controls.Add(this.txtTotalAPagar);
            this.gbTotalAPagar.Location = new System.Drawing.Point(660, 8);
            this.gbTotalAPagar.Name = "gbTotalAPagar";
            this.gbTotalAPagar.Size = new System.Drawing.Size(136, 56);
            this.gbTotalAPagar.TabIndex = 15;
            this.gbTotalAPagar.TabStop = false;
            this.gbTotalAPagar.Text = "Total a Baixar";
            // 
            // txtTotalAPagar
            // 
            this.txtTotalAPagar.BackColor = System.Drawing.Color.Cornsilk;
            this.txtTotalAPagar.Enabled = false;
            this.txtTotalAPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F);
            this.txtTotalAPagar.Location = new System.Drawing.Point(12, 22);
            this.txtTotalAPagar.Name = "txtTotalAPagar";
            this.txtTotalAPagar.Size = new System.Drawing.Size(114, 27);
            this.txtTotalAPagar.TabIndex = 0;
            this.txtTotalAPagar.Text = "0,00";
            this.txtTotalAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Location = new System.Drawing.Point(16, 122);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(136, 24);
            this.btnMarcarTodos.TabIndex = 16;
            this.btnMarcarTodos.Text = "&Marcar Todos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(160, 122);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(136, 24);
            this.btnDesmarcarTodos.TabIndex = 17;
            this.btnDesmarcarTodos.Text = "&Desmarcar Todos";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // lstTitulos
            // 
            this.lstTitulos.BackColor = System.Drawing.SystemColors.Control;
            this.lstTitulos.CheckBoxes = true;
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.Location = new System.Drawing.Point(16, 152);
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.Size = new System.Drawing.Size(780, 256);
            this.lstTitulos.TabIndex = 18;
            this.lstTitulos.View = System.Windows.Forms.View.Details;
            this.lstTitulos.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstTitulos_ItemChecked);
            // 
            // BaixaLote
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(834, 492);
            this.Name = "BaixaLote";
            this.Text = "Baixa em Lote";
            this.Load += new System.EventHandler(this.BaixaLote_Load);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.gbTipoLancamento.ResumeLayout(false);
            this.gbTotalAPagar.ResumeLayout(false);
            this.gbTotalAPagar.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Anything other than Receber checked counts as Pagar; the query, the amounts and every
        /// write follow this value.
        /// </summary>
        private bsLANC_FIN.enmTipoTrans TipoBaixa
        {
            get { return rbReceber.Checked ? bsLANC_FIN.enmTipoTrans.Receber : bsLANC_FIN.enmTipoTrans.Pagar; }
        }

        private void BaixaLote_Load(object sender, EventArgs e)
        {
            // The period and the payment date start at the server's date.
            DateTime hoje = Global.Dados.db.DateTimeServer().Date;
            dtInicio.Value = hoje;
            dtTermino.Value = hoje;
            dtPagamento.Value = hoje;
            // Set on load so the empty list already shows its headings.
            ConfiguraColunasList();
        }

        /// <summary>
        /// The column order must match the string array built in AtualizaListview, or values land
        /// under the wrong headings.
        /// </summary>
        private void ConfiguraColunasList()
        {
            lstTitulos.Columns.Clear();
            lstTitulos.Columns.Add("Nr. Título", 110, HorizontalAlignment.Left);
            lstTitulos.Columns.Add(rbReceber.Checked ? "Cliente" : "Fornecedor", 170, HorizontalAlignment.Left);
            lstTitulos.Columns.Add("Emissão", 70, HorizontalAlignment.Center);
            lstTitulos.Columns.Add("Venc.", 70, HorizontalAlignment.Center);
            lstTitulos.Columns.Add("Vlr Título", 80, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Juros", 70, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Desc.", 70, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Vlr Baixa", 80, HorizontalAlignment.Right);
            lstTitulos.Columns.Add("Forma Pgto", 100, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Lists the open titles of the chosen type due in the period. Each title is opened and
        /// calculated by bsLANC_FIN as of the payment date, so the list shows what each one costs
        /// to settle on that day.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Clients and suppliers are both aliased P, so the same select list reads RAZAOSOCIAL
            // and FANTASIA for either type.
            string parte = rbReceber.Checked ? "CDCLIENTES P ON P.CODCLI = L.CODCLI" : "CDFORNECEDOR P ON P.CODFORN = L.CODFORN";
            // The period ends before the day after the end date, so titles due at any hour of the
            // last day count. For 01/03 to 05/03: DTVENC >= 01/03 00:00 and < 06/03 00:00.
            string sql = "SELECT L.IDLANCFIN, P.RAZAOSOCIAL, P.FANTASIA, F.DESCRICAO AS FORMAPGTO" +
                         " FROM LANC_FIN L LEFT JOIN " + parte +
                         " LEFT JOIN CDFORMAPGTO F ON F.CODFORMA = L.CODFORMA" +
                         " WHERE L.STATUS = 'AB' AND L.TIPOTRANS = @TIPOTRANS" +
                         " AND L.DTVENC >= @INICIO AND L.DTVENC < @TERMINO" +
                         " ORDER BY L.DTVENC, L.NRTITULO";
            // C selects titles to receive and D titles to pay, the same codes BaixaTitulo writes
            // to LANC_CONTAS.
            DataSet ds = Global.Dados.db.AsDataset(sql, new Dictionary<string, object> {
                { "@TIPOTRANS", rbReceber.Checked ? "C" : "D" }, { "@INICIO", dtInicio.Value.Date }, { "@TERMINO", dtTermino.Value.Date.AddDays(1) } });

            // New _BaixaLote objects replace the old ones, so ticks from the previous listing are
            // not kept.
            Titulos.Clear();
            // A result with no table is treated as zero rows, which leaves an empty list and a
            // total of 0,00.
            int linhas = ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
            for (int i = 0; i < linhas; i++)
            {
                // One bsLANC_FIN per row, so a listing opens and calculates every title
                // separately.
                bsLANC_FIN lanc = new bsLANC_FIN(Global.Dados.db, Global.Dados.sa);
                lanc.Open(ConvertValue.ToInt("IDLANCFIN", i, ds));
                // After CalcBaixa, VlrPagar holds the amount to settle on the payment date, after
                // grace days, interest and discount for this type.
                lanc.CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa, dtPagamento.Value);

                _BaixaLote t = new _BaixaLote();
                t.Codigo = lanc.Tab.IDLANCFIN;
                t.IdLancConta = lanc.Tab.IDLANCCONTAS;
                t.CodCli = lanc.Tab.CODCLIENTE;
                t.NrTitulo = lanc.Tab.NRTITULO;
                t.Historico = lanc.Tab.HISTORICO;
                t.DtEmissao = lanc.Tab.DTEMISSAO;
                t.DtVenc = lanc.Tab.DTVENC;
                t.VlrInicial = lanc.Tab.VLRINICIAL;
                t.VlrTitulo = lanc.Tab.VLRTITULO;
                t.PercJuros = lanc.Tab.PERJUROS;
                t.VlrJuros = lanc.Tab.VLRJUROS;
                t.VlrDesconto = lanc.Tab.VLRDESC;
                // Gross is title plus interest, before the discount.
                t.VlrBruto = lanc.Tab.VLRTITULO + lanc.Tab.VLRJUROS;
                // VlrBaixa is the amount the list shows and the total sums.
                t.VlrBaixa = lanc.VlrPagar;
                t.RazaoSocial = ConvertValue.ToString("RAZAOSOCIAL", i, ds);
                t.Fantasia = ConvertValue.ToString("FANTASIA", i, ds);
                t.FormaPagamento = ConvertValue.ToString("FORMAPGTO", i, ds);
                Titulos.Add(t);
            }
            AtualizaListview();
        }

        private void AtualizaListview()
        {
            // BeginUpdate and EndUpdate stop the list from repainting while every row is rebuilt.
            lstTitulos.BeginUpdate();
            lstTitulos.Items.Clear();
            // Called again so the second heading follows the current type.
            ConfiguraColunasList();
            for (int i = 0; i < Titulos.Count; i++)
            {
                _BaixaLote t = Titulos[i];
                ListViewItem lv = new ListViewItem(new string[] {
                    t.NrTitulo,
                    t.RazaoSocial,
                    t.DtEmissao.ToString("dd/MM/yyyy"),
                    t.DtVenc.ToString("dd/MM/yyyy"),
                    t.VlrTitulo.ToString("#,##0.00"),
                    t.VlrJuros.ToString("#,##0.00"),
                    t.VlrDesconto.ToString("#,##0.00"),
                    t.VlrBaixa.ToString("#,##0.00"),
                    t.FormaPagamento });
                // Rows alternate their background as in the other settlement lists; overdue titles
                // are red and the others blue.
                lv.BackColor = (i % 2) == 0 ? Color.FromArgb(232, 232, 232) : Color.FromArgb(190, 205, 213);
                // Dates only are compared, so a title due on the payment date itself is blue; one
                // due the day before is red.
                lv.ForeColor = t.DtVenc.Date < dtPagamento.Value.Date ? Color.Red : Color.Blue;
                lv.Checked = t.Baixar;
                lstTitulos.Items.Add(lv);
            }
            lstTitulos.EndUpdate();
            // The total is summed from Titulos, not from the rows.
            AtualizaTotal();
        }

        /// <summary>
        /// Sums VlrBaixa of the ticked titles; with none ticked it shows 0,00.
        /// </summary>
        private void AtualizaTotal()
        {
            decimal total = 0;
            foreach (_BaixaLote t in Titulos)
            {
                if (t.Baixar)
                {
                    total += t.VlrBaixa;
                }
            }
            txtTotalAPagar.Text = total.ToString("#,##0.00");
        }

        private void lstTitulos_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Index pairs the row with Titulos; the guard skips -1, the index of an item not in a
            // ListView, and any row beyond the list.
            if (e.Item.Index >= 0 && e.Item.Index < Titulos.Count)
            {
                Titulos[e.Item.Index].Baixar = e.Item.Checked;
                AtualizaTotal();
            }
        }

        private void rbTipo_CheckedChanged(object sender, EventArgs e)
        {
            // Titles of the other type are no longer what the list is about.
            Titulos.Clear();
            // Rebuilds an empty list with the heading for the new type and a total of 0,00.
            AtualizaListview();
        }

        private void dtPagamento_ValueChanged(object sender, EventArgs e)
        {
            // The amounts depend on the payment date, so a listed period is figured again.
            if (Titulos.Count > 0)
            {
                // Searches again with the current period, so all ticks are lost and must be made
                // again.
                btnPesquisar_Click(sender, e);
            }
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            // Each change raises ItemChecked, which updates Titulos and the total row by row.
            foreach (ListViewItem lv in lstTitulos.Items)
            {
                lv.Checked = true;
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in lstTitulos.Items)
            {
                lv.Checked = false;
            }
        }

        /// <summary>
        /// txtCodConta_Leave treats an empty result as no such account.
        /// </summary>
        private string PesquisaConta(int CodConta)
        {
            return ConvertValue.ToString("DESCRICAO", Global.Dados.db.AsDataset("SELECT DESCRICAO FROM CDCONTACORR WHERE CODCONTA = @CODCONTA",
                                                                                new Dictionary<string, object> { { "@CODCONTA", CodConta } }));
        }

        private string PesquisaFormaPgto(int CodFormaPgto)
        {
            return ConvertValue.ToString("DESCRICAO", Global.Dados.db.AsDataset("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = @CODFORMA",
                                                                                new Dictionary<string, object> { { "@CODFORMA", CodFormaPgto } }));
        }

        private void txtCodConta_Leave(object sender, EventArgs e)
        {
            // When the lookup comes back empty, the code is cleared too, so a code never stands
            // beside an empty label.
            lblConta.Text = PesquisaConta(ConvertValue.ToInt(txtCodConta.Text));
            txtCodConta.Text = (lblConta.Text == "" ? "" : txtCodConta.Text);
        }

        private void txtCodFormaPGTO_Leave(object sender, EventArgs e)
        {
            lblFormaPGTO.Text = PesquisaFormaPgto(ConvertValue.ToInt(txtCodFormaPGTO.Text));
            txtCodFormaPGTO.Text = (lblFormaPGTO.Text == "" ? "" : txtCodFormaPGTO.Text);
        }

        private void btnConta_Click(object sender, EventArgs e)
        {
            // On confirm, both the code and the description are filled, the description by a
            // second lookup.
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "ContaCorr");
            fq.Sql = "SELECT CODCONTA,DESCRICAO FROM CDCONTACORR";
            fq.AddColumn("Código", "CODCONTA", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            if (fq.Confirmed())
            {
                txtCodConta.Text = fq.ID.ToString();
                lblConta.Text = PesquisaConta(fq.ID.ToInt());
            }
        }

        private void btnFormaPGTO_Click(object sender, EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "FormaPGTO");
            fq.Sql = "SELECT CODFORMA,DESCRICAO FROM CDFORMAPGTO";
            fq.AddColumn("Código", "CODFORMA", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            if (fq.Confirmed())
            {
                txtCodFormaPGTO.Text = fq.ID.ToString();
                lblFormaPGTO.Text = PesquisaFormaPgto(fq.ID.ToInt());
            }
        }

        /// <summary>
        /// Settles the ticked titles into the chosen account on the payment date, then lists the
        /// period again, so the settled titles leave the list. The form stays open for the next
        /// batch.
        /// </summary>
        public override void ToConfirm()
        {
            // Both the account and the payment form are validated through their labels, which are
            // filled only by a successful lookup.
            if (lblConta.Text == "")
            {
                Msg.Warning("Informe a conta corrente");
                txtCodConta.Select();
                return;
            }
            if (lblFormaPGTO.Text == "")
            {
                Msg.Warning("Informe a forma de pagamento");
                txtCodFormaPGTO.Select();
                return;
            }

            // The total is worked out again from Titulos; ticked titles that add up to zero or
            // less stop the batch.
            decimal total = 0;
            foreach (_BaixaLote t in Titulos)
            {
                if (t.Baixar)
                {
                    total += t.VlrBaixa;
                }
            }
            if (total <= 0)
            {
                Msg.Warning("Selecione os títulos que deseja baixar");
                return;
            }

            if (!Msg.Question("Tem certeza que deseja realizar uma baixa em lote no valor de R$ " + total.ToString("#,##0.00")))
            {
                return;
            }

            int baixados = 0;
            int erros = 0;
            // Titles are settled one by one, and a failure does not stop the rest; those already
            // settled stay settled. Confirmado records each outcome.
            foreach (_BaixaLote t in Titulos)
            {
                if (t.Baixar)
                {
                    t.Confirmado = BaixaTitulo(t);
                    if (t.Confirmado)
                        baixados++;
                    else
                        erros++;
                }
            }

            // Example: 5 ticked and 2 failed gives "Ocorreram 2 erros ... 3 título(s) baixado(s)."
            if (erros > 0)
            {
                Msg.Error((erros == 1 ? "Ocorreu 1 erro" : "Ocorreram " + erros.ToString() + " erros") + " enquanto o sistema baixava os títulos. " + baixados.ToString() + " título(s) baixado(s).");
            }
            else
            {
                Msg.Information(baixados.ToString() + " título(s) baixado(s) com sucesso!");
            }
            btnPesquisar_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Settles one title in full as of the payment date: its movement goes into the account
        /// first (already paid, BAIXADO 'S'), then the title is settled by bsLANC_FIN with that
        /// movement's id, and only then the account balance moves. A title that is no longer open
        /// or fails to settle leaves no movement behind.
        /// </summary>
        private bool BaixaTitulo(_BaixaLote t)
        {
            int codConta = ConvertValue.ToInt(txtCodConta.Text);
            DateTime dtPgto = dtPagamento.Value.Date;
            // Server time, written as DTALTER and HRALTER.
            DateTime agora = Global.Dados.db.DateTimeServer();

            bsLANC_FIN lanc = new bsLANC_FIN(Global.Dados.db, Global.Dados.sa);
            // The title is opened again, so one settled elsewhere since the listing is refused.
            // Its amount is also worked out again instead of using t.VlrBaixa.
            lanc.Open(t.Codigo);
            if (lanc.Tab.STATUS != "AB")
            {
                return false;
            }
            lanc.Tab.DTPGTO = dtPgto;
            lanc.Tab.CODUSER = DadosLogin.CodUsuario;
            lanc.CalcBaixa(Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar, Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber, TipoBaixa, dtPgto);

            // A payment takes the amount out of the account; a receipt puts it in.
            decimal saldo = ConvertValue.ToDecimal("SALDO", Global.Dados.db.AsDataset("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = @CODCONTA",
                                                                                      new Dictionary<string, object> { { "@CODCONTA", codConta } }));
            // The balance is read again for each title, so one batch adds up. From a balance of
            // 1000, paying 200 and then 300 leaves 800 and then 500.
            saldo += TipoBaixa == bsLANC_FIN.enmTipoTrans.Pagar ? -lanc.VlrPagar : lanc.VlrPagar;

            // sa is shared, so the fields of the previous statement are removed before this insert
            // is built.
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_CONTAS";
            Global.Dados.sa.AddField("CODCONTA", codConta);
            Global.Dados.sa.AddField("CODFORMA", ConvertValue.ToInt(txtCodFormaPGTO.Text));
            Global.Dados.sa.AddField("IDLANCFIN", t.Codigo);
            Global.Dados.sa.AddField("DTMOVTO", enmTypeDateField.Date, dtPgto);
            Global.Dados.sa.AddField("DTPGTO", enmTypeDateField.Date, dtPgto);
            Global.Dados.sa.AddField("TIPOTRANS", TipoBaixa == bsLANC_FIN.enmTipoTrans.Pagar ? "D" : "C");
            Global.Dados.sa.AddField("BAIXADO", "S");
            Global.Dados.sa.AddField("HISTORICO", ConvertValue.ToString("BAIXA EM LOTE - " + t.NrTitulo + " - " + t.RazaoSocial, 200));
            Global.Dados.sa.AddField("VLRTOTAL", lanc.VlrPagar);
            Global.Dados.sa.AddField("SALDO", saldo);
            Global.Dados.sa.AddField("ESTORNOS", "N");
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.Date, agora);
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.Time, agora);
            int idLancConta;
            // Returns the new IDLANCCONTAS; on failure nothing has been written for this title.
            if (!Global.Dados.sa.Insert(out idLancConta, "IDLANCCONTAS"))
            {
                return false;
            }

            // The title must carry its movement's id before BaixaLancamento settles it.
            lanc.Tab.IDLANCCONTAS = idLancConta;
            if (!lanc.BaixaLancamento())
            {
                // The account balance has not moved yet, so deleting the movement is all the undo
                // needs.
                Global.Dados.db.ToModify("DELETE FROM LANC_CONTAS WHERE IDLANCCONTAS = @IDLANCCONTAS", new Dictionary<string, object> { { "@IDLANCCONTAS", idLancConta } });
                return false;
            }
            t.IdLancConta = idLancConta;
            // Postings are made only after the title is settled.
            PostaContabilidade(t.Codigo, codConta);
            if (TipoBaixa == bsLANC_FIN.enmTipoTrans.Receber)
            {
                // Only receipts change a client's balance.
                Kcms.Solus.Financeiro.FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, lanc.Tab.CODCLIENTE);
            }
            // If the balance update fails, the title is still settled but is counted as an error.
            return mdfLancCtaCorrente.AtualizaSaldo(codConta, saldo);
        }

        /// <summary>
        /// The ledger postings of a settled title, as NewBaixa makes them: one per rateio of the
        /// title, for its amount, between the account's ledger account and the plan's. A payment
        /// debits the plan's debit account and credits the account's; a receipt debits the
        /// account's and credits the plan's credit account.
        /// </summary>
        private void PostaContabilidade(int idLancFin, int codConta)
        {
            // The current account's own ledger account, one side of every posting.
            int contaCorr = ConvertValue.ToInt("IDPLANO_CTA_CONTABIL", Global.Dados.db.AsDataset("SELECT IDPLANO_CTA_CONTABIL FROM CDCONTACORR WHERE CODCONTA = @CODCONTA",
                                                                                                  new Dictionary<string, object> { { "@CODCONTA", codConta } }));
            DataSet rateios = Global.Dados.db.AsDataset("SELECT L.VLRRATEIO, C.IDPLANOCTA_CONTABILDEB, C.IDPLANOCTA_CONTABILCRED" +
                                                        " FROM LANC_FIN_RATEIOS L INNER JOIN PLANO_CONTAS C ON C.IDPLANOCONTAS = L.IDPLANOCONTAS WHERE L.IDLANCFIN = @IDLANCFIN",
                                                        new Dictionary<string, object> { { "@IDLANCFIN", idLancFin } });
            int linhas = rateios.Tables.Count > 0 ? rateios.Tables[0].Rows.Count : 0;
            // One posting per rateio; a title with no rateios gets none. A title of 300 split 200
            // and 100 gives postings of 200 and 100.
            for (int y = 0; y < linhas; y++)
            {
                decimal vlrRat = ConvertValue.ToDecimal("VLRRATEIO", y, rateios);
                if (TipoBaixa == bsLANC_FIN.enmTipoTrans.Pagar)
                {
                    FNC.LancPlanoContabil('F', idLancFin, ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", y, rateios), contaCorr, vlrRat);
                }
                else
                {
                    FNC.LancPlanoContabil('F', idLancFin, contaCorr, ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", y, rateios), vlrRat);
                }
            }
        }
    }
}
